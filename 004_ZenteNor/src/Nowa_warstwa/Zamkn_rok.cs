/*
 * Looks up the parameter row with Program "AMOR", RokS equal to parent.parent.PAR_Rok_S_Stary.Rok
 * and Parametr "CZY_ZAMKN", sets its Logiczny.Tak_Nie_P flag to true and saves it with Update. Run
 * pushes an ExecutionControl on FormStack and prepares the filtered source in InitDatabase. It
 * then runs a row loop in which DataInitialize performs the lookup and RowInitialize sets the flag
 * before the Update for the active mode. Because the end condition is fixed true, the loop makes
 * at most one pass.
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
  public class Zamkn_rok
  {
    /// <summary>
    /// Null until InitDatabase runs; DataInitialize checks it before re-querying.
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
    public ParAMOR parent;

    //
    //  Constructor
    //
    //  Calls the initialization procedure.
    //
    public Zamkn_rok()
    {

      RegisterFields();

    }

    public Zamkn_rok(ParAMOR parentControl)
    {

      // Must be set before Run, since DataInitialize reads the old year through parent.parent.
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


    public static Zamkn_rok Provide(ParAMOR parentControl)
    {

      return new Zamkn_rok(parentControl);

    }

    void RowInitialize()
    {

      // Set after DataInitialize has read the row, so true replaces the stored value before
      // Update.
      tableparamdodLink0.Logiczny.Tak_Nie_P = true;

    }

    void InitDatabase()
    {

      tableparamdodLink0.SetFields("Program,RokS,Parametr,Logiczny");

      tableparamdodLink0.CreateTable();

      // Only the Min parameters are tested; the Max values added in DataInitialize are not used by
      // this filter.
      tableparamdodLink0.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");

      tableparamdodLink0.SetOrder(tableparamdodLink0.GetKey(1, true));

      DataSource0tableparamdod = tableparamdodLink0.GetSource();

    }

    public virtual void Run()
    {

      executionControl = new ExecutionControl('M', true, true, true, true);

      FormStack.Stack.Add(executionControl);

      InitDatabase();

      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {

        RowInitialize();

        // Create, update and delete modes all save with Update. Select mode has no branch, so
        // nothing is saved in that mode.
        if (executionControl.IsCreateMode == true)
        {

          tableparamdodLink0.Update();

        }

        if (executionControl.IsUpdateMode == true)
        {

          tableparamdodLink0.Update();

        }

        if (executionControl.IsDeleteMode == true)
        {

          tableparamdodLink0.Update();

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

      // EndCondition is fixed true, so any call after CurrentDataRow has been set (for example to
      // 0 by the first pass) returns false and ends the loop.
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
    /// Re-queries the source on each call and reports true whether or not a row was found. With no
    /// match, the row is blanked to empty Program and Parametr, Rok 0 and a false flag.
    /// </summary>
    Boolean DataInitialize(int RowNumber)
    {

      tableparamdodLink0.ResetIdentity();

      // load data into a DataSource and check if the record exists
      if (DataSource0tableparamdod != null)
      {

        DataSource0tableparamdod.AddQuery("ProgramMin", tableparamdodLink0.PrepareProgram("AMOR"));

        DataSource0tableparamdod.AddQuery("ProgramMax", tableparamdodLink0.PrepareProgram("AMOR"));

        // Uses the old year from PAR_Rok_S_Stary, whereas Nowy_rok_niezamkn_ uses the new year
        // through one more parent hop.
        DataSource0tableparamdod.AddQuery("RokSMin", tableparamdodLink0.PrepareRokS(parent.parent.PAR_Rok_S_Stary.Rok));

        DataSource0tableparamdod.AddQuery("RokSMax", tableparamdodLink0.PrepareRokS(parent.parent.PAR_Rok_S_Stary.Rok));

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
