/*
 * Looks up the parameter row whose Program is "AMOR", whose RokS matches the year read through
 * parent.parent.parent.PAR_Rok_S_Nowy and whose Parametr is "CZY_ZAMKN", sets its
 * Logiczny.Tak_Nie_P flag to false and writes it back. Run pushes an ExecutionControl on FormStack
 * and prepares the filtered source in InitDatabase. It then drives a row loop: RowLoadData calls
 * DataInitialize to run the lookup, and RowInitialize sets the flag before the Write for the
 * active mode. The loop makes at most one pass, and Param_dod starts this task from its
 * TaskFinalize after its own copy loop.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using KmpRuntime = KMPRuntime.Lang.Runtime;
using KmpLanguage = KMPRuntime.Lang.Language;

using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;



using KMPTable = RalsaDex;



namespace ZenteNor.Nowa_warstwa
{
  public class Nowy_rok_niezamkn_
  {
    /// <summary>
    /// Built by InitDatabase and re-queried on every DataInitialize call; it stays null until
    /// InitDatabase runs, and each use checks for null first.
    /// </summary>
    DataEngine DataSource0tableparamdod;


    //
    //  Model Table Object Definitions
    //
    public KMPTable.Tableparamdod tableparamdodLink0 = new KMPTable.Tableparamdod();

    //
    //  Other regular variables
    //
    public ExecutionControl executionControl;
    public FieldStack reflect;




    //
    //  Parent control definition
    //
    [ParentProgramAttribute(false, true)]
    public Param_dod parent;

    //
    //  Constructor
    //
    //  Calls the initialization procedure.
    //
    public Nowy_rok_niezamkn_()
    {

      RegisterFields();

    }

    public Nowy_rok_niezamkn_(Param_dod parentControl)
    {

      // The parent must be set before Run, because DataInitialize reaches the new year through
      // parent.parent.parent.
      parent = parentControl;

      RegisterFields();

    }

    void RegisterFields()
    {

      reflect = new FieldStack(this, false);

      tableparamdodLink0.RegisterProgram(reflect);

      tableparamdodLink0.RegisterRokS(reflect);

      tableparamdodLink0.RegisterParametr(reflect);

      tableparamdodLink0.RegisterLogiczny(reflect);

    }

    void ResetDirty()
    {

      tableparamdodLink0.ResetDirty();

    }


    public static Nowy_rok_niezamkn_ Provide(Param_dod parentControl)
    {

      return new Nowy_rok_niezamkn_(parentControl);

    }

    void RowInitialize()
    {

      // Runs after DataInitialize has read the row, so this false replaces whatever value was
      // loaded before Write stores the row.
      tableparamdodLink0.Logiczny.Tak_Nie_P = false;

    }

    void InitDatabase()
    {

      tableparamdodLink0.SetFields("Program,RokS,Parametr,Logiczny");

      tableparamdodLink0.CreateTable();

      // Only the Min parameters appear in the filter; the Max values that DataInitialize also
      // supplies are not tested here.
      tableparamdodLink0.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");

      tableparamdodLink0.SetOrder(tableparamdodLink0.GetKey(1, true));

      DataSource0tableparamdod = tableparamdodLink0.GetSource();

    }

    public virtual void Run()
    {

      executionControl = new ExecutionControl('M', true, true, true, true);

      FormStack.Stack.Add(executionControl);

      InitDatabase();

      // RowLoadData returns false on any call made once CurrentDataRow is no longer -1, so after
      // the first pass stores 0 there, the second call ends the loop.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {

        RowInitialize();

        // The mode checks are separate ifs, so each mode flag that is set triggers its own Write
        // of the same row.
        if (executionControl.IsCreateMode == true)
        {

          tableparamdodLink0.Write();

        }

        if (executionControl.IsUpdateMode == true)
        {

          tableparamdodLink0.Write();

        }

        if (executionControl.IsSelectMode == true)
        {

          tableparamdodLink0.Write();

        }

        if (executionControl.IsDeleteMode == true)
        {

          tableparamdodLink0.Write();

        }

        executionControl.ApplicationEvents();

      }

      Terminate();

      FormStack.Stack.Remove(executionControl);

    }

    //
    //  Terminate subroutine
    //
    public virtual void Terminate()
    {

    }

    //
    //  Close form
    //
    public virtual void CloseForm()
    {
    }

    //
    //  Load data.
    //
    public virtual Boolean RowLoadData(int RowNumber)
    {

      executionControl.DisableKeys = true;

      //  Data Load

      Boolean Found;

      //  Client Area Cycle, EndCondition check

      Boolean EndCondition = true;

      // EndCondition is fixed true, so this guard ends the loop on every call after CurrentDataRow
      // has been set; DisableKeys is cleared before returning so keys are not left disabled.
      if (executionControl.CurrentDataRow != -1)
      {

        if (EndCondition == true)
        {

          executionControl.DisableKeys = false;

          return false;

        }

      }

      Found = DataInitialize(RowNumber);

      executionControl.CurrentDataRow = RowNumber;

      if (Found == true)
      {

        ResetDirty();

        executionControl.DisableKeys = false;

        return true;

      }
      else
      {

        ResetDirty();

        executionControl.DisableKeys = false;

        return false;

      }

    }

    /// <summary>
    /// Returns true whether or not a record matched, so a missing record does not stop the pass; in
    /// that case the row is blanked to empty Program and Parametr, Rok 0 and a false flag, and it
    /// is written in that state.
    /// </summary>
    Boolean DataInitialize(int RowNumber)
    {

      tableparamdodLink0.ResetIdentity();

      // load data into a DataSource and check if the record exists
      if (DataSource0tableparamdod != null)
      {

        DataSource0tableparamdod.AddQuery("ProgramMin", tableparamdodLink0.PrepareProgram("AMOR"));

        DataSource0tableparamdod.AddQuery("ProgramMax", tableparamdodLink0.PrepareProgram("AMOR"));

        DataSource0tableparamdod.AddQuery("RokSMin", tableparamdodLink0.PrepareRokS(parent.parent.parent.PAR_Rok_S_Nowy.Rok));

        DataSource0tableparamdod.AddQuery("RokSMax", tableparamdodLink0.PrepareRokS(parent.parent.parent.PAR_Rok_S_Nowy.Rok));

        DataSource0tableparamdod.AddQuery("ParametrMin", tableparamdodLink0.PrepareParametr("CZY_ZAMKN"));

        DataSource0tableparamdod.AddQuery("ParametrMax", tableparamdodLink0.PrepareParametr("CZY_ZAMKN"));

        DataSource0tableparamdod.ReinitSource();

      }

      if (DataSource0tableparamdod != null)
      {

        if (DataSource0tableparamdod.HasRow(0))
        {

          DataRowView DataRow = DataSource0tableparamdod.ReadRow(0);

          tableparamdodLink0.ReadIdentity(DataRow);

          tableparamdodLink0.ReadProgram(DataRow);

          tableparamdodLink0.ReadRokS(DataRow);

          tableparamdodLink0.ReadParametr(DataRow);

          tableparamdodLink0.ReadLogiczny(DataRow);

        }
        else
        {

          tableparamdodLink0.ResetIdentity();

          tableparamdodLink0.Program = "";

          tableparamdodLink0.RokS.Rok = 0;

          tableparamdodLink0.Parametr = "";

          tableparamdodLink0.Logiczny.Tak_Nie_P = false;

        }

      }

      return true;

    }

    //
    //  Method: ProcessKeys
    //
    public virtual Boolean ProcessKeys(Boolean sendKeyBack)
    {

      return false;

    }


  }

}
