/*
 * Saves one cost-station record from the values edited in the parent Edycja program. Run builds
 * the query in InitDatabase. RowLoadData and DataInitialize then look up the record by the year,
 * plant and station keys taken from the parent, reading it when found or filling a blank record
 * with those keys when not. RowInitialize copies the parent's name, address and three description
 * fields onto the record, and Run writes it in create, update, select or delete mode. TaskFinalize
 * then queues Esc, and Terminate drops the data source.
 */
using System;
using System.Collections;

using System.Data;
using System.Drawing.Text;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

using ZenteNor.AllPrograms;
using RalsaDex;
using ZenteNor.Const;

namespace ZenteNor.P_Stanowiska_kosztow
{
  /// <summary>
  /// parent must be set before Run, since DataInitialize reads keys from parent and from
  /// parent.parent.parent.
  /// </summary>
  public class Zapisz
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;

    [ParentProgram(false, true)]
    public Edycja parent;

    /// <summary>
    /// Null before InitDatabase and after Terminate; DataInitialize skips the lookup while it is
    /// null.
    /// </summary>
    private DataEngine DataSource0tableAMStanKosz;

    /// <summary>
    /// The single record buffer; all twelve selected columns are registered and written back.
    /// </summary>
    public RalsaDex.TableAMStanKosz tableAMStanKoszLink0 = new RalsaDex.TableAMStanKosz();

    /// <summary>
    /// Zapisz()
    /// </summary>
    public Zapisz()
    {
      RegisterFields();
    }

