/*
 * Runs a write-off check as a single-row step. Run(int?, int?, int?, bool?, int?, bool?, int?)
 * copies each non-null argument straight into its field and then calls Run(), which registers an
 * ExecutionControl on FormStack, loads one row and runs RowInitialize. RowInitialize starts an
 * IPlusiCentr program with a please-wait text and then runs a PKOdpis task, and both are given
 * this object as parent. The years, the month, the error flag, the transfer count, the text flag
 * and the period are held here as registered fields with dirty flags and update events. Terminate
 * and CloseForm reach the task first and then the waiting program.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenteNor;
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Model = RalsaDex;

namespace ZenteNor.SolraNix_PK_Odpis_ODP  {
  public class SolraNix_PK_Odpis_ODP : ISolraNix_PK_Odpis_ODP { 
    private Model::DataRok data_PAR_Rok_S = new Model::DataRok();
    private Model::DataRok data_PAR_Rok_AMOR = new Model::DataRok();
    private Model::DataMiesiac data_PAR_Mc_AMOR = new Model::DataMiesiac();
    /// <summary>
    /// One-character format that RET_Sa_bledy_String uses to convert the flag to and from text.
    /// </summary>
    private const string format_RET_Sa_bledy = "X";
    
    public bool field_RET_Sa_bledy;
    
    /// <summary>
    /// Three-digit format that RET_Ile_Przekazan_String uses for its text form.
    /// </summary>
    private const string format_RET_Ile_Przekazan = "###";
    
    public int field_RET_Ile_Przekazan;
    
    private const string format_PAR_Txt = "X";
    
    public bool field_PAR_Txt;
    
    private const string format_PAR_OkresO = "###";
    
    public int field_PAR_OkresO;
    
    public ExecutionControl executionControl;
    public FieldStack reflect;
    public bool isDirty_RET_Sa_bledy;
    public bool isDirty_RET_Ile_Przekazan;
    public bool isDirty_PAR_Txt;
    public bool isDirty_PAR_OkresO;
    [ParentProgram(input: true, output: true)]
    public object parent;
    /// <summary>
    /// Both stay null until RowInitialize runs; Terminate and CloseForm check for null before
    /// calling them.
    /// </summary>
    public PKOdpis TaskPKOdpis;
    public IPlusiCentr ProgPlusiCentr;
    /// <summary>
    /// Hook to be notified in case external code updates this field.
    ///   .Run(,,,x)
    /// </summary>
    public event EventHandler eventUpdate_RET_Sa_bledy;
    /// <summary>
    /// Hook to be notified in case external code updates this field.
    ///   .Run(,,,,x)
    /// </summary>
    public event EventHandler eventUpdate_RET_Ile_Przekazan;
    /// <summary>
    /// Hook to be notified in case external code updates this field.
    ///   .Run(,,,,,x)
    /// </summary>
    public event EventHandler eventUpdate_PAR_Txt;
    /// <summary>
    /// Hook to be notified in case external code updates this field.
    ///   .Run(,,,,,,x)
    /// </summary>
    public event EventHandler eventUpdate_PAR_OkresO;

    public SolraNix_PK_Odpis_ODP() {
      RegisterFields();
    }

    public SolraNix_PK_Odpis_ODP(object parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    public virtual Model::DataRok PAR_Rok_S {
      get { return data_PAR_Rok_S; }
    }
    public virtual Model::DataRok PAR_Rok_AMOR {
      get { return data_PAR_Rok_AMOR; }
    }
    public virtual Model::DataMiesiac PAR_Mc_AMOR {
      get { return data_PAR_Mc_AMOR; }
    }
    public virtual string FormatRET_Sa_bledy {
      get { return format_RET_Sa_bledy; }
    }
    public virtual bool RET_Sa_bledy {
      get { return field_RET_Sa_bledy; }
      // Marks the field dirty and fires the update hook only when the value actually changes;
      // setting the same value again does nothing.
      set { if (field_RET_Sa_bledy != value) { field_RET_Sa_bledy = value; isDirty_RET_Sa_bledy = true; if (eventUpdate_RET_Sa_bledy!=null) eventUpdate_RET_Sa_bledy(this, null); }}
    }
    /// <summary>
    /// Text view of RET_Sa_bledy. Its setter parses through ValBool and then goes through the bool
    /// property, so a parsed change still marks the field dirty and raises the event.
    /// </summary>
    public virtual string RET_Sa_bledy_String {
      get { return Language.Str(RET_Sa_bledy, format_RET_Sa_bledy); }
      set { RET_Sa_bledy = Language.ValBool(value, format_RET_Sa_bledy); }
    }
    public virtual string FormatRET_Ile_Przekazan {
      get { return format_RET_Ile_Przekazan; }
    }
    public virtual int RET_Ile_Przekazan {
      get { return field_RET_Ile_Przekazan; }
      set { if (field_RET_Ile_Przekazan != value) { field_RET_Ile_Przekazan = value; isDirty_RET_Ile_Przekazan = true; if (eventUpdate_RET_Ile_Przekazan!=null) eventUpdate_RET_Ile_Przekazan(this, null); }}
    }
    /// <summary>
    /// Goes through RET_Ile_Przekazan, so the text is parsed with the three-digit format before the
    /// change check is made.
    /// </summary>
    public virtual string RET_Ile_Przekazan_String {
      get { return Language.Str(RET_Ile_Przekazan, format_RET_Ile_Przekazan); }
      set { RET_Ile_Przekazan = Language.ValInt(value, format_RET_Ile_Przekazan); }
    }
    public virtual string FormatPAR_Txt {
      get { return format_PAR_Txt; }
    }
    public virtual bool PAR_Txt {
      get { return field_PAR_Txt; }
      set { if (field_PAR_Txt != value) { field_PAR_Txt = value; isDirty_PAR_Txt = true; if (eventUpdate_PAR_Txt!=null) eventUpdate_PAR_Txt(this, null); }}
    }
    public virtual string PAR_Txt_String {
      get { return Language.Str(PAR_Txt, format_PAR_Txt); }
      set { PAR_Txt = Language.ValBool(value, format_PAR_Txt); }
    }
    public virtual string FormatPAR_OkresO {
      get { return format_PAR_OkresO; }
    }
    public virtual int PAR_OkresO {
      get { return field_PAR_OkresO; }
      set { if (field_PAR_OkresO != value) { field_PAR_OkresO = value; isDirty_PAR_OkresO = true; if (eventUpdate_PAR_OkresO!=null) eventUpdate_PAR_OkresO(this, null); }}
    }
    public virtual string PAR_OkresO_String {
      get { return Language.Str(PAR_OkresO, format_PAR_OkresO); }
      set { PAR_OkresO = Language.ValInt(value, format_PAR_OkresO); }
    }


    /// <summary>
    /// Registers the three date parts through their own Register methods, and the four scalar
    /// fields with a getter, an update delegate and a direct-write delegate; only the update
    /// delegate sets the dirty flag and raises the event.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, true);
      data_PAR_Rok_S.Register(reflect, "PAR Rok S");
      data_PAR_Rok_AMOR.Register(reflect, "PAR Rok AMOR");
      data_PAR_Mc_AMOR.Register(reflect, "PAR Mc AMOR");
      reflect.Register(
        "RET Sa bledy",
        null,
        typeof(bool),
        /* field get */ delegate() { return RET_Sa_bledy; },
        /* set by update */ delegate(object val) { RET_Sa_bledy = (bool)val; },
        /* set directly */ delegate(object val) { field_RET_Sa_bledy = (bool)val; },
        /* isDirty */ delegate() { return isDirty_RET_Sa_bledy; }
        
      );
      reflect.Register(
        "RET Ile Przekazan",
        null,
        typeof(int),
        /* field get */ delegate() { return RET_Ile_Przekazan; },
        /* set by update */ delegate(object val) { RET_Ile_Przekazan = (int)val; },
        /* set directly */ delegate(object val) { field_RET_Ile_Przekazan = (int)val; },
        /* isDirty */ delegate() { return isDirty_RET_Ile_Przekazan; }
        
      );
      reflect.Register(
        "PAR Txt",
        null,
        typeof(bool),
        /* field get */ delegate() { return PAR_Txt; },
        /* set by update */ delegate(object val) { PAR_Txt = (bool)val; },
        /* set directly */ delegate(object val) { field_PAR_Txt = (bool)val; },
        /* isDirty */ delegate() { return isDirty_PAR_Txt; }
        
      );
      reflect.Register(
        "PAR OkresO",
        null,
        typeof(int),
        /* field get */ delegate() { return PAR_OkresO; },
        /* set by update */ delegate(object val) { PAR_OkresO = (int)val; },
        /* set directly */ delegate(object val) { field_PAR_OkresO = (int)val; },
        /* isDirty */ delegate() { return isDirty_PAR_OkresO; }
        
      );
    }

    /// <summary>
    /// Clears all seven dirty flags after each row load, so later changes are measured from the
    /// loaded values.
    /// </summary>
    private void ResetDirty() {
      PAR_Rok_S.isDirty_Rok = false;
      PAR_Rok_AMOR.isDirty_Rok = false;
      PAR_Mc_AMOR.isDirty_Miesiac = false;
      isDirty_RET_Sa_bledy = false;
      isDirty_RET_Ile_Przekazan = false;
      isDirty_PAR_Txt = false;
      isDirty_PAR_OkresO = false;
    }
    public static SolraNix_PK_Odpis_ODP Provide(object parentControl) {
      return new SolraNix_PK_Odpis_ODP(parentControl);
    }

    /// <summary>
    /// Any program left from an earlier row is terminated before a new one is requested, and the
    /// waiting-text program is started before the PKOdpis task runs.
    /// </summary>
    private void RowInitialize() {
      if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
      ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
      // The text reads "Please wait - checking write-offs".
      ProgPlusiCentr.Run("Proszę czekać - sprawdzam odpisy");
      
      if (TaskPKOdpis != null) TaskPKOdpis.Terminate();
      TaskPKOdpis = PKOdpis.Provide(this);
      TaskPKOdpis.Run();
    }
    public virtual void Run() {
      
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      
      // RowLoadData stops the loop once CurrentDataRow is set, so at most one row is processed:
      // row 0 loads, then the call for row 1 returns false.
      for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber) { 
        RowInitialize();
        executionControl.ApplicationEvents();
      }

      // Terminate runs before the control leaves FormStack, so the task and the waiting program
      // are ended while the control is still registered.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      return;
    }

    /// <summary>
    /// Each null argument keeps that field's current value, for example a null ParamPAR_Txt leaves
    /// PAR_Txt unchanged. Non-null arguments are written to the backing fields directly, so no
    /// dirty flag or update event fires.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_AMOR, int? ParamPAR_Mc_AMOR, bool? ParamRET_Sa_bledy, int? ParamRET_Ile_Przekazan, bool? ParamPAR_Txt, int? ParamPAR_OkresO) {
      if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
      if (ParamPAR_Rok_AMOR != null) PAR_Rok_AMOR.field_Rok = (int)ParamPAR_Rok_AMOR;
      if (ParamPAR_Mc_AMOR != null) PAR_Mc_AMOR.field_Miesiac = (int)ParamPAR_Mc_AMOR;
      if (ParamRET_Sa_bledy != null) field_RET_Sa_bledy = (bool)ParamRET_Sa_bledy;
      if (ParamRET_Ile_Przekazan != null) field_RET_Ile_Przekazan = (int)ParamRET_Ile_Przekazan;
      if (ParamPAR_Txt != null) field_PAR_Txt = (bool)ParamPAR_Txt;
      if (ParamPAR_OkresO != null) field_PAR_OkresO = (int)ParamPAR_OkresO;
      Run();
    }
    /// <summary>
    /// The task is ended before the waiting program.
    /// </summary>
    public virtual void Terminate() {
      if (TaskPKOdpis != null) TaskPKOdpis.Terminate();
      if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
    }
    public virtual void CloseForm() {
      if (TaskPKOdpis != null) TaskPKOdpis.CloseForm();
      if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
    }

    /// <summary>
    /// Keys are disabled during the load and enabled again on every return path; ResetDirty runs
    /// whether the load succeeded or not.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      if ((executionControl.CurrentDataRow != -1) && true) { executionControl.DisableKeys = false; return false; }
      bool success = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (success) { ResetDirty(); executionControl.DisableKeys = false; return true; }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Always true, so row 0 is accepted.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      return true;
    }

    /// <summary>
    /// Does not pass the keys to the task or to the waiting program, and always reports false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }

  }
}
