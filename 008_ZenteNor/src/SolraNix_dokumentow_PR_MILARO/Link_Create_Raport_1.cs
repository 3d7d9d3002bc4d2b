/*
 * Writes one Raport row for the current user and the document currently held in the grandparent's
 * tableAMDokOper, storing the description and number passed in. Run sets a flag on the
 * great-grandparent and configures the Raport table with a filter on operator and a composed key.
 * It then loops on RowLoadData, which calls DataInitialize to query for a matching row and either
 * read it or prepare a fresh one. RowInitialize then copies PAR_Opis and PAR_Nr onto that row
 * before it is written. Parameters and table columns are registered on a FieldStack at
 * construction, and the execution control sits on FormStack only while Run executes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using RalsaDex;

namespace ZenteNor.SolraNix_dokumentow_PR_MILARO
{
  public class Link_Create_Raport_1
  {
    ////////////////////////////////////////////////////////////////////////////
    // Generic function
    ////////////////////////////////////////////////////////////////////////////

    [ParentProgram(false, true)]
    public Kwoty_przrozch parent;

    /// <summary>
    /// Query engine taken from tableRaportLink3 in InitDatabase; DataInitialize skips both the
    /// query and the read while it is null.
    /// </summary>
    private DataEngine DataSource3tableRaport;

    /// <summary>
    /// Row buffer for the Raport table: DataInitialize fills it from the query or with fresh
    /// values, RowInitialize overwrites its description and number, and Run writes it.
    /// </summary>
    public TableRaport tableRaportLink3 = new TableRaport();

    /// <summary>Auxiliary constructor</summary>
    public Link_Create_Raport_1() 
    {
      // Both constructors register fields, so reflect exists before Run or any caller uses it.
      RegisterFields();
    }

    /// <summary>Auxiliary constructor with parent control</summary>
    public Link_Create_Raport_1(Kwoty_przrozch parentControl) 
    {
      parent = parentControl; RegisterFields();
    }

    #region Local/formatting ParamPAR_Nr
    private const string format_PAR_Nr = "###";
    public virtual string FormatPAR_Nr { get {return format_PAR_Nr;}}
    #endregion

    /// <summary>
    /// Created anew on every Run and pushed onto FormStack for the duration of that call.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;

    /// <summary>field PAR_Nr</summary>
    public int field_PAR_Nr;

    /// <summary>property field PAR_Nr</summary>
    public virtual int PAR_Nr 
    { 
      get {return field_PAR_Nr;} 
      set 
      {
        // Assigning the current value again is ignored, so it neither marks the field dirty nor
        // raises eventUpdate_PAR_Nr.
        if (field_PAR_Nr != value)
        {
          field_PAR_Nr = value; 

          isDirty_PAR_Nr = true;

          if (eventUpdate_PAR_Nr != null)
            eventUpdate_PAR_Nr(this, null);
        }
      }
    }

    /// <summary>field string value of PAR Nr</summary>
    public virtual string PAR_Nr_String
    {
      get { return Language.Str(PAR_Nr, format_PAR_Nr); }
      // Text is parsed with the same format_PAR_Nr the getter uses for display, and the result
      // goes through the property, so dirty tracking and the event still apply.
      set { PAR_Nr = Language.ValInt(value, format_PAR_Nr, null, 0); }
    }

    /// <summary>field PAR_Nr is dirty if updated</summary>
    public bool isDirty_PAR_Nr;

    #region Field PAR Opis
    private DataS_Opis data_PAR_Opis = new DataS_Opis();
    public virtual DataS_Opis PAR_Opis { get {return data_PAR_Opis;}}
    #endregion


    /// <summary>name of events which subscribe to the field</summary>
    public event System.EventHandler eventUpdate_PAR_Nr;

    #region Reflection stack

    void RegisterFields()
    {
      // local parameter fields
      reflect = new KMPRuntime.Lang.FieldStack(this, false);

      // The registration supplies a getter, a setter through the property (dirty flag and event),
      // a raw setter writing field_PAR_Nr directly, and a reader for the dirty flag.
      reflect.Register("PAR Nr", null, typeof(int),
        delegate() { return PAR_Nr; },
        delegate(object val) { PAR_Nr = (int)val; },
        delegate(object val) { field_PAR_Nr = (int)val; },
        delegate() { return isDirty_PAR_Nr; }
        );

      PAR_Opis.Register(reflect, "PAR Opis");

      // The table columns go onto the same FieldStack as the parameters, so one stack exposes
      // both.
      tableRaportLink3.RegisterOperator(reflect);
      tableRaportLink3.RegisterKlucz(reflect);
      tableRaportLink3.RegisterSOpis(reflect);
      tableRaportLink3.RegisterNrBledu(reflect);
    }

    /// <summary>
    /// Called after each row load, so the dirty flags afterwards reflect only changes made after
    /// loading.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_PAR_Nr = false;
      PAR_Opis.isDirty_S_Opis = false;

      tableRaportLink3.ResetDirty();
    }
    #endregion

    #region Generated code
    private void TaskInitialize()
    {
      // The chain parent.parent.parent must be fully set, or this first step of Run fails before
      // any table work.
      parent.parent.parent.v_sa_bledy = true;
      return;
    }
    private void RowInitialize()
    {
      // Insert to: Raport
      tableRaportLink3.SOpis.S_Opis = PAR_Opis.S_Opis;
      tableRaportLink3.NrBledu = PAR_Nr;
      return;
    }
    private void InitDatabase()
    {
      tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
      tableRaportLink3.CreateTable();
      // The filter reads only the OperatorMin and KluczMin values that DataInitialize adds before
      // each query.
      tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
      tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));
      // The source is taken only after fields, filter and order are configured.
      DataSource3tableRaport = tableRaportLink3.GetSource();
      return;
    }
    #endregion
    #region Generated code
    /// <summary>Provide instance fresh start of Link_Create_Raport_1</summary>
    public static Link_Create_Raport_1 Provide(Kwoty_przrozch parentControl)
    {
      // Each call returns a new instance bound to parentControl; nothing is reused.
      return new Link_Create_Raport_1(parentControl);
    }
    #endregion



    #region Generated code
    /// <summary>Frame: Run Link_Create_Raport_1</summary>
    public virtual void Run() 
    {
      // Attach control to the execution stack
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);

      // Additional initialization
      TaskInitialize();

      // Create Tables (non)
      InitDatabase();

      // detail: General Page
      for (int ix = 0; RowLoadData(ix) ; ix++)
      {
        // Prepare mapping
        RowInitialize();

        // Write data record
        if (executionControl.IsCreateMode) { tableRaportLink3.Write(); }
        // Each mode test is independent, so when several modes are active the same row is written
        // once per active mode.
        if (executionControl.IsUpdateMode) { tableRaportLink3.Write(); }
        if (executionControl.IsSelectMode) { tableRaportLink3.Write(); }
        if (executionControl.IsDeleteMode) { tableRaportLink3.Write(); }

        executionControl.ApplicationEvents();
      }

      // Final/closing activities
      Terminate();

      // Remove control from the execution stack
      FormStack.Stack.Remove(executionControl);
    }
    #endregion

    #region Run variant with initial parameters

    /// <summary>Run Link_Create_Raport_1 with initial parameters</summary>
    public virtual void Run(int? ParamPAR_Nr, string ParamPAR_Opis) 
    {
      // Provide initial parameter values
      if (ParamPAR_Nr != null) field_PAR_Nr = (int) ParamPAR_Nr;
      // Values go straight to the backing fields and bypass the setters, so no dirty flag is set
      // and no event fires; a null ParamPAR_Nr keeps the current number, while the description is
      // always assigned.
      PAR_Opis.field_S_Opis = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Opis, PAR_Opis.FormatS_Opis);

      // Usual Run
      Run();
    }
    #endregion

    #region Finalizing
    /// <summary>Terminate Link_Create_Raport_1</summary>
    public virtual void Terminate() 
    {
    }

    /// <summary>Close form of Link_Create_Raport_1</summary>
    public virtual void CloseForm() 
    {
    }
    #endregion

    #region Row Load Data

    /// <summary>Load and provide data values, perform mapping</summary>
    public virtual bool RowLoadData(int RowNumber) 
    {
      // Prepare Execution Control
      executionControl.DisableKeys = true;

      bool oneTimeOnly = true;

      // Check on data load
      #region First row optimization
      if (executionControl.CurrentDataRow != -1)
      {
        // oneTimeOnly is always true, so any call after CurrentDataRow has been set returns false;
        // if CurrentDataRow starts at -1, ix 0 loads a row and ix 1 ends the loop, so Run handles
        // a single row.
        if (oneTimeOnly)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      #endregion

      
      #region Data mapping
      // DataInitialize always returns true, so this call returns through the branch below and the
      // closing block after it is not reached.
      bool rowExists = DataInitialize(RowNumber);
      
      // Recording the row number here is what makes the next call stop at the check above.
      executionControl.CurrentDataRow = RowNumber;

      if (rowExists)
      {
        // Reset dirty flags
        ResetDirty();

        // Enable all keys
        executionControl.DisableKeys = false;
        return true;
      }
      #endregion

      
      #region First time initialization
      // Reset dirty flags
      ResetDirty();

      // Enable all keys
      executionControl.DisableKeys = false;
      return false;
      #endregion
    }

    #endregion

    #region Data Initialize

    /// <summary>Provide Data initialization, use RowNumber for ordering</summary>
    private bool DataInitialize(int RowNumber) 
    {
      // Fill the data
      tableRaportLink3.ResetIdentity();

      if (DataSource3tableRaport != null)
      {
        DataSource3tableRaport.AddQuery(
          "OperatorMin", 
          tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
        DataSource3tableRaport.AddQuery(
          "OperatorMax", 
          tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
        // The key concatenates Rok, Mies, GrpNum, NR_dokumentu, SyDok, KRST and NrInw in that
        // order, with the numeric parts formatted; the else branch below rebuilds the same string.
        DataSource3tableRaport.AddQuery(
          "KluczMin", 
          tableRaportLink3.PrepareKlucz(
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + 
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + 
            parent.parent.tableAMDokOper.GrpNum + 
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + 
            parent.parent.tableAMDokOper.SyDok + 
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + 
            parent.parent.tableAMDokOper.NrInw));
        DataSource3tableRaport.AddQuery(
          "KluczMax", 
          tableRaportLink3.PrepareKlucz(
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + 
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + 
            parent.parent.tableAMDokOper.GrpNum + 
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + 
            parent.parent.tableAMDokOper.SyDok + 
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + 
            parent.parent.tableAMDokOper.NrInw));

        // perform the query
        DataSource3tableRaport.ReinitSource();
      }

      // read source row
      if (DataSource3tableRaport != null)
      {
        // Only row 0 is read, whatever RowNumber is; its identity is read together with every
        // column.
        if (DataSource3tableRaport.HasRow(0))
        {
          System.Data.DataRowView rowView = DataSource3tableRaport.ReadRow(0);

          tableRaportLink3.ReadIdentity(rowView);
          tableRaportLink3.ReadOperator(rowView);
          tableRaportLink3.ReadKlucz(rowView);
          tableRaportLink3.ReadSOpis(rowView);
          tableRaportLink3.ReadNrBledu(rowView);

        }
        else
        {
          // Acquire fresh row
          tableRaportLink3.ResetIdentity();

          // The fresh row gets the same operator and key values that were used as query
          // parameters.
          tableRaportLink3.Operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
          tableRaportLink3.Klucz.Komentarz = 
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + 
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + 
            parent.parent.tableAMDokOper.GrpNum + 
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + 
            parent.parent.tableAMDokOper.SyDok + 
            KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + 
            parent.parent.tableAMDokOper.NrInw;
          // These defaults are temporary, because RowInitialize replaces both the description and
          // the number before the write.
          tableRaportLink3.SOpis.S_Opis = "";
          tableRaportLink3.NrBledu = 0;
        }
      }

      // The result is true even when nothing matched, because the else branch has prepared a fresh
      // row.
      return true;
    }
    #endregion


    #region ProcessKeys method

    /// <summary>Provide processing of function keys and action keys</summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // No key is handled here; the method returns false whatever sendKeyBack is.
      return false;
    }

    #endregion
  }
}
