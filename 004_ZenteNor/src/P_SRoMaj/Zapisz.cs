using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.Windows.Forms;
using KMPRuntime.Report;

namespace ZenteNor.P_SRoMaj

{
  /// <summary>
  /// Save record into AMRoMaj
  /// </summary>
  public  class Zapisz 
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false,true)]
    public Edycja parent;

    /// Access link for table AMRoMaj
    public RalsaDex.TableAMRoMaj tableAMRoMajLink0 = new RalsaDex.TableAMRoMaj();
    private DataEngine DataSource0tableAMRoMaj;

    public Zapisz()
    {
      RegisterFields();
    }

    public Zapisz(Edycja parentControl)
    {
      // Parameters Passing for internal tables
      parent = parentControl;
      RegisterFields();
    }

    /// Fields registering in reflection mechanism
    private void RegisterFields()
    {
      // Fields registering in reflection mechanism
      reflect = new FieldStack(this,false);
      tableAMRoMajLink0.RegisterRok(reflect);
      tableAMRoMajLink0.RegisterSyRoMaj(reflect);
      tableAMRoMajLink0.RegisterNaRoMaj(reflect);
      tableAMRoMajLink0.RegisterSyGrRoMaj(reflect);
      tableAMRoMajLink0.RegisterOpis(reflect);
    }

    /// Reset dirty flags for all table's fields
    private void ResetDirty()
    {
      tableAMRoMajLink0.ResetDirty(); // Set virgin state
    }

    /// Static creation procedure. Initializes the class in one line
    public static Zapisz Provide(Edycja parentControl)
    {
      Zapisz obj = new Zapisz(parentControl);
      return obj;
    }


    /// <summary>
    /// Row finalize
    /// </summary>
    private void RowFinalize()
    {
      tableAMRoMajLink0.NaRoMaj = parent.v_NaRodzMaj.nazwa_1;  
      tableAMRoMajLink0.SyGrRoMaj = parent.v_SyGrpRoMaj.SySlownik;  
      tableAMRoMajLink0.Opis = parent.v_Opis.S_Opis;  
    }

    /// Database initialization code
    private void InitDatabase()
    {
      // Initialize tableAMRoMaj
      tableAMRoMajLink0.SetFields("Rok,SyRoMaj,NaRoMaj,SyGrRoMaj,Opis");
      tableAMRoMajLink0.CreateTable();

      // Table constraints
      tableAMRoMajLink0.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
      // Order by the first key; the filter already narrows the source to a single year and kind.
      tableAMRoMajLink0.SetOrder(tableAMRoMajLink0.GetKey(1, true));
      DataSource0tableAMRoMaj = tableAMRoMajLink0.GetSource();
    }

    /// <summary>
    /// Main Program Runtime Method
    /// </summary>
    public virtual void Run()
    {
   
      // Create Execution control with MultiLine  mode
      executionControl = new ExecutionControl('M',   /* Runtime mode */
        true,         /* Refresh */
        true,         /* Repeated Form Open */ 
        true,         /* Synchronizace */
        true);        /* Local Loop Events */
      // The control is pushed onto the form stack for the whole run and removed only after
      // Terminate.
      FormStack.Stack.Add(executionControl);

      InitDatabase();

      // SQL SELECT or INSERT or UPDATE or DELETE 
      int RowNumber;
      for(RowNumber = 0; RowLoadData(RowNumber); RowNumber++) 
      {
        // RowFinalize runs before every write, so the name, group and description always come from
        // the screen, not from the row that was read.
        RowFinalize(); // Row Finalize event  
        // INSERT or UPDATE or DELETE 
        if(executionControl.IsCreateMode) 
        { 
          // Every mode does the same Write, so the record is saved whether it was found or newly
          // prepared.
          tableAMRoMajLink0.Write(); // Write form fields to the table AMRoMaj  
        }	 
        if(executionControl.IsUpdateMode) 
        { 
          tableAMRoMajLink0.Write(); // Write form fields to the table AMRoMaj  
        }	 
        if(executionControl.IsSelectMode) 
        { 
          tableAMRoMajLink0.Write(); // Write form fields to the table AMRoMaj  
        }	 
        if(executionControl.IsDeleteMode) 
        { 
          tableAMRoMajLink0.Write(); // Write form fields to the table AMRoMaj  
        }	 
        executionControl.ApplicationEvents(); 
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() // Terminate signal on main program
    {
      CloseForm();

      // Clear DataSource 
      DataSource0tableAMRoMaj = null;
      // Identity is cleared on exit so a later Run starts without a key left over from this
      // record.
      tableAMRoMajLink0.ResetIdentity();
    }

    public virtual void CloseForm() // CloseForm
    {
    }


   /// <summary>
   /// Load one record from the database
   /// </summary>
   /// <param name="RowNumber">Row number in the form SQL array</param>
   public virtual bool RowLoadData(int RowNumber)
   {
      // Key fields are locked while a row loads and unlocked on every exit path below.
      executionControl.DisableKeys = true; // Disable Primary key changes in Updating mode

      bool Success;

      // Error exit
      bool EscapeKey = true;
      // EscapeKey starts true, so the OR is always true and PoolEscKey may never be called; any
      // call after the first therefore ends the loop.
      EscapeKey = EscapeKey || Keyboard.PoolEscKey();
      // CurrentDataRow is -1 only before the first row is read, so the first call always loads a
      // row and the next one always stops, giving one pass.
      if(executionControl.CurrentDataRow != -1) // Is CurrentDataRow Set?
      {
        // Force to end
        if(EscapeKey)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }

      // Block pool and initialize DataStack
      Success = DataInitialize(RowNumber);

      // Update Row Number
      executionControl.CurrentDataRow = RowNumber;

      // End Of Tale
      if(!Success)
      {
        // Dirty flags are cleared after loading so only later edits count as changes.
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }

      // DataStack to Fields
      ResetDirty();

      executionControl.DisableKeys = false;
      return true;
    }

    /// <summary>
    /// The block initialization from Database
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      // Reset identity
      tableAMRoMajLink0.ResetIdentity(); // Reset identity after DataSetup

      // Link query
      if(DataSource0tableAMRoMaj != null) 
      {
        // Filling SELECT variables
        DataSource0tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
        // The Max parameters are filled with the same values as the Min ones, while the where
        // filter uses only the Min names.
        DataSource0tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
        DataSource0tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink0.PrepareSyRoMaj(parent.v_SyRodzMaj.SySlownik));
        DataSource0tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink0.PrepareSyRoMaj(parent.v_SyRodzMaj.SySlownik));
        DataSource0tableAMRoMaj.ReinitSource();
      }

      // Accept row
      if(DataSource0tableAMRoMaj != null) 
      {
        // Only row 0 is read whatever RowNumber is, since the filter on year and kind selects at
        // most the one matching entry.
        if(DataSource0tableAMRoMaj.HasRow(0))
        {
          // Detailed access
          DataRowView CurrentRow = DataSource0tableAMRoMaj.ReadRow(0);
          tableAMRoMajLink0.ReadIdentity(CurrentRow);
          tableAMRoMajLink0.ReadRok(CurrentRow);
          tableAMRoMajLink0.ReadSyRoMaj(CurrentRow);
          tableAMRoMajLink0.ReadNaRoMaj(CurrentRow);
          tableAMRoMajLink0.ReadSyGrRoMaj(CurrentRow);
          tableAMRoMajLink0.ReadOpis(CurrentRow);
        }
        else
        {
          // No entry exists for this year and kind, so identity is cleared before the key columns
          // are filled, letting the write below create a record instead of updating one.
          tableAMRoMajLink0.ResetIdentity();
          // The year comes from the form three parent levels up and is cast to long here, yet
          // passed as decimal when the query is prepared.
          tableAMRoMajLink0.Rok = (long)parent.parent.parent.v0_Rok.Rok; // Column :Rok 
          tableAMRoMajLink0.SyRoMaj = parent.v_SyRodzMaj.SySlownik; // Column :SyRoMaj 
          // The text columns start empty here; RowFinalize then overwrites them from the edit
          // screen before the write.
          tableAMRoMajLink0.NaRoMaj = ""; // Column :NaRoMaj 
          tableAMRoMajLink0.SyGrRoMaj = ""; // Column :SyGrRoMaj 
          tableAMRoMajLink0.Opis = ""; // Column :Opis 
        }
      }
      // DataInitialize never reports failure, so the end-of-data branch below is reached only
      // through the escape exit above.
      return true;
    }

    /// Virtual function for ProcessKeys
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }

  }
}
