/*
 * Runs a modal dialog for entering a new dictionary entry or modifying an existing one: its symbol
 * (v_SyRodzMaj), name (v_NaRodzMaj), group symbol (v_SyGrpRoMaj) and description (v_Opis). The
 * dialog is opened from an Obsluga_wykazu parent. Run builds the ExecutionControl, attaches the
 * update handlers and shows the dialog; the InitializeForm hook then runs TaskInitialize,
 * InitDatabase and RowLoadData(0). Changes to either symbol re-query tableAMRoMaj or
 * tableAMGrupRoMa by the parent's parent v0_Rok.Rok and that symbol. This sets v_juz_jest or
 * v_jest_SyGrRoMaj, which PerformGUI checks before letting focus leave a field. Keys and button
 * clicks are queued in Keyboard and dispatched by ProcessKeys; RowFinalize saves through Zapisz
 * when vOK is set and copies the results to the parent's parent.
 */
#region Using directives

using ZenteNor.AllPrograms;
using ZenteNor.Const;
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ZenteNor.P_SRoMaj
{
///<summary>
/// -------------------------Formularz GUI-------------------------
///</summary>
public class Edycja : Form
        {
    //---------------------------Format pól formularza---------------------------
    //Wejście
    private const String format_P_Modyfikacja = "X";
    //Obliczane
    private const String format_v_juz_jest = "X";
    /// <summary>
    /// Format strings handed to Language.Str, ValBool and ZeroStr by the matching properties; each
    /// computed flag and vButtonOK has its own constant.
    /// </summary>
    private const String format_v_jest_SyGrRoMaj = "X";
    private const String format_v_mod_SyGrp = "X";
    private const String format_vButtonOK = "XXXXXXX";

    /// <summary>
    /// Created in Run, not in a constructor. BindControls is the only member here that tolerates it
    /// being null; ProcessKeys, the Enter/Validated handlers and the row methods dereference it
    /// directly, so they depend on Run having been called.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built by RegisterFields; holds, for every form value, a getter, a setter that goes through
    /// the property (and so fires its event), a setter that writes only the backing field, and a
    /// dirty-flag reader.
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Run(bool?) writes this field directly, so the initial mode is set without marking it dirty
    /// and without raising the update event.
    /// </summary>
    public bool field_P_Modyfikacja;
    public bool isDirty_P_Modyfikacja;

    /// <summary>
    /// Lookup row for tableAMRoMaj. InitDatabase gives it the columns Rok and SyRoMaj and a filter;
    /// LoadTableRow11tableAMRoMaj and DataInitialize fill it on a hit or reset it on a miss.
    /// </summary>
    public TableAMRoMaj tableAMRoMajLink11 = new TableAMRoMaj();

    /// <summary>
    /// Lookup row for tableAMGrupRoMa. Besides the key columns it carries NaGrRoMaj and Opis, which
    /// BindControls shows in the two editors that the designer creates disabled.
    /// </summary>
    public TableAMGrupRoMa tableAMGrupRoMaLink17 = new TableAMGrupRoMa();

    /// <summary>
    /// Holders for the edited values. Each raises its own update event; RegisterUpdateHandlers
    /// sends the two symbol holders to a lookup and the others straight to BindControls.
    /// </summary>
    private DataSySlownik data_v_SyRodzMaj = new DataSySlownik();

    /// <summary>
    /// The name; flow block 2 of PerformGUI blocks leaving its editor while the trimmed text is
    /// empty.
    /// </summary>
    private Datanazwa_1 data_v_NaRodzMaj = new Datanazwa_1();

    /// <summary>
    /// The group symbol; a change re-runs the tableAMGrupRoMa lookup through Update_v_SyGrpRoMaj,
    /// and flow block 3 requires that lookup to have found a row.
    /// </summary>
    private DataSySlownik data_v_SyGrpRoMaj = new DataSySlownik();

    private DataS_Opis data_v_Opis = new DataS_Opis();

    /// <summary>
    /// True when the tableAMRoMaj lookup found a row with the current Rok and symbol. Flow block 1
    /// rejects such a symbol for a new entry.
    /// </summary>
    public bool field_v_juz_jest;
    public bool isDirty_v_juz_jest;

    /// <summary>
    /// True when the tableAMGrupRoMa lookup found a row for the current Rok and group symbol; false
    /// after a miss.
    /// </summary>
    public bool field_v_jest_SyGrRoMaj;
    public bool isDirty_v_jest_SyGrRoMaj;

    /// <summary>
    /// Nothing else in this class assigns it except the reflect registration. BindControls reads it
    /// to decide whether the group symbol editor and Button_ are usable while P_Modyfikacja is
    /// true.
    /// </summary>
    public bool field_v_mod_SyGrp;
    public bool isDirty_v_mod_SyGrp;

    /// <summary>
    /// Starts in the same ZeroStr form that the vButtonOK setter compares against. BindControls
    /// turns it into ButtonO_K_'s caption with Language.Str and "&amp;O.K.".
    /// </summary>
    public string field_vButtonOK = Language.ZeroStr("",format_vButtonOK);
    public bool isDirty_vButtonOK;

    /// <summary>
    /// Outcome of the O.K. action. EventCustomActivationUser_Action_20 stores the answer of
    /// INacisnietoButtonOK here, and RowFinalize saves only when its Tak_Nie_P is true.
    /// </summary>
    private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

    /// <summary>
    /// The owning list form. This class reads parent.tableAMRoMaj and parent.V_Sa_rekordy, and the
    /// parent's own parent for v0_Rok, PAR_Rok and the v0_ result fields. It is left null by the
    /// parameterless constructor, so it must be set before Run.
    /// </summary>
    [ParentProgram(false, true)]
    public Obsluga_wykazu parent;

    /* Table stack declarations */

    private DataEngine DataSource11tableAMRoMaj;

    /// <summary>
    /// Both data sources come from GetSource in InitDatabase and are set to null again by
    /// Terminate. Every query path checks them for null and simply does nothing before InitDatabase
    /// or after Terminate.
    /// </summary>
    private DataEngine DataSource17tableAMGrupRoMa;

    /// <summary>
    /// Child modules created on demand and kept afterwards. This lets ProcessKeys, Terminate and
    /// CloseForm forward to whichever ones exist; each is null-checked there.
    /// </summary>
    public OK_SYGRP TaskOK_SYGRP;
    public Zapisz TaskZapisz;
    /// <summary>
    /// These are obtained from ClassRepository.Repository by interface, with this form passed to
    /// Provide.
    /// </summary>
    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    public IP_SGrup ProgP_SGrup;
    public INacisnietoButtonOK ProgNacisnietoButtonOK;
    public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

    /// <summary>
    /// Disposed by Dispose only when it is not null.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Builds the controls and the reflect registry but leaves parent unset.
    /// </summary>
    public Edycja()
        {
        InitializeComponent();
        RegisterFields();

        }

    /// <summary>
    /// Used by Provide. It stores the owner and then registers the fields; registration itself does
    /// not read parent.
    /// </summary>
    public Edycja(Obsluga_wykazu parentControl)
        {
        InitializeComponent();
        parent = parentControl;
        RegisterFields();

        }

    //Pola rekordu aktywizujące, na wejściu

    public virtual string FormatP_Modyfikacja
    {
      get { return format_P_Modyfikacja; }
    }

    /// <summary>
    /// Hidden from designer serialization, so the designer does not write this runtime value into
    /// generated code.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool P_Modyfikacja //true = Modyfikacja
    {
      get { return field_P_Modyfikacja; }
      set
      {
        // Only a different value counts: it is stored, marked dirty, and the update event fires.
        // RegisterUpdateHandlers points that event at BindControls. Assigning the current value
        // again does nothing.
        if(field_P_Modyfikacja!=value)
        {
          field_P_Modyfikacja=value;
          isDirty_P_Modyfikacja=true;
          if(P_Modyfikacja_eventUpdate!=null)
          {
            P_Modyfikacja_eventUpdate.Invoke(this,null);
          }
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string P_Modyfikacja_String //true = Modyfikacja
    {
      // The getter formats with Language.Str. The setter parses with ValBool and assigns through
      // P_Modyfikacja, so a string write marks the value dirty and fires the event just like a
      // bool write.
      get { return Language.Str(P_Modyfikacja,format_P_Modyfikacja);    }
      set { P_Modyfikacja=Language.ValBool(value,format_P_Modyfikacja); }
    }


    /// <summary>
    /// Always returns the same holder instance. Callers change its SySlownik instead of replacing
    /// it, which keeps the handler attached in RegisterUpdateHandlers working.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataSySlownik v_SyRodzMaj
        {
      get
        {
        return data_v_SyRodzMaj;
        }
    }


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual Datanazwa_1 v_NaRodzMaj
        {
      get
        {
        return data_v_NaRodzMaj;
        }
    }


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataSySlownik v_SyGrpRoMaj
        {
      get
        {
        return data_v_SyGrpRoMaj;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Opis v_Opis
        {
      get
        {
        return data_v_Opis;
        }
    }


    public virtual string Formatv_juz_jest
    {
      get { return format_v_juz_jest; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_juz_jest //true = Istnieje już wpis określonego typu
    {
      get { return field_v_juz_jest; }
      set
      {
        // Same change-only pattern as P_Modyfikacja. Both lookup branches assign this, so a lookup
        // that changes the result also rebinds the form through the attached BindControls handler.
        if(field_v_juz_jest!=value)
        {
          field_v_juz_jest=value;
          isDirty_v_juz_jest=true;
          if(v_juz_jest_eventUpdate!=null)
          {
            v_juz_jest_eventUpdate.Invoke(this,null);
          }
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_juz_jest_String //true = Istnieje już wpis określonego typu
    {
      get { return Language.Str(v_juz_jest,format_v_juz_jest);    }
      set { v_juz_jest=Language.ValBool(value,format_v_juz_jest); }
    }


    public virtual string Formatv_jest_SyGrRoMaj
    {
      get { return format_v_jest_SyGrRoMaj; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_SyGrRoMaj //true = Symbol jest w słowniku grup rodzajów majątku
    {
      get { return field_v_jest_SyGrRoMaj; }
      set
      {
        // Written by the tableAMGrupRoMa lookup; a change marks the value dirty and, while
        // handlers are attached, triggers BindControls.
        if(field_v_jest_SyGrRoMaj!=value)
        {
          field_v_jest_SyGrRoMaj=value;
          isDirty_v_jest_SyGrRoMaj=true;
          if(v_jest_SyGrRoMaj_eventUpdate!=null)
          {
            v_jest_SyGrRoMaj_eventUpdate.Invoke(this,null);
          }
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_SyGrRoMaj_String //true = Symbol jest w słowniku grup rodzajów majątku
    {
      get { return Language.Str(v_jest_SyGrRoMaj,format_v_jest_SyGrRoMaj);    }
      set { v_jest_SyGrRoMaj=Language.ValBool(value,format_v_jest_SyGrRoMaj); }
    }


    public virtual string Formatv_mod_SyGrp
    {
      get { return format_v_mod_SyGrp; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_mod_SyGrp //true = Zmiana symbol grupy
    {
      get { return field_v_mod_SyGrp; }
      set
      {
        // A change marks the value dirty and fires the event, which rebinds the form and so
        // re-evaluates the enabled state of the group editor and Button_.
        if(field_v_mod_SyGrp!=value)
        {
          field_v_mod_SyGrp=value;
          isDirty_v_mod_SyGrp=true;
          if(v_mod_SyGrp_eventUpdate!=null)
          {
            v_mod_SyGrp_eventUpdate.Invoke(this,null);
          }
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_mod_SyGrp_String //true = Zmiana symbol grupy
    {
      get { return Language.Str(v_mod_SyGrp,format_v_mod_SyGrp);    }
      set { v_mod_SyGrp=Language.ValBool(value,format_v_mod_SyGrp); }
    }


    public virtual string FormatvButtonOK
    {
      get { return format_vButtonOK; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vButtonOK //Przstawka
    {
      get { return field_vButtonOK; }
      set
      {
        // Both sides of the comparison and the stored value go through ZeroStr with
        // format_vButtonOK. Two inputs with the same ZeroStr form therefore count as no change and
        // fire nothing.
        if(field_vButtonOK!=Language.ZeroStr(value,format_vButtonOK))
        {

          field_vButtonOK=Language.ZeroStr(value,format_vButtonOK);
          isDirty_vButtonOK=true;
          if(vButtonOK_eventUpdate!=null)
          {
            vButtonOK_eventUpdate.Invoke(this, null);
          }
        }
      }
    }


    /// <summary>
    /// Same holder instance on every read; RegisterUpdateHandlers hooks its eventUpdate_Tak_Nie_P
    /// to BindControls.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P vOK
        {
      get
        {
        return data_vOK;
        }
    }

    /*
    Event declarations
    */

    private EventHandler P_Modyfikacja_eventUpdate;
    /// <summary>
    /// The public event wraps a private delegate. The setters can invoke the delegate directly, and
    /// RegisterUpdateHandlers attaches BindControls to it without going through the event.
    /// </summary>
    public event EventHandler eventUpdate_P_Modyfikacja
        {
      add { P_Modyfikacja_eventUpdate+=value; }
      remove { P_Modyfikacja_eventUpdate-=value; }
    }

    private EventHandler v_juz_jest_eventUpdate;
    public event EventHandler eventUpdate_v_juz_jest
        {
      add { v_juz_jest_eventUpdate+=value; }
      remove { v_juz_jest_eventUpdate-=value; }
    }

    private EventHandler v_jest_SyGrRoMaj_eventUpdate;
    public event EventHandler eventUpdate_v_jest_SyGrRoMaj
        {
      add { v_jest_SyGrRoMaj_eventUpdate+=value; }
      remove { v_jest_SyGrRoMaj_eventUpdate-=value; }
    }

    private EventHandler v_mod_SyGrp_eventUpdate;
    public event EventHandler eventUpdate_v_mod_SyGrp
        {
      add { v_mod_SyGrp_eventUpdate+=value; }
      remove { v_mod_SyGrp_eventUpdate-=value; }
    }

    private EventHandler vButtonOK_eventUpdate;
    public event EventHandler eventUpdate_vButtonOK
        {
      add { vButtonOK_eventUpdate+=value; }
      remove { vButtonOK_eventUpdate-=value; }
    }

    /*
    Event handlers for data events
    */

    private void Update_v_SyRodzMaj(object sender, EventArgs e)
        {
        // A new symbol first re-queries tableAMRoMaj, which updates v_juz_jest; then the form is
        // rebound to show the result.
        LoadTableRow11tableAMRoMaj();
        BindControls();
        }

    private void Update_v_SyGrpRoMaj(object sender, EventArgs e)
        {
        // A new group symbol re-queries tableAMGrupRoMa; the rebind then shows that row's
        // NaGrRoMaj and Opis, or empty text after a miss.
        LoadTableRow17tableAMGrupRoMa();
        BindControls();
        }

    /**
    * Activation method for an input table row. The method uses full rowset protocol to load single record from the database identified by next keys.
    */
    private void LoadTableRow11tableAMRoMaj()
        {
        // Min and Max get the same value, and the filter set in InitDatabase uses only the Min
        // parameters. The query therefore asks for rows with exactly this Rok and symbol; for
        // example, symbol "ABC" binds "ABC" to both SyRoMajMin and SyRoMajMax.
        if (DataSource11tableAMRoMaj != null)
                {
                DataSource11tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink11.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource11tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink11.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource11tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink11.PrepareSyRoMaj(v_SyRodzMaj.SySlownik));
                DataSource11tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink11.PrepareSyRoMaj(v_SyRodzMaj.SySlownik));
                // Re-runs the source with the parameters just added.
                DataSource11tableAMRoMaj.ReinitSource();
                }
        if (DataSource11tableAMRoMaj != null)
                {
                // Only row 0 is read; any further matching rows are not looked at. On a hit the
                // identity and key columns are copied and v_juz_jest becomes true.
                if (DataSource11tableAMRoMaj.HasRow(0))
                        {
                        DataRowView drv = DataSource11tableAMRoMaj.ReadRow(0);
                        tableAMRoMajLink11.ReadIdentity(drv);
                        tableAMRoMajLink11.ReadRok(drv);
                        tableAMRoMajLink11.ReadSyRoMaj(drv);
                        v_juz_jest = true;
                        }
                else
                        {
                        // On a miss the holder is cleared to Rok 0 and empty SyRoMaj with its
                        // identity reset, so nothing from a previous symbol remains.
                        tableAMRoMajLink11.ResetIdentity();
                        tableAMRoMajLink11.Rok = 0;
                        tableAMRoMajLink11.SyRoMaj = "";
                        v_juz_jest = false;
                        }
                }
        }

    /**
    * Activation method for an input table row. The method uses full rowset protocol to load single record from the database identified by next keys.
    */
    private void LoadTableRow17tableAMGrupRoMa()
        {
        if (DataSource17tableAMGrupRoMa != null)
                {
                // Same single-row lookup as for tableAMRoMaj, keyed by the parent's parent
                // v0_Rok.Rok and v_SyGrpRoMaj.SySlownik.
                DataSource17tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink17.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource17tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink17.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource17tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink17.PrepareSyGrRoMaj(v_SyGrpRoMaj.SySlownik));
                DataSource17tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink17.PrepareSyGrRoMaj(v_SyGrpRoMaj.SySlownik));
                DataSource17tableAMGrupRoMa.ReinitSource();
                }
        if (DataSource17tableAMGrupRoMa != null)
                {
                if (DataSource17tableAMGrupRoMa.HasRow(0))
                        {
                        DataRowView drv = DataSource17tableAMGrupRoMa.ReadRow(0);
                        tableAMGrupRoMaLink17.ReadIdentity(drv);
                        tableAMGrupRoMaLink17.ReadRok(drv);
                        tableAMGrupRoMaLink17.ReadSyGrRoMaj(drv);
                        // These two columns are what the group name and description editors
                        // display.
                        tableAMGrupRoMaLink17.ReadNaGrRoMaj(drv);
                        tableAMGrupRoMaLink17.ReadOpis(drv);
                        v_jest_SyGrRoMaj = true;
                        }
                else
                        {
                        // A miss blanks the name and description, so the form shows empty group
                        // details and flow block 3 will stop the user.
                        tableAMGrupRoMaLink17.ResetIdentity();
                        tableAMGrupRoMaLink17.Rok = 0;
                        tableAMGrupRoMaLink17.SyGrRoMaj = "";
                        tableAMGrupRoMaLink17.NaGrRoMaj = "";
                        tableAMGrupRoMaLink17.Opis = "";
                        v_jest_SyGrRoMaj = false;
                        }
                }
        }

    /// <summary>
    /// Attaches BindControls to every value and flag; the two symbol holders get their lookup
    /// handlers instead. Run attaches once before ShowDialog, DataInitialize detaches and
    /// re-attaches around its queries, and Terminate detaches. A second attach without a detach in
    /// between would make each handler run twice.
    /// </summary>
    private void RegisterUpdateHandlers()
        {
        P_Modyfikacja_eventUpdate += new EventHandler(BindControls);
        v_SyRodzMaj.eventUpdate_SySlownik += new EventHandler(Update_v_SyRodzMaj);
        v_NaRodzMaj.eventUpdate_nazwa_1 += new EventHandler(BindControls);
        v_SyGrpRoMaj.eventUpdate_SySlownik += new EventHandler(Update_v_SyGrpRoMaj);
        v_Opis.eventUpdate_S_Opis += new EventHandler(BindControls);
        v_juz_jest_eventUpdate += new EventHandler(BindControls);
        tableAMRoMajLink11.eventUpdate_Rok += new EventHandler(BindControls);
        tableAMRoMajLink11.eventUpdate_SyRoMaj += new EventHandler(BindControls);
        v_jest_SyGrRoMaj_eventUpdate += new EventHandler(BindControls);
        tableAMGrupRoMaLink17.eventUpdate_Rok += new EventHandler(BindControls);
        tableAMGrupRoMaLink17.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
        tableAMGrupRoMaLink17.eventUpdate_NaGrRoMaj += new EventHandler(BindControls);
        tableAMGrupRoMaLink17.eventUpdate_Opis += new EventHandler(BindControls);
        v_mod_SyGrp_eventUpdate += new EventHandler(BindControls);
        vButtonOK_eventUpdate += new EventHandler(BindControls);
        vOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
        }

    /// <summary>
    /// Removing a freshly created delegate works because .NET delegate removal matches on target
    /// and method. Each line takes away one earlier registration of that handler.
    /// </summary>
    private void UnregisterUpdateHandlers()
        {
        P_Modyfikacja_eventUpdate -= new EventHandler(BindControls);
        v_SyRodzMaj.eventUpdate_SySlownik -= new EventHandler(Update_v_SyRodzMaj);
        v_NaRodzMaj.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
        v_SyGrpRoMaj.eventUpdate_SySlownik -= new EventHandler(Update_v_SyGrpRoMaj);
        v_Opis.eventUpdate_S_Opis -= new EventHandler(BindControls);
        v_juz_jest_eventUpdate -= new EventHandler(BindControls);
        tableAMRoMajLink11.eventUpdate_Rok -= new EventHandler(BindControls);
        tableAMRoMajLink11.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
        v_jest_SyGrRoMaj_eventUpdate -= new EventHandler(BindControls);
        tableAMGrupRoMaLink17.eventUpdate_Rok -= new EventHandler(BindControls);
        tableAMGrupRoMaLink17.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
        tableAMGrupRoMaLink17.eventUpdate_NaGrRoMaj -= new EventHandler(BindControls);
        tableAMGrupRoMaLink17.eventUpdate_Opis -= new EventHandler(BindControls);
        v_mod_SyGrp_eventUpdate -= new EventHandler(BindControls);
        vButtonOK_eventUpdate -= new EventHandler(BindControls);
        vOK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
        }

    private void RegisterFields()
    {
      // FieldStack gets this form and false. Each Register call passes a name, null, the type and
      // four lambdas: read through the property, write through the property, write the backing
      // field only, and read the dirty flag.
      reflect=new FieldStack(this,false);
      reflect.Register("P Modyfikacja",null,typeof(bool),
        () => { return P_Modyfikacja; },
        (Object val) => { P_Modyfikacja=(bool) val; },
        (Object val) => { field_P_Modyfikacja=(bool) val; },
        () => { return isDirty_P_Modyfikacja;});
      // Value holders register their own members under the names given.
      data_v_SyRodzMaj.Register(reflect,"v SyRodzMaj");
      data_v_NaRodzMaj.Register(reflect,"v NaRodzMaj");
      data_v_SyGrpRoMaj.Register(reflect,"v SyGrpRoMaj");
      data_v_Opis.Register(reflect,"v Opis");
      reflect.Register("v już jest",null,typeof(bool),
        () => { return v_juz_jest; },
        (Object val) => { v_juz_jest=(bool) val; },
        (Object val) => { field_v_juz_jest=(bool) val; },
        () => { return isDirty_v_juz_jest;});
      // Only the columns this form uses are registered for each table link.
      tableAMRoMajLink11.RegisterRok(reflect);
      tableAMRoMajLink11.RegisterSyRoMaj(reflect);
      reflect.Register("v-jest SyGrRoMaj",null,typeof(bool),
        () => { return v_jest_SyGrRoMaj; },
        (Object val) => { v_jest_SyGrRoMaj=(bool) val; },
        (Object val) => { field_v_jest_SyGrRoMaj=(bool) val; },
        () => { return isDirty_v_jest_SyGrRoMaj;});
      tableAMGrupRoMaLink17.RegisterRok(reflect);
      tableAMGrupRoMaLink17.RegisterSyGrRoMaj(reflect);
      tableAMGrupRoMaLink17.RegisterNaGrRoMaj(reflect);
      tableAMGrupRoMaLink17.RegisterOpis(reflect);
      reflect.Register("v-mod-SyGrp",null,typeof(bool),
        () => { return v_mod_SyGrp; },
        (Object val) => { v_mod_SyGrp=(bool) val; },
        (Object val) => { field_v_mod_SyGrp=(bool) val; },
        () => { return isDirty_v_mod_SyGrp;});
      reflect.Register("vButtonOK",null,typeof(string),
        () => { return vButtonOK; },
        (Object val) => { vButtonOK=(string) val; },
        (Object val) => { field_vButtonOK=(string) val; },
        () => { return isDirty_vButtonOK;});
      data_vOK.Register(reflect,"vOK");
    }

    private void ResetDirty()
        {
        // Clears every flag that IsDirty reads, including those inside the holders and both table
        // links. RowLoadData calls it after loading so that values just read do not count as user
        // edits.
        isDirty_P_Modyfikacja=false;
        v_SyRodzMaj.isDirty_SySlownik=false;
        v_NaRodzMaj.isDirty_nazwa_1=false;
        v_SyGrpRoMaj.isDirty_SySlownik=false;
        v_Opis.isDirty_S_Opis=false;
        isDirty_v_juz_jest=false;
        isDirty_v_jest_SyGrRoMaj=false;
        isDirty_v_mod_SyGrp=false;
        isDirty_vButtonOK=false;
        vOK.isDirty_Tak_Nie_P=false;
        tableAMRoMajLink11.ResetDirty();
        tableAMGrupRoMaLink17.ResetDirty();
        }

    private bool IsDirty()
        {
        bool dirty=false;
        // The flags are ORed in order; once one is true, the rest, including the two table IsDirty
        // calls, are skipped by short-circuit evaluation.
        dirty=dirty||isDirty_P_Modyfikacja;
        dirty=dirty||v_SyRodzMaj.isDirty_SySlownik;
        dirty=dirty||v_NaRodzMaj.isDirty_nazwa_1;
        dirty=dirty||v_SyGrpRoMaj.isDirty_SySlownik;
        dirty=dirty||v_Opis.isDirty_S_Opis;
        dirty=dirty||isDirty_v_juz_jest;
        dirty=dirty||isDirty_v_jest_SyGrRoMaj;
        dirty=dirty||isDirty_v_mod_SyGrp;
        dirty=dirty||isDirty_vButtonOK;
        dirty=dirty||vOK.isDirty_Tak_Nie_P;
        dirty=dirty||tableAMRoMajLink11.IsDirty();
        dirty=dirty||tableAMGrupRoMaLink17.IsDirty();
        return dirty;
        }

    public static Edycja Provide(Obsluga_wykazu parentControl)
        {
        // Factory used by callers; equivalent to the parent-taking constructor.
        return new Edycja(parentControl);
        }

    private void TaskInitialize()
        {
        // Binding is off while values are copied, so the update events these assignments raise do
        // not repaint. On the call from InitializeForm, InitDatabase has not run yet, so the
        // symbol events find null data sources and skip their lookups; RowLoadData(0) does the
        // lookups afterwards.
        executionControl.BindControls=false;
        if(P_Modyfikacja)
                {
                // Modification mode prefills all four values from the parent's current
                // tableAMRoMaj row and then runs OK_SYGRP on this form.
                v_SyRodzMaj.SySlownik = parent.tableAMRoMaj.SyRoMaj;
                v_NaRodzMaj.nazwa_1 = parent.tableAMRoMaj.NaRoMaj;
                v_SyGrpRoMaj.SySlownik = parent.tableAMRoMaj.SyGrRoMaj;
                v_Opis.S_Opis = parent.tableAMRoMaj.Opis;

                TaskOK_SYGRP = OK_SYGRP.Provide(this);
                TaskOK_SYGRP.Run();
                ProcessKeys(true);

                }
        // The rights check runs in both modes. Without ST_MODYKLA the message module shows the
        // text and an Esc is queued for later key processing.
        if(!Users.HasRight(AccessRights.ST_MODYKLA))
                {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
                ProcessKeys(true);
                Keyboard.KeyPut(EventDefs.KeyEsc);
                }
        executionControl.BindControls=true;
        }
    ///<summary>
    // Finalize form activation.
    ///</summary>
    public virtual void TaskFinalize()
        {
        // Only the first call after activation clears IsActive; later calls return at once.
        if(!executionControl.IsActive)
                {
                return;
                }
        executionControl.IsActive=false;
        }
    //-------------------------RowInitialize-------------------------
    public virtual void RowInitialize()
        {
        // Hides the entry park control and clears FinalizeRecord, so the next RowFinalize for this
        // row can run.
        recordInitControl.Visible=false;
        executionControl.FinalizeRecord=false;
        ProcessKeys(true);
        }
    //-------------------------RowFinalize-------------------------
    public virtual void RowFinalize()
        {
        // FinalizeRecord limits this to one run per loaded row; RowInitialize clears it again.
        if(executionControl.FinalizeRecord)
                {
                return;
                }
        executionControl.FinalizeRecord=true;
        // Saving happens only after the O.K. action set vOK. Zapisz runs, then the symbol, name
        // and group symbol are copied to the parent's parent and v0_modyfikacja is set. An Esc is
        // queued when parent.V_Sa_rekordy is true.
        if(vOK.Tak_Nie_P)
                {
                TaskZapisz = Zapisz.Provide(this);
                TaskZapisz.Run();
                ProcessKeys(true);
                parent.parent.v0_SyRoMaj.SySlownik = v_SyRodzMaj.SySlownik;
                parent.parent.v0_NaRoMaj.nazwa_1 = v_NaRodzMaj.nazwa_1;
                parent.parent.v0_SyGrRoMaj.SySlownik = v_SyGrpRoMaj.SySlownik;
                parent.parent.v0_modyfikacja=true;
                if(parent.V_Sa_rekordy.Tak_Nie_P)
                        {
                        Keyboard.KeyPut(EventDefs.KeyEsc);
                        }
                }
        ProcessKeys(true);
        // Both table links get Update in update mode and in create mode, whatever vOK holds.
        if(executionControl.IsUpdateMode)
                {
                tableAMRoMajLink11.Update();
                tableAMGrupRoMaLink17.Update();
                }
        if(executionControl.IsCreateMode)
                {
                tableAMRoMajLink11.Update();
                tableAMGrupRoMaLink17.Update();
                }
        }
    ///<summary>
    /// FlowEvent. ACTION = 20. Naciśnięto klawisz "O.K.".
    ///</summary>
    public virtual void EventCustomActivationUser_Action_20()
        {
        // The current vOK goes to INacisnietoButtonOK, and its RET_BylOK becomes the new vOK that
        // RowFinalize later reads. Key processing then runs twice.
        ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
        ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
        vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
        ProcessKeys(true);
        ProcessKeys(true);
        }
    ///<summary>
    /// FlowEvent. ACTION = 19. Naciśnięto klawisz "Anuluj".
    ///</summary>
    public virtual void EventCustomActivationUser_Action_19()
        {
        // Cancel only passes KeyEsc to IPlusiNacisnij_klawisz; vOK is left unchanged here, so
        // nothing is marked for saving.
        ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
        ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
        ProcessKeys(true);
        ProcessKeys(true);
        }
    private void InitDatabase()
        {
        // Each table gets its column list, table creation, a filter on the Min parameters and an
        // order from key 1, and then its data source. Cancel and refresh events call this again,
        // which replaces both data sources.
        tableAMRoMajLink11.SetFields("Rok,SyRoMaj");
        tableAMRoMajLink11.CreateTable();
        tableAMRoMajLink11.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
        tableAMRoMajLink11.SetOrder(tableAMRoMajLink11.GetKey(1,true));
        DataSource11tableAMRoMaj = tableAMRoMajLink11.GetSource();
        tableAMGrupRoMaLink17.SetFields("Rok,SyGrRoMaj,NaGrRoMaj,Opis");
        tableAMGrupRoMaLink17.CreateTable();
        tableAMGrupRoMaLink17.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");
        tableAMGrupRoMaLink17.SetOrder(tableAMGrupRoMaLink17.GetKey(1,true));
        DataSource17tableAMGrupRoMa = tableAMGrupRoMaLink17.GetSource();
        }
    /// <summary>
    /// Called once to start GUI flow.
    /// </summary>
    public virtual void Run()
        {
        // The controller is built with mode 'M' and four true flags. PerformGUI becomes the flow
        // callback, and InitializeForm and Terminate become the start and end hooks. Handlers are
        // attached before ShowDialog so that value changes during InitializeForm reach
        // BindControls.
        executionControl = new ExecutionControl('M',true,true,true,true);
        executionControl.Flow = new GUIFlowControl(PerformGUI);
        executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
        executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
        RegisterUpdateHandlers();
        executionControl.ShowDialog(this);
        }

    /// <summary>
    /// Called once to start GUI flow with parameters.
    /// </summary>
    public virtual void Run(bool? ParamP_Modyfikacja)
        {
        // A null argument keeps the current mode. A value is written to the field directly,
        // without the dirty flag or event, before Run attaches handlers.
        if(ParamP_Modyfikacja.HasValue)
                field_P_Modyfikacja=ParamP_Modyfikacja.Value;
        Run();
        }

    /// <summary>
    /// Execute all active tasks and cleanups before unloading module.
    /// </summary>
    public virtual void Terminate()
        {
        // IsTerminating makes repeat calls do nothing. This matters because CloseForm may call
        // Close, and OnClosed then calls Terminate again.
        if (executionControl.IsTerminating) return;
        executionControl.IsTerminating=true;
        // Pending edits are finalized first, which saves through Zapisz if vOK is set.
        if(executionControl.IsEditing&&IsDirty()) RowFinalize();
        TaskFinalize();
        if (TaskOK_SYGRP!=null) TaskOK_SYGRP.Terminate();
        if (TaskZapisz!=null) TaskZapisz.Terminate();
        if (ProgPlusiKomunikat_Plus_zabezp_!=null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        if (ProgP_SGrup!=null) ProgP_SGrup.Terminate();
        if (ProgNacisnietoButtonOK!=null) ProgNacisnietoButtonOK.Terminate();
        if (ProgPlusiNacisnij_klawisz!=null) ProgPlusiNacisnij_klawisz.Terminate();
        // After the children are terminated, the form is marked inactive, detached from its events
        // and closed. The data sources are then dropped, so any later lookup is skipped by its
        // null checks.
        executionControl.IsActive=false;
        UnregisterUpdateHandlers();
        CloseForm();
        DataSource11tableAMRoMaj=null; tableAMRoMajLink11.ResetIdentity();
        DataSource17tableAMGrupRoMa=null; tableAMGrupRoMaLink17.ResetIdentity();
        }

    protected override void OnClosed(EventArgs e)
        {
        // IsOnClosed is set first so that CloseForm, reached through Terminate, does not call
        // Close on a form that is already closing. Focus then returns to the parent.
        executionControl.IsOnClosed=true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed (e);
        }

    ///<summary>
    // Destroying owned modules if any are still active.
    ///</summary>
    public virtual void CloseForm()
        {
        // Each existing child module is closed before this form.
        if (TaskOK_SYGRP!=null) TaskOK_SYGRP.CloseForm();
        if (TaskZapisz!=null) TaskZapisz.CloseForm();
        if (ProgPlusiKomunikat_Plus_zabezp_!=null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
        if (ProgP_SGrup!=null) ProgP_SGrup.CloseForm();
        if (ProgNacisnietoButtonOK!=null) ProgNacisnietoButtonOK.CloseForm();
        if (ProgPlusiNacisnij_klawisz!=null) ProgPlusiNacisnij_klawisz.CloseForm();
        // Close is called only for a visible form whose close did not start in OnClosed.
        if(Visible&& !executionControl.IsOnClosed)
                {
                Close();
                }
        }

    private void Edycja_Click(object sender, EventArgs e)
        {
        // A click on the form's background returns focus to the current control while the form is
        // active.
        if(executionControl.IsActive)
                {
                executionControl.FocusCurrent();
                }
        }
    /* Row management */

    /// <summary>
    /// Fetches one row. Returns false if no data is available. Saves changes if new row is fetched. This method must not be used when processing a rowset.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
        {
        // Keys stay disabled during the load; each return path below turns them back on.
        executionControl.DisableKeys=true;
        /* Save changes before fetching new row. */
        if(executionControl.IsEditing&&IsDirty()&&(executionControl.CurrentDataRow!=-1)) RowFinalize();
        /* Ignore the event if the same record is active. */
        bool retVal;
        // emptyFetch is always true here, so a call while a row is current (CurrentDataRow not -1)
        // returns false without loading. Only a load while CurrentDataRow is -1 goes ahead; for
        // example, a later RowLoadData(0) from cancel or refresh returns false and the caller
        // terminates.
        bool emptyFetch=true;
        if (executionControl.CurrentDataRow != -1) 
                {
                if (emptyFetch)
                        {
                        executionControl.DisableKeys=false;
                        return false;
                        }
                }
        // Binding is off while the lookups run. CurrentDataRow takes the requested number even
        // before the result is checked.
        executionControl.BindControls=false;
        retVal = DataInitialize(RowNumber); //Get data from database.
        executionControl.CurrentDataRow = RowNumber;
        executionControl.BindControls=true;
        /* Always perform BindControls if row load succeeded, and no matter BindControls flag. */
        if (retVal)
                {
                // On success the form is bound, the dirty flags raised by loading are cleared,
                // keys are re-enabled, RowInitialize runs, and the form is bound again after
                // RowInitialize's key processing.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys=false;
                RowInitialize();
                BindControls();
                return true;
                }
        ResetDirty();
        executionControl.DisableKeys=false;
        return false;
        }

    /**
     * Initializes all data source fields and properties.
     */
    private bool DataInitialize(int RowNumber)
        {
        // Handlers are detached so the flag changes in the two lookups do not trigger BindControls
        // or nested lookups; they are attached again at the end. Both identities are reset before
        // querying.
        UnregisterUpdateHandlers();
        tableAMRoMajLink11.ResetIdentity();
        tableAMGrupRoMaLink17.ResetIdentity();
        /* Activation method for an input table row. The method uses full rowset protocol to load single record from the database identified by next keys. */
        {
                // Inline copy of LoadTableRow11tableAMRoMaj: a single-row lookup on the parent's
                // parent Rok and the current symbol.
                if (DataSource11tableAMRoMaj != null)
                        {
                        DataSource11tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink11.PrepareRok(parent.parent.v0_Rok.Rok));
                        DataSource11tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink11.PrepareRok(parent.parent.v0_Rok.Rok));
                        DataSource11tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink11.PrepareSyRoMaj(v_SyRodzMaj.SySlownik));
                        DataSource11tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink11.PrepareSyRoMaj(v_SyRodzMaj.SySlownik));
                        DataSource11tableAMRoMaj.ReinitSource();
                        }
                if (DataSource11tableAMRoMaj != null)
                        {
                        if (DataSource11tableAMRoMaj.HasRow(0))
                                {
                                DataRowView drv = DataSource11tableAMRoMaj.ReadRow(0);
                                tableAMRoMajLink11.ReadIdentity(drv);
                                tableAMRoMajLink11.ReadRok(drv);
                                tableAMRoMajLink11.ReadSyRoMaj(drv);
                                v_juz_jest = true;
                                }
                        else
                                {
                                tableAMRoMajLink11.ResetIdentity();
                                tableAMRoMajLink11.Rok = 0;
                                tableAMRoMajLink11.SyRoMaj = "";
                                v_juz_jest = false;
                                }
                        }
                }
        /* Activation method for an input table row. The method uses full rowset protocol to load single record from the database identified by next keys. */
        {
                // Inline copy of LoadTableRow17tableAMGrupRoMa for the group symbol.
                if (DataSource17tableAMGrupRoMa != null)
                        {
                        DataSource17tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink17.PrepareRok(parent.parent.v0_Rok.Rok));
                        DataSource17tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink17.PrepareRok(parent.parent.v0_Rok.Rok));
                        DataSource17tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink17.PrepareSyGrRoMaj(v_SyGrpRoMaj.SySlownik));
                        DataSource17tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink17.PrepareSyGrRoMaj(v_SyGrpRoMaj.SySlownik));
                        DataSource17tableAMGrupRoMa.ReinitSource();
                        }
                if (DataSource17tableAMGrupRoMa != null)
                        {
                        if (DataSource17tableAMGrupRoMa.HasRow(0))
                                {
                                DataRowView drv = DataSource17tableAMGrupRoMa.ReadRow(0);
                                tableAMGrupRoMaLink17.ReadIdentity(drv);
                                tableAMGrupRoMaLink17.ReadRok(drv);
                                tableAMGrupRoMaLink17.ReadSyGrRoMaj(drv);
                                tableAMGrupRoMaLink17.ReadNaGrRoMaj(drv);
                                tableAMGrupRoMaLink17.ReadOpis(drv);
                                v_jest_SyGrRoMaj = true;
                                }
                        else
                                {
                                tableAMGrupRoMaLink17.ResetIdentity();
                                tableAMGrupRoMaLink17.Rok = 0;
                                tableAMGrupRoMaLink17.SyGrRoMaj = "";
                                tableAMGrupRoMaLink17.NaGrRoMaj = "";
                                tableAMGrupRoMaLink17.Opis = "";
                                v_jest_SyGrRoMaj = false;
                                }
                        }
                }
        RegisterUpdateHandlers();
        // Returns true even when neither table has a matching row; a miss only leaves the flags
        // false and the holders blank.
        return true;
        }

    /*
    Metody ProcessKeys wywołuje ten kod.
    Możliwość wprowadzenia własnych klawiszy.
    Klawisz lastKey = null oznacza ignorowanie.
    */
    public virtual bool ProcessKeys(bool sendKeyBack)
        {
        // Each existing child module gets the keys first. When the form cannot take keys, the
        // buffer is cleared and nothing more happens.
        try 
                {
                if (TaskOK_SYGRP!=null) TaskOK_SYGRP.ProcessKeys(sendKeyBack);
                if (TaskZapisz!=null) TaskZapisz.ProcessKeys(sendKeyBack);
                if (ProgPlusiKomunikat_Plus_zabezp_!=null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                if (ProgP_SGrup!=null) ProgP_SGrup.ProcessKeys(sendKeyBack);
                if (ProgNacisnietoButtonOK!=null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                if (ProgPlusiNacisnij_klawisz!=null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                if (!executionControl.CanAcceptKeys(this,recordInitControl))
                        {
                        Keyboard.KeyClear();
                        return false;
                        }
                executionControl.DisableKeys = true;
                // Keys are taken one at a time: peek, and on an empty buffer stop; otherwise take
                // the key off the buffer. Each handler below sets lastKey to null so the later
                // checks skip it.
                string lastKey=Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(lastKey))
                        {
                        return false;
                        }
                lastKey=Keyboard.PoolKeyBuffer();
                /* EventCustomActivation */
                if(Keyboard.IsEventKey(lastKey,EventDefs.EventUserAction20))
                        {
                        EventCustomActivationUser_Action_20();
                        lastKey=null;
                        }
                /* EventCustomActivation */
                if(Keyboard.IsEventKey(lastKey,EventDefs.EventUserAction19))
                        {
                        EventCustomActivationUser_Action_19();
                        lastKey=null;
                        }
                // The main program sees the key before this form's close, cancel and exit
                // handling; a true result consumes the key.
                if(Main_Program.Main_Program.This.ProcessKeys(lastKey,this))
                        {
                        lastKey=null;
                        }
                if(Keyboard.IsEventKey(lastKey,EventDefs.EventClose))
                        {
                        Terminate();
                        lastKey=null;
                        }
                // Cancel rebuilds the data sources and reloads row 0, and terminates if that load
                // returns false, which is the case whenever a row is already current.
                if(Keyboard.IsEventKey(lastKey,EventDefs.EventCancel))
                        {
                        InitDatabase();
                        if(RowLoadData(0))
                                {
                                BindControls();
                                }
                        else Terminate();
                        lastKey=null;
                        }
                if(Keyboard.IsEventKey(lastKey,EventDefs.EventExit))
                        {
                        Terminate();
                        lastKey=null;
                        }
                /* EventZoom */
                if(Keyboard.IsEventKey(lastKey,EventDefs.EventZoom))
                        {
                        // Zoom acts only while the group symbol editor has focus. Either way the
                        // key is consumed afterwards.
                        if(Editv_SyGrpRoMaj_SySlownik.ContainsFocus
                          ||(ActiveControl==Editv_SyGrpRoMaj_SySlownik))
                                {
                                if(lastKey!=null)
                                        {
                                        // Text typed into the editor is committed first, under the
                                        // same conditions as its Validated handler, so IP_SGrup
                                        // gets the current symbol.
                                        if(executionControl.BindControls
                                          &&Editv_SyGrpRoMaj_SySlownik.Enabled
                                          &&!Editv_SyGrpRoMaj_SySlownik.ReadOnly
                                          &&Editv_SyGrpRoMaj_SySlownik.IsUserModified)
                                                v_SyGrpRoMaj.SySlownik=Editv_SyGrpRoMaj_SySlownik.Text;
                                        /* Start program call */
                                        ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
                                        // IP_SGrup receives the parent's parent PAR_Rok.Rok, the
                                        // group symbol and true. Its RET_SyGrpRoMaj becomes the
                                        // new symbol, whose update event re-runs the group lookup.
                                        ProgP_SGrup.Run(
                                          parent.parent.PAR_Rok.Rok,
                                          v_SyGrpRoMaj.SySlownik,
                                          (bool?)true);
                                        v_SyGrpRoMaj.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                                        ProcessKeys(true);
                                        ProcessKeys(true);
                                        lastKey=null;
                                        }
                                }
                        lastKey=null;
                        }
                if(Keyboard.IsEventKey(lastKey,EventDefs.EventViewRefresh))
                        {
                        InitDatabase();
                        if(RowLoadData(0))
                                {
                                BindControls();
                                }
                        else Terminate();
                        lastKey=null;
                        }
                if(Keyboard.IsEventKey(lastKey,EventDefs.EventPreviousField))
                        {
                        // Shift+Tab is sent only when the active control does not take the key
                        // itself.
                        if (!Keyboard.AcceptsKey(lastKey,ActiveControl))
                                {
                                Keyboard.SendShiftTabKey();
                                }
                        lastKey=null;
                        }
                if(Keyboard.IsEventKey(lastKey,EventDefs.EventNextField))
                        {
                        // When the active control does not take the key and focus moves on, a call
                        // with sendKeyBack false returns true at once. ProcessCmdKey reads that as
                        // handled, and the trailing recursive call is skipped.
                        if (!Keyboard.AcceptsKey(lastKey,ActiveControl) && SelectNextControl(ActiveControl,true,true,true,true) && !sendKeyBack)
                                {
                                return true;
                                }
                        lastKey=null;
                        }
                // Unhandled keys go to the global handler; whatever it returns is sent back only
                // when sendKeyBack is true.
                lastKey=GlobalEventHandler.HandleGlobalEvents(lastKey);
                if(sendKeyBack&&lastKey!=null)
                        {
                        Keyboard.SendKeys(lastKey);
                        }
                }
        finally
                {
                // Runs on every exit from the try, including the early returns.
                executionControl.DisableKeys = false;
                }
        /* If there are any left keys we must process them after releasing the lock in previous statement.*/
        ProcessKeys(sendKeyBack);
        // The result reaches callers as false whenever the key fell through rather than being
        // taken by the NextField branch.
        return false;
        }

    /// <summary>
    /// Initialize GUI and events.
    /// </summary>
    private void InitializeForm()
        {
        // Order matters here. TaskInitialize needs executionControl from Run, and it fills the
        // symbols that InitDatabase and RowLoadData(0) then query with.
        TaskInitialize();
        bool success=true;
        InitDatabase();
        success=RowLoadData(0);
        // The flow runs with no previous control. The form is rebound afterwards, and a failed
        // load terminates only after both.
        executionControl.ExecuteFlow(this,null,ActiveControl);
        BindControls(); /*Rebind after flow.*/
        if(!success)
                {
                Terminate();
                }
        }

    private void Edycja_Shown(object sender, EventArgs e)
        {
        }

    /// <summary>
    /// Execute flow code.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
        /*-------------------------------FLOW BLOCK # 1-------------------------------*/
        if (tabIndex==Editv_SyRodzMaj_SySlownik.TabIndex+1)
                {
                // Runs when focus reaches the tab index after the symbol editor (2 + 1 = 3). For a
                // new entry whose symbol already exists, the message is shown, focus returns and
                // false stops the flow, unless the last key was Esc.
                if(!P_Modyfikacja&&v_juz_jest &&!Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) //Symbol jest wprowadzony
                        {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj majątku "+v_SyRodzMaj.SySlownik+" już występuje");
                        Runtime.Focus(Editv_SyRodzMaj_SySlownik);
                        return false;
                        }
                ProcessKeys(true);
                }
        /*-------------------------------FLOW BLOCK # 2-------------------------------*/
        if (tabIndex==Editv_NaRodzMaj_nazwa_1.TabIndex+1)
                {
                // Block for index 4 + 1 = 5. The name is trimmed before measuring, so a name made
                // only of spaces has length 0 and is rejected.
                if(Strings.SLength(Strings.STrim(v_NaRodzMaj.nazwa_1))==0&&!Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) //Napis nie jest wprowadzony
                        {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź nazwę");
                        Runtime.Focus(Editv_NaRodzMaj_nazwa_1);
                        return false;
                        }
                ProcessKeys(true);
                }
        /*-------------------------------FLOW BLOCK # 3-------------------------------*/
        if (tabIndex==Editv_SyGrpRoMaj_SySlownik.TabIndex+1)
                {
                // Block for index 7 + 1 = 8, in both modes: a group symbol the lookup did not find
                // keeps focus in its editor. This block compares the last key with
                // EventDefs.KeyEsc.
                if(!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)&&(!v_jest_SyGrRoMaj)) //Symbol jest w słowniku
                        {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Podany symbol nie występuje w słowniku grup rodzajów majątku");
                        Runtime.Focus(Editv_SyGrpRoMaj_SySlownik);
                        return false;
                        }
                ProcessKeys(true);
                }
        /*-------------------------------FLOW BLOCK # 4-------------------------------*/
        if (tabIndex==recordFinalizeControl.TabIndex)
                {
                // Reaching the finalize park control (TabIndex 29) moves focus back to the entry
                // park control and asks for row CurrentDataRow + 1. Since RowLoadData refuses
                // while a row is current, this path ends in Terminate.
                recordInitControl.Visible=true;
                executionControl.CurrentControl=recordInitControl;
                SelectNextControl(this,true,true,true,true);
                if(!RowLoadData(executionControl.CurrentDataRow+1))
                        {
                        Terminate();
                        }
                }

        return true;
        }

    /// <summary>
    /// Keys from KeyDown are queued and processed without being sent back.
    /// </summary>
    private void Edycja_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        { Keyboard.KeyPut(e.KeyData); ProcessKeys(false); }

    /// <summary>
    /// Lets BindControls serve as an EventHandler for all the update events.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e) { BindControls(); }
    /// <summary>
    /// Bind control attributes to GUI.
    /// </summary>
    private void BindControls()
        {
        // Returns quietly before Run and while binding is turned off during TaskInitialize and
        // loading.
        if (executionControl == null)
                return;
        if(!executionControl.BindControls)
                {
                return;
                }
        ControlBox=false;
        /* RECORD */
        Editv_SyRodzMaj_SySlownik.Enabled=!P_Modyfikacja&&!P_Modyfikacja;
        // The symbol editor is enabled and reachable by Tab only for a new entry, when
        // P_Modyfikacja is false.
        Editv_SyRodzMaj_SySlownik.TabStop=!P_Modyfikacja&&!P_Modyfikacja;
        Editv_SyRodzMaj_SySlownik.EnabledLook=!P_Modyfikacja;
        Editv_SyRodzMaj_SySlownik.ReadOnly=executionControl.IsSelectMode;
        {
                string Value=v_SyRodzMaj.SySlownik;
                Editv_SyRodzMaj_SySlownik.SetTextIfDifferent(Value);
                }
        /* RECORD */
        Editv_NaRodzMaj_nazwa_1.ReadOnly=executionControl.IsSelectMode;
        {
                string Value=v_NaRodzMaj.nazwa_1;
                Editv_NaRodzMaj_nazwa_1.SetTextIfDifferent(Value);
                }
        /* RECORD */
        Editv_SyGrpRoMaj_SySlownik.Enabled=(!P_Modyfikacja||P_Modyfikacja&&v_mod_SyGrp)&&(P_Modyfikacja&&v_mod_SyGrp||!P_Modyfikacja);
        // These conditions reduce to !P_Modyfikacja || v_mod_SyGrp. With P_Modyfikacja true and
        // v_mod_SyGrp false the group symbol is locked; for a new entry it is always open.
        Editv_SyGrpRoMaj_SySlownik.TabStop=(!P_Modyfikacja||P_Modyfikacja&&v_mod_SyGrp)&&(P_Modyfikacja&&v_mod_SyGrp||!P_Modyfikacja);
        Editv_SyGrpRoMaj_SySlownik.EnabledLook=P_Modyfikacja&&v_mod_SyGrp||!P_Modyfikacja;
        Editv_SyGrpRoMaj_SySlownik.ReadOnly=executionControl.IsSelectMode;
        {
                string Value=v_SyGrpRoMaj.SySlownik;
                Editv_SyGrpRoMaj_SySlownik.SetTextIfDifferent(Value);
                }
        /* RECORD */
        EdittableAMGrupRoMaLink17_NaGrRoMaj.ReadOnly=executionControl.IsSelectMode;
        {
                string Value=tableAMGrupRoMaLink17.NaGrRoMaj;
                EdittableAMGrupRoMaLink17_NaGrRoMaj.SetTextIfDifferent(Value);
                }
        /* RECORD */
        EdittableAMGrupRoMaLink17_Opis.ReadOnly=executionControl.IsSelectMode;
        {
                // The multi-line editors get their text through PrepareMultilineText and
                // SetValueIfDifferent rather than SetTextIfDifferent.
                string Value=Common.PrepareMultilineText(tableAMGrupRoMaLink17.Opis);
                EdittableAMGrupRoMaLink17_Opis.SetValueIfDifferent(Value);
                }
        /* RECORD */
        Editv_Opis_S_Opis.ReadOnly=executionControl.IsSelectMode;
        {
                string Value=Common.PrepareMultilineText(v_Opis.S_Opis);
                Editv_Opis_S_Opis.SetValueIfDifferent(Value);
                }
        /* RECORD */
        Button_.Enabled=P_Modyfikacja&&v_mod_SyGrp||!P_Modyfikacja;
        { ButtonO_K_.Text=Language.Str(vButtonOK,"&O.K."); }

        // After all controls are set, the runtime refreshes the active control.
        Runtime.UpdateActiveControl(this);
        }

    private void Editv_SyRodzMaj_SySlownik_Enter(object sender, EventArgs e)
        {
        // Each Enter records its control as current; the status message is cleared only when the
        // current control has actually changed.
        executionControl.CurrentControl = (Control)sender;
        if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

    private void Editv_SyRodzMaj_SySlownik_Validated(object sender, EventArgs e)
        {
        // Typed text is written back only while binding is on and the editor is enabled, writable
        // and user-modified. Writing v_SyRodzMaj starts its lookup. The move is then recorded and
        // ExecuteFlow runs PerformGUI for it.
        if(executionControl.BindControls
          &&Editv_SyRodzMaj_SySlownik.Enabled
          &&!Editv_SyRodzMaj_SySlownik.ReadOnly
          &&Editv_SyRodzMaj_SySlownik.IsUserModified)
                {
                /* RECORD */
                v_SyRodzMaj.SySlownik=Editv_SyRodzMaj_SySlownik.Text;
                }
        executionControl.PreviousControl=Editv_SyRodzMaj_SySlownik;
        executionControl.CurrentControl=ActiveControl;
        executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }

    private void Editv_NaRodzMaj_nazwa_1_Enter(object sender, EventArgs e)
        {
        executionControl.CurrentControl = (Control)sender;
        if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

    private void Editv_NaRodzMaj_nazwa_1_Validated(object sender, EventArgs e)
        {
        // The name is written back under the same conditions; flow block 2 checks it once focus
        // reaches index 5.
        if(executionControl.BindControls
          &&Editv_NaRodzMaj_nazwa_1.Enabled
          &&!Editv_NaRodzMaj_nazwa_1.ReadOnly
          &&Editv_NaRodzMaj_nazwa_1.IsUserModified)
                {
                /* RECORD */
                v_NaRodzMaj.nazwa_1=Editv_NaRodzMaj_nazwa_1.Text;
                }
        executionControl.PreviousControl=Editv_NaRodzMaj_nazwa_1;
        executionControl.CurrentControl=ActiveControl;
        executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }

    private void Editv_SyGrpRoMaj_SySlownik_Enter(object sender, EventArgs e)
        {
        executionControl.CurrentControl = (Control)sender;
        if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

    private void Editv_SyGrpRoMaj_SySlownik_Validated(object sender, EventArgs e)
        {
        // Writing the group symbol re-runs the tableAMGrupRoMa lookup before ExecuteFlow reaches
        // flow block 3, so the block sees the fresh v_jest_SyGrRoMaj.
        if(executionControl.BindControls
          &&Editv_SyGrpRoMaj_SySlownik.Enabled
          &&!Editv_SyGrpRoMaj_SySlownik.ReadOnly
          &&Editv_SyGrpRoMaj_SySlownik.IsUserModified)
                {
                /* RECORD */
                v_SyGrpRoMaj.SySlownik=Editv_SyGrpRoMaj_SySlownik.Text;
                }
        executionControl.PreviousControl=Editv_SyGrpRoMaj_SySlownik;
        executionControl.CurrentControl=ActiveControl;
        executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }

    private void EdittableAMGrupRoMaLink17_NaGrRoMaj_Enter(object sender, EventArgs e)
        {
        executionControl.CurrentControl = (Control)sender;
        if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

    private void EdittableAMGrupRoMaLink17_NaGrRoMaj_Validated(object sender, EventArgs e)
        {
        // Writes go into the tableAMGrupRoMa row holder rather than a form value holder.
        if(executionControl.BindControls
          &&EdittableAMGrupRoMaLink17_NaGrRoMaj.Enabled
          &&!EdittableAMGrupRoMaLink17_NaGrRoMaj.ReadOnly
          &&EdittableAMGrupRoMaLink17_NaGrRoMaj.IsUserModified)
                {
                /* RECORD */
                tableAMGrupRoMaLink17.NaGrRoMaj=EdittableAMGrupRoMaLink17_NaGrRoMaj.Text;
                }
        executionControl.PreviousControl=EdittableAMGrupRoMaLink17_NaGrRoMaj;
        executionControl.CurrentControl=ActiveControl;
        executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }

    private void EdittableAMGrupRoMaLink17_Opis_Enter(object sender, EventArgs e)
        {
        executionControl.CurrentControl = (Control)sender;
        if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

    private void EdittableAMGrupRoMaLink17_Opis_Validated(object sender, EventArgs e)
        {
        if(executionControl.BindControls
          &&EdittableAMGrupRoMaLink17_Opis.Enabled
          &&!EdittableAMGrupRoMaLink17_Opis.ReadOnly
          &&EdittableAMGrupRoMaLink17_Opis.IsUserModified)
                {
                /* RECORD */
                tableAMGrupRoMaLink17.Opis=EdittableAMGrupRoMaLink17_Opis.Text;
                }
        executionControl.PreviousControl=EdittableAMGrupRoMaLink17_Opis;
        executionControl.CurrentControl=ActiveControl;
        executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }

    private void Editv_Opis_S_Opis_Enter(object sender, EventArgs e)
        {
        executionControl.CurrentControl = (Control)sender;
        if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

    private void Editv_Opis_S_Opis_Validated(object sender, EventArgs e)
        {
        // The description is written back without any flow check on its content.
        if(executionControl.BindControls
          &&Editv_Opis_S_Opis.Enabled
          &&!Editv_Opis_S_Opis.ReadOnly
          &&Editv_Opis_S_Opis.IsUserModified)
                {
                /* RECORD */
                v_Opis.S_Opis=Editv_Opis_S_Opis.Text;
                }
        executionControl.PreviousControl=Editv_Opis_S_Opis;
        executionControl.CurrentControl=ActiveControl;
        executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }

    private void Button__Enter(object sender, EventArgs e)
        {
        executionControl.CurrentControl = (Control)sender;
        if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

    private void Button__Validated(object sender, EventArgs e)
        {
        // Buttons have no value to write back, so they only record the move and run the flow.
        executionControl.PreviousControl=Button_;
        executionControl.CurrentControl=ActiveControl;
        executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }

    private void Button__Click(object sender, EventArgs e)
        {
        // Focus returns to the last validated control, reentry is set, and an EventZoom is queued.
        // ProcessKeys acts on it only if the group symbol editor then has focus.
        if(executionControl.PreviousControl!=null)
                Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        ProcessKeys(true);
        }

    private void ButtonO_K__Enter(object sender, EventArgs e)
        {
        executionControl.CurrentControl = (Control)sender;
        if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

    private void ButtonO_K__Validated(object sender, EventArgs e)
        {
        executionControl.PreviousControl=ButtonO_K_;
        executionControl.CurrentControl=ActiveControl;
        executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }

    private void ButtonO_K__Click(object sender, EventArgs e)
        {
        // Ignored unless the O.K. button is the current control, meaning its Enter handler ran;
        // only then is user action 20 queued.
        if(executionControl.CurrentControl!=sender) return;
        Keyboard.KeyPut(EventDefs.EventUserAction20);
        ProcessKeys(true);
        }

    private void ButtonAnuluj_Enter(object sender, EventArgs e)
        {
        executionControl.CurrentControl = (Control)sender;
        if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

    private void ButtonAnuluj_Validated(object sender, EventArgs e)
        {
        executionControl.PreviousControl=ButtonAnuluj;
        executionControl.CurrentControl=ActiveControl;
        executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
        }

    private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
        // Unlike O.K., cancel does not check the current control; it restores focus and queues
        // user action 19.
        if(executionControl.PreviousControl!=null)
                Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventUserAction19);
        ProcessKeys(true);
        }

    private void recordInitControl_Validated(object sender, EventArgs e)
        {
        // The flow runs only on the first validation after another control; repeated validation of
        // the park control is ignored.
        if(executionControl.PreviousControl!=sender)
                {
                executionControl.PreviousControl=(Control)sender;
                executionControl.CurrentControl=ActiveControl;
                executionControl.ExecuteFlow(this,null,executionControl.CurrentControl);
                }
        }

    private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
        // Keys marked to be ignored go straight to the base class. Other keys are recorded and
        // processed without send-back, and a true result (focus moved by NextField) marks the key
        // handled.
        if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
        Keyboard.KeyPress(keyData);
        if (ProcessKeys(false))
                return true;
        return base.ProcessCmdKey(ref msg, keyData);
        }

    /// <summary>
    /// Release resources.
    /// </summary>
    protected override void Dispose(bool disposing)
        {
        // Releases components when it exists, then the base form.
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
        }

    /// <summary>
    /// Initialize component defaults, do not modify.
    /// </summary>
    private void InitializeComponent()
        {
        LabelSymbol_rodzaju_majatku = new WideLabel();
        Editv_SyRodzMaj_SySlownik = new TextEditor();
        LabelNazwa_rodzaju_majatku = new WideLabel();
        Editv_NaRodzMaj_nazwa_1 = new TextEditor();
        LabelSymbol_grupy_majatku = new WideLabel();
        Editv_SyGrpRoMaj_SySlownik = new TextEditor();
        LabelNazwa_grupy_majatku = new WideLabel();
        EdittableAMGrupRoMaLink17_NaGrRoMaj = new TextEditor();
        LabelOpis_grupy_majatku = new WideLabel();
        EdittableAMGrupRoMaLink17_Opis = new MultilineEditor();
        LabelOpis_rodzaju_majatku = new WideLabel();
        Editv_Opis_S_Opis = new MultilineEditor();
        Button_ = new WideButton();
        ButtonO_K_ = new WideButton();
        ButtonAnuluj = new WideButton();
        recordFinalizeControl = new CursorParkControl();
        recordInitControl = new CursorParkControl();
        SuspendLayout();
        // 
        // LabelSymbol_rodzaju_majatku
        // 
        LabelSymbol_rodzaju_majatku.AllowBreak = true;
        LabelSymbol_rodzaju_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelSymbol_rodzaju_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        LabelSymbol_rodzaju_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelSymbol_rodzaju_majatku.Location = new System.Drawing.Point(15, 13);
        LabelSymbol_rodzaju_majatku.Name = "LabelSymbol_rodzaju_majatku";
        LabelSymbol_rodzaju_majatku.Size = new System.Drawing.Size(119, 13);
        LabelSymbol_rodzaju_majatku.TabIndex = 0;
        LabelSymbol_rodzaju_majatku.TabStop = false;
        LabelSymbol_rodzaju_majatku.Text = "Symbol rodzaju majątku:";
        // 
        // Editv_SyRodzMaj_SySlownik
        // 
        Editv_SyRodzMaj_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
        Editv_SyRodzMaj_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        Editv_SyRodzMaj_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        Editv_SyRodzMaj_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
        Editv_SyRodzMaj_SySlownik.Location = new System.Drawing.Point(140, 13);
        Editv_SyRodzMaj_SySlownik.Mask = "UUUUUU";
        Editv_SyRodzMaj_SySlownik.Name = "Editv_SyRodzMaj_SySlownik";
        Editv_SyRodzMaj_SySlownik.Size = new System.Drawing.Size(51, 16);
        Editv_SyRodzMaj_SySlownik.TabIndex = 2;
        Editv_SyRodzMaj_SySlownik.TabStop = true;
        Editv_SyRodzMaj_SySlownik.Enter += Editv_SyRodzMaj_SySlownik_Enter;
        Editv_SyRodzMaj_SySlownik.Validated += Editv_SyRodzMaj_SySlownik_Validated;
        // 
        // LabelNazwa_rodzaju_majatku
        // 
        LabelNazwa_rodzaju_majatku.AllowBreak = true;
        LabelNazwa_rodzaju_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelNazwa_rodzaju_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        LabelNazwa_rodzaju_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelNazwa_rodzaju_majatku.Location = new System.Drawing.Point(15, 39);
        LabelNazwa_rodzaju_majatku.Name = "LabelNazwa_rodzaju_majatku";
        LabelNazwa_rodzaju_majatku.Size = new System.Drawing.Size(118, 13);
        LabelNazwa_rodzaju_majatku.TabIndex = 0;
        LabelNazwa_rodzaju_majatku.TabStop = false;
        LabelNazwa_rodzaju_majatku.Text = "Nazwa rodzaju majątku:";
        // 
        // Editv_NaRodzMaj_nazwa_1
        // 
        Editv_NaRodzMaj_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
        Editv_NaRodzMaj_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        Editv_NaRodzMaj_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        Editv_NaRodzMaj_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
        Editv_NaRodzMaj_nazwa_1.Location = new System.Drawing.Point(140, 39);
        Editv_NaRodzMaj_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        Editv_NaRodzMaj_nazwa_1.Name = "Editv_NaRodzMaj_nazwa_1";
        Editv_NaRodzMaj_nazwa_1.Size = new System.Drawing.Size(219, 16);
        Editv_NaRodzMaj_nazwa_1.TabIndex = 4;
        Editv_NaRodzMaj_nazwa_1.TabStop = true;
        Editv_NaRodzMaj_nazwa_1.Enter += Editv_NaRodzMaj_nazwa_1_Enter;
        Editv_NaRodzMaj_nazwa_1.Validated += Editv_NaRodzMaj_nazwa_1_Validated;
        // 
        // LabelSymbol_grupy_majatku
        // 
        LabelSymbol_grupy_majatku.AllowBreak = true;
        LabelSymbol_grupy_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelSymbol_grupy_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        LabelSymbol_grupy_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelSymbol_grupy_majatku.Location = new System.Drawing.Point(15, 65);
        LabelSymbol_grupy_majatku.Name = "LabelSymbol_grupy_majatku";
        LabelSymbol_grupy_majatku.Size = new System.Drawing.Size(111, 13);
        LabelSymbol_grupy_majatku.TabIndex = 0;
        LabelSymbol_grupy_majatku.TabStop = false;
        LabelSymbol_grupy_majatku.Text = "Symbol grupy majatku:";
        // 
        // Editv_SyGrpRoMaj_SySlownik
        // 
        Editv_SyGrpRoMaj_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
        Editv_SyGrpRoMaj_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        Editv_SyGrpRoMaj_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        Editv_SyGrpRoMaj_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
        Editv_SyGrpRoMaj_SySlownik.Location = new System.Drawing.Point(140, 65);
        Editv_SyGrpRoMaj_SySlownik.Mask = "UUUUUU";
        Editv_SyGrpRoMaj_SySlownik.Name = "Editv_SyGrpRoMaj_SySlownik";
        Editv_SyGrpRoMaj_SySlownik.Size = new System.Drawing.Size(51, 16);
        Editv_SyGrpRoMaj_SySlownik.TabIndex = 7;
        Editv_SyGrpRoMaj_SySlownik.TabStop = true;
        Editv_SyGrpRoMaj_SySlownik.Enter += Editv_SyGrpRoMaj_SySlownik_Enter;
        Editv_SyGrpRoMaj_SySlownik.Validated += Editv_SyGrpRoMaj_SySlownik_Validated;
        // 
        // LabelNazwa_grupy_majatku
        // 
        LabelNazwa_grupy_majatku.AllowBreak = true;
        LabelNazwa_grupy_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelNazwa_grupy_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        LabelNazwa_grupy_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelNazwa_grupy_majatku.Location = new System.Drawing.Point(15, 91);
        LabelNazwa_grupy_majatku.Name = "LabelNazwa_grupy_majatku";
        LabelNazwa_grupy_majatku.Size = new System.Drawing.Size(110, 13);
        LabelNazwa_grupy_majatku.TabIndex = 0;
        LabelNazwa_grupy_majatku.TabStop = false;
        LabelNazwa_grupy_majatku.Text = "Nazwa grupy majątku:";
        // 
        // EdittableAMGrupRoMaLink17_NaGrRoMaj
        // 
        EdittableAMGrupRoMaLink17_NaGrRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
        EdittableAMGrupRoMaLink17_NaGrRoMaj.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        EdittableAMGrupRoMaLink17_NaGrRoMaj.Enabled = false;
        EdittableAMGrupRoMaLink17_NaGrRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        EdittableAMGrupRoMaLink17_NaGrRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
        EdittableAMGrupRoMaLink17_NaGrRoMaj.Location = new System.Drawing.Point(140, 91);
        EdittableAMGrupRoMaLink17_NaGrRoMaj.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        EdittableAMGrupRoMaLink17_NaGrRoMaj.Name = "EdittableAMGrupRoMaLink17_NaGrRoMaj";
        EdittableAMGrupRoMaLink17_NaGrRoMaj.Size = new System.Drawing.Size(219, 16);
        EdittableAMGrupRoMaLink17_NaGrRoMaj.TabIndex = 21;
        EdittableAMGrupRoMaLink17_NaGrRoMaj.TabStop = false;
        EdittableAMGrupRoMaLink17_NaGrRoMaj.Enter += EdittableAMGrupRoMaLink17_NaGrRoMaj_Enter;
        EdittableAMGrupRoMaLink17_NaGrRoMaj.Validated += EdittableAMGrupRoMaLink17_NaGrRoMaj_Validated;
        // 
        // LabelOpis_grupy_majatku
        // 
        LabelOpis_grupy_majatku.AllowBreak = true;
        LabelOpis_grupy_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelOpis_grupy_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        LabelOpis_grupy_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelOpis_grupy_majatku.Location = new System.Drawing.Point(15, 117);
        LabelOpis_grupy_majatku.Name = "LabelOpis_grupy_majatku";
        LabelOpis_grupy_majatku.Size = new System.Drawing.Size(95, 13);
        LabelOpis_grupy_majatku.TabIndex = 0;
        LabelOpis_grupy_majatku.TabStop = false;
        LabelOpis_grupy_majatku.Text = "Opis grupy majątku";
        // 
        // EdittableAMGrupRoMaLink17_Opis
        // 
        EdittableAMGrupRoMaLink17_Opis.AcceptsReturn = false;
        EdittableAMGrupRoMaLink17_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
        EdittableAMGrupRoMaLink17_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        EdittableAMGrupRoMaLink17_Opis.Enabled = false;
        EdittableAMGrupRoMaLink17_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        EdittableAMGrupRoMaLink17_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
        EdittableAMGrupRoMaLink17_Opis.Location = new System.Drawing.Point(140, 117);
        EdittableAMGrupRoMaLink17_Opis.Name = "EdittableAMGrupRoMaLink17_Opis";
        EdittableAMGrupRoMaLink17_Opis.Size = new System.Drawing.Size(220, 26);
        EdittableAMGrupRoMaLink17_Opis.TabIndex = 22;
        EdittableAMGrupRoMaLink17_Opis.TabStop = false;
        EdittableAMGrupRoMaLink17_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        EdittableAMGrupRoMaLink17_Opis.Enter += EdittableAMGrupRoMaLink17_Opis_Enter;
        EdittableAMGrupRoMaLink17_Opis.Validated += EdittableAMGrupRoMaLink17_Opis_Validated;
        // 
        // LabelOpis_rodzaju_majatku
        // 
        LabelOpis_rodzaju_majatku.AllowBreak = true;
        LabelOpis_rodzaju_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelOpis_rodzaju_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        LabelOpis_rodzaju_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelOpis_rodzaju_majatku.Location = new System.Drawing.Point(15, 156);
        LabelOpis_rodzaju_majatku.Name = "LabelOpis_rodzaju_majatku";
        LabelOpis_rodzaju_majatku.Size = new System.Drawing.Size(106, 13);
        LabelOpis_rodzaju_majatku.TabIndex = 0;
        LabelOpis_rodzaju_majatku.TabStop = false;
        LabelOpis_rodzaju_majatku.Text = "Opis rodzaju majątku:";
        // 
        // Editv_Opis_S_Opis
        // 
        Editv_Opis_S_Opis.AcceptsReturn = false;
        Editv_Opis_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
        Editv_Opis_S_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        Editv_Opis_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        Editv_Opis_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
        Editv_Opis_S_Opis.Location = new System.Drawing.Point(140, 156);
        Editv_Opis_S_Opis.Name = "Editv_Opis_S_Opis";
        Editv_Opis_S_Opis.Size = new System.Drawing.Size(220, 26);
        Editv_Opis_S_Opis.TabIndex = 9;
        Editv_Opis_S_Opis.TabStop = true;
        Editv_Opis_S_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        Editv_Opis_S_Opis.Enter += Editv_Opis_S_Opis_Enter;
        Editv_Opis_S_Opis.Validated += Editv_Opis_S_Opis_Validated;
        // 
        // Button_
        // 
        Button_.BackColor = System.Drawing.SystemColors.Control;
        Button_.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        Button_.ForeColor = System.Drawing.SystemColors.ControlText;
        Button_.Location = new System.Drawing.Point(189, 63);
        Button_.Name = "Button_";
        Button_.Size = new System.Drawing.Size(20, 16);
        Button_.TabIndex = 0;
        Button_.TabStop = false;
        Button_.Text = "...";
        Button_.Click += Button__Click;
        // 
        // ButtonO_K_
        // 
        ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
        ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
        ButtonO_K_.Location = new System.Drawing.Point(195, 195);
        ButtonO_K_.Name = "ButtonO_K_";
        ButtonO_K_.Size = new System.Drawing.Size(96, 23);
        ButtonO_K_.TabIndex = 26;
        ButtonO_K_.Text = "&O.K.";
        ButtonO_K_.Click += ButtonO_K__Click;
        ButtonO_K_.Enter += ButtonO_K__Enter;
        ButtonO_K_.Validated += ButtonO_K__Validated;
        // 
        // ButtonAnuluj
        // 
        ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
        ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (177)));
        ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
        ButtonAnuluj.Location = new System.Drawing.Point(310, 195);
        ButtonAnuluj.Name = "ButtonAnuluj";
        ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
        ButtonAnuluj.TabIndex = 0;
        ButtonAnuluj.TabStop = false;
        ButtonAnuluj.Text = "&Anuluj";
        ButtonAnuluj.Click += ButtonAnuluj_Click;
        // 
        // recordFinalizeControl
        // 
        recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
        recordFinalizeControl.Name = "recordFinalizeControl";
        recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        recordFinalizeControl.TabIndex = 29;
        recordFinalizeControl.Enter += recordFinalizeControl_Enter;
        // 
        // recordInitControl
        // 
        recordInitControl.Location = new System.Drawing.Point(-500, -500);
        recordInitControl.Name = "recordInitControl";
        recordInitControl.Size = new System.Drawing.Size(10, 20);
        recordInitControl.TabIndex = 0;
        // 
        // Edycja
        // 
        AutoScroll = true;
        BackColor = System.Drawing.SystemColors.ButtonFace;
        ClientSize = new System.Drawing.Size(412,236);

        Controls.Add(ButtonAnuluj);
        Controls.Add(ButtonO_K_);
        Controls.Add(Button_);
        Controls.Add(Editv_Opis_S_Opis);
        Controls.Add(LabelOpis_rodzaju_majatku);
        Controls.Add(EdittableAMGrupRoMaLink17_Opis);
        Controls.Add(LabelOpis_grupy_majatku);
        Controls.Add(EdittableAMGrupRoMaLink17_NaGrRoMaj);
        Controls.Add(LabelNazwa_grupy_majatku);
        Controls.Add(Editv_SyGrpRoMaj_SySlownik);
        Controls.Add(LabelSymbol_grupy_majatku);
        Controls.Add(Editv_NaRodzMaj_nazwa_1);
        Controls.Add(LabelNazwa_rodzaju_majatku);
        Controls.Add(Editv_SyRodzMaj_SySlownik);
        Controls.Add(LabelSymbol_rodzaju_majatku);
        Controls.Add(recordFinalizeControl);
        Controls.Add(recordInitControl);
        ForeColor = System.Drawing.SystemColors.WindowText;
        FormBorderStyle = FormBorderStyle.Sizable;

        KeyPreview = true;
        Location = new System.Drawing.Point(230, 39);

        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(1, 1);
        Name = "Edycja";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = "Edycja";
        Click += Edycja_Click;
        Shown += Edycja_Shown;

        ResumeLayout(false);
        PerformLayout();
        }

        public WideLabel LabelSymbol_rodzaju_majatku;
        public TextEditor Editv_SyRodzMaj_SySlownik;
        public WideLabel LabelNazwa_rodzaju_majatku;
        public TextEditor Editv_NaRodzMaj_nazwa_1;
        public WideLabel LabelSymbol_grupy_majatku;
        /// <summary>
        /// Group symbol editor, TabIndex 7, with the "..." Button_ placed beside it.
        /// </summary>
        public TextEditor Editv_SyGrpRoMaj_SySlownik;
        public WideLabel LabelNazwa_grupy_majatku;
        /// <summary>
        /// The designer creates these two editors disabled and without TabStop; BindControls only
        /// sets their ReadOnly state and text.
        /// </summary>
        public TextEditor EdittableAMGrupRoMaLink17_NaGrRoMaj;
        public WideLabel LabelOpis_grupy_majatku;
        public MultilineEditor EdittableAMGrupRoMaLink17_Opis;
        public WideLabel LabelOpis_rodzaju_majatku;
        public MultilineEditor Editv_Opis_S_Opis;
        /// <summary>
        /// Not a tab stop; its click queues EventZoom, and BindControls enables it under the same
        /// rule as the group symbol editor.
        /// </summary>
        public WideButton Button_;
        /// <summary>
        /// TabIndex 26 puts it just before the finalize park control at 29.
        /// </summary>
        public WideButton ButtonO_K_;
        public WideButton ButtonAnuluj;
        /// <summary>
        /// Both park controls sit off-screen at (-500, -500). recordInitControl (TabIndex 0) holds
        /// focus at the start of a row, and tabbing into recordFinalizeControl (TabIndex 29)
        /// triggers flow block 4.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

}
}