    /// <summary>
    /// Zapisz()
    /// </summary>
    public Zapisz(Edycja parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Define class fields
    /// </summary>
    private void RegisterFields()
    {
      // A fresh registry is made for this instance; each column of the buffer registers itself in
      // it below.
      reflect = new FieldStack(this, false);

      tableAMStanKoszLink0.RegisterRok(reflect);
      tableAMStanKoszLink0.RegisterSyZak(reflect);
      tableAMStanKoszLink0.RegisterSyStan(reflect);
      tableAMStanKoszLink0.RegisterNaStan(reflect);
      tableAMStanKoszLink0.RegisterAdStan(reflect);
      tableAMStanKoszLink0.RegisterZlecenia(reflect);
      tableAMStanKoszLink0.RegisterOpis1(reflect);
      tableAMStanKoszLink0.RegisterOpis2(reflect);
      tableAMStanKoszLink0.RegisterOpis3(reflect);
      tableAMStanKoszLink0.RegisterLpDzWyp(reflect);
      tableAMStanKoszLink0.RegisterKontoWyp(reflect);
      tableAMStanKoszLink0.RegisterKontoUmorz(reflect);
    }

    private void ResetDirty()
    {
      // Called after each load, so the values read from the database do not count as edits.
      tableAMStanKoszLink0.ResetDirty();
    }

    /// <summary>
    /// Zapisz.Provide
    /// </summary>
    public static Zapisz Provide(Edycja parentControl)
    {
      return new Zapisz(parentControl);
    }

    /// <summary>
    /// Automatically called once when Run() was called, at end of dialog processing.
    /// </summary>
    private void TaskFinalize()
    {
      // Send ESCAPE
      Keyboard.KeyPut(EventDefs.KeyEsc);
    }

    /// <summary>
    /// Automatically called once for each row of data from database.
    /// </summary>
    private void RowInitialize()
    {
      // Overwrites the loaded or default values with the parent's edits; Zlecenia, LpDzWyp,
      // KontoWyp and KontoUmorz keep what DataInitialize set.
      tableAMStanKoszLink0.NaStan = parent.v_NaStan.nazwa_1;
      tableAMStanKoszLink0.AdStan = parent.v_AdStan.Ulica;
      tableAMStanKoszLink0.Opis1 = parent.v_Opis1.Komentarz;
      tableAMStanKoszLink0.Opis2 = parent.v_Opis2.Komentarz;
      tableAMStanKoszLink0.Opis3 = parent.v_Opis3.Komentarz;
    }

    /// <summary>
    /// Allocate database resource for enclosed files
    /// </summary>
    private void InitDatabase()
    {
      tableAMStanKoszLink0.SetFields("Rok,SyZak,SyStan,NaStan,AdStan,Zlecenia,Opis1,Opis2,Opis3,LpDzWyp,KontoWyp,KontoUmorz");
      tableAMStanKoszLink0.CreateTable();
      // The filter reads only the Min parameters; the Max values are added beside them in
      // DataInitialize.
      tableAMStanKoszLink0.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
      tableAMStanKoszLink0.SetOrder(tableAMStanKoszLink0.GetKey(1, true));
      // Parameters depend on the parent at load time, so they are added in DataInitialize rather
      // than here.
      DataSource0tableAMStanKosz = tableAMStanKoszLink0.GetSource();
    }

    /// <summary>
    /// Execute
    /// </summary>
    public virtual void Run()
    {
      // A new control for each run, pushed on FormStack until Run ends.
      executionControl = new ExecutionControl('M', false, true, true, false);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // Because RowLoadData stops every call made after CurrentDataRow leaves -1, the body runs at
      // most once.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        // The same Write call is made in each of the four modes checked.
        if (executionControl.IsCreateMode) tableAMStanKoszLink0.Write();
        if (executionControl.IsUpdateMode) tableAMStanKoszLink0.Write();
        if (executionControl.IsSelectMode) tableAMStanKoszLink0.Write();
        if (executionControl.IsDeleteMode) tableAMStanKoszLink0.Write();
        executionControl.ApplicationEvents();
      }
      // Esc is queued before Terminate.
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Terminate
    /// </summary>
    public virtual void Terminate()
    {
      CloseForm();
      DataSource0tableAMStanKosz = null;
      tableAMStanKoszLink0.ResetIdentity();
    }

    /// <summary>
    /// CloseForm
    /// </summary>
    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Load data
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool dataLoaded;
      // isQuit is always true, so any call made when CurrentDataRow is not -1 returns false; for
      // example, after row 0 is loaded, the call for row 1 ends the loop.
      bool isQuit = true;
      isQuit = isQuit || Keyboard.PoolEscKey();
      if (executionControl.CurrentDataRow != -1)
      {
        if (isQuit)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // Reached only while CurrentDataRow is -1; the row number is stored right after, which makes
      // the next call stop.
      dataLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (dataLoaded)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    private bool DataInitialize(int RowNumber)
    {
      tableAMStanKoszLink0.ResetIdentity();
      if (DataSource0tableAMStanKosz != null)
      {
  	    // The year is taken three levels up the parent chain; plant and station come from the edit
  	    // fields.
  	    DataSource0tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
  	    DataSource0tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
  	    DataSource0tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink0.PrepareSyZak((decimal)parent.v_SyZak.SY_zakladu_Z));
  	    DataSource0tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink0.PrepareSyZak((decimal)parent.v_SyZak.SY_zakladu_Z));
  	    DataSource0tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink0.PrepareSyStan((decimal)parent.v_SyStan.Konto_anal_));
  	    DataSource0tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink0.PrepareSyStan((decimal)parent.v_SyStan.Konto_anal_));
        DataSource0tableAMStanKosz.ReinitSource();
      }
      if (DataSource0tableAMStanKosz != null)
      {
        // Only the first matching row is used.
        if (DataSource0tableAMStanKosz.HasRow(0))
        {
          DataRowView dr = DataSource0tableAMStanKosz.ReadRow(0);
          tableAMStanKoszLink0.ReadIdentity(dr);
          tableAMStanKoszLink0.ReadRok(dr);
          tableAMStanKoszLink0.ReadSyZak(dr);
          tableAMStanKoszLink0.ReadSyStan(dr);
          tableAMStanKoszLink0.ReadNaStan(dr);
          tableAMStanKoszLink0.ReadAdStan(dr);
          tableAMStanKoszLink0.ReadZlecenia(dr);
          tableAMStanKoszLink0.ReadOpis1(dr);
          tableAMStanKoszLink0.ReadOpis2(dr);
          tableAMStanKoszLink0.ReadOpis3(dr);
          tableAMStanKoszLink0.ReadLpDzWyp(dr);
          tableAMStanKoszLink0.ReadKontoWyp(dr);
          tableAMStanKoszLink0.ReadKontoUmorz(dr);
        }
        else
        {
					// With no stored record, the keys come from the parent cast to long and every
					// other column gets an empty or zero default, so Write receives a complete
					// record.
					tableAMStanKoszLink0.ResetIdentity();
          tableAMStanKoszLink0.Rok = (long)parent.parent.parent.v0_Rok.Rok;
          tableAMStanKoszLink0.SyZak = (long)parent.v_SyZak.SY_zakladu_Z;
          tableAMStanKoszLink0.SyStan = (long)parent.v_SyStan.Konto_anal_;
          tableAMStanKoszLink0.NaStan = "";
          tableAMStanKoszLink0.AdStan = "";
          tableAMStanKoszLink0.Zlecenia = false;
          tableAMStanKoszLink0.Opis1 = "";
          tableAMStanKoszLink0.Opis2 = "";
          tableAMStanKoszLink0.Opis3 = "";
          tableAMStanKoszLink0.LpDzWyp = 0;
          tableAMStanKoszLink0.KontoWyp = "";
          tableAMStanKoszLink0.KontoUmorz = "";
        }
      }
      // Returns true even when the source is null, leaving the buffer only reset.
      return true;
    }

    /// <summary>
    /// ProcessKeys
    /// </summary>
    public virtual bool ProcessKeys(Boolean sendKeyBack)
    {
      // No keys are handled here; the result is false in every case.
      return false;
    }
  }
}
