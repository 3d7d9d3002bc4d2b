/*
 * Confirms and performs the deletion of one cost-station record chosen in the parent list program
 * Obsluga_wykazu. It first checks a modify right, then checks whether any materially responsible
 * persons are linked to the station. Run registers an ExecutionControl, checks the right in
 * TaskInitialize and builds both queries in InitDatabase. It then loops: RowLoadData reads the
 * station row and looks up the first linked row in the second table, which sets v_Sa_mat_odp.
 * RowInitialize then either shows a blocking message or asks for confirmation into v_odp, and the
 * mode checks in Run decide which table calls follow. TaskFinalize, Terminate and removing the
 * control from FormStack close the run, in that order.
 */
using System;
using System.Collections;

using System.Data;
using System.Drawing.Text;
using System.Reflection;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;

using ZenteNor.AllPrograms;
using RalsaDex;
using ZenteNor.Const;

namespace ZenteNor.P_Stanowiska_kosztow
{
  /// <summary>
  /// Public fields are registered in a FieldStack so the runtime can reach them by name. parent
  /// must be set, through the second constructor or Provide, before Run, because InitDatabase and
  /// DataInitialize read its keys.
  /// </summary>
  public class Kasuj
  {
    /// <summary>
    /// Created anew by each Run and pushed on FormStack; its mode flags decide which table calls
    /// the row loop makes.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Name-based registry filled by RegisterFields with getters, setters and dirty checks for the
    /// table columns and the local flags.
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Format passed to Language.Str and Language.ValBool whenever v_odp is converted to or from
    /// text.
    /// </summary>
    private const string format_v_odp = "X";

    /// <summary>
    /// v-odp
    /// </summary>
    public virtual string Formatv_odp { get { return format_v_odp; } }

    /// <summary>
    /// v-odp
    /// </summary>
    public virtual bool v_odp
    {
      get
      {
        return field_v_odp;
      }
      set
      {
        // Assigning the value it already holds does nothing, so the dirty flag and the update
        // event fire only on a real change; setting false over false leaves isDirty_v_odp
        // untouched.
        if (field_v_odp != value)
        {
          field_v_odp = value;
          isDirty_v_odp = true;
          if (_eventUpdate_v_odp != null)
          {
            // Listeners receive this object and null event arguments.
            _eventUpdate_v_odp(this, null);
          }
        }
      }
    }
    /// <summary>
    /// Writing this public field directly, as the raw setter registered in RegisterFields does,
    /// skips both the dirty flag and the event.
    /// </summary>
    public bool field_v_odp;
    /// <summary>
    /// Set by the setter on a change and cleared by ResetDirty each time RowLoadData finishes a
    /// load.
    /// </summary>
    public bool isDirty_v_odp;

    /// <summary>
    /// TNv-odp
    /// </summary>
    public virtual string v_odp_String
    {
      get
      {
        return Language.Str(v_odp, format_v_odp);
      }
      set
      {
        // Parses the text with the same format used by the getter, so a value read through
        // v_odp_String can be written back unchanged.
        v_odp = Language.ValBool(value, format_v_odp, null, false);
      }
    }

    private const string format_v_Sa_mat_odp = "X";

    /// <summary>
    /// v-Sa mat.odp
    /// </summary>
    public virtual string Formatv_Sa_mat_odp { get { return format_v_Sa_mat_odp; } }

    /// <summary>
    /// v-Sa mat.odp
    /// </summary>
    public virtual bool v_Sa_mat_odp
    {
      get
      {
        return field_v_Sa_mat_odp;
      }
      set
      {
        // Same change-only rule as v_odp: the flag and event follow only an actual change of
        // value.
        if (field_v_Sa_mat_odp != value)
        {
          field_v_Sa_mat_odp = value;
          isDirty_v_Sa_mat_odp = true;
          if (_eventUpdate_v_Sa_mat_odp != null)
          {
            _eventUpdate_v_Sa_mat_odp(this, null);
          }
        }
      }
    }
    /// <summary>
    /// Public backing field; the raw setter in RegisterFields writes here without marking it dirty.
    /// </summary>
    public bool field_v_Sa_mat_odp;
    public bool isDirty_v_Sa_mat_odp;

    /// <summary>
    /// TNv-Sa mat.odp
    /// </summary>
    public virtual string v_Sa_mat_odp_String
    {
      get
      {
        return Language.Str(v_Sa_mat_odp, format_v_Sa_mat_odp);
      }
      set
      {
        v_Sa_mat_odp = Language.ValBool(value, format_v_Sa_mat_odp, null, false);
      }
    }

    /// <summary>
    /// v-koniec
    /// </summary>
    public virtual RalsaDex.DataTak_Nie_P v_koniec { get { return data_v_koniec; } }
    /// <summary>
    /// Holds the quit flag: TaskInitialize sets it when the right is missing, and RowLoadData reads
    /// it to end the row loop.
    /// </summary>
    private RalsaDex.DataTak_Nie_P data_v_koniec = new RalsaDex.DataTak_Nie_P();

    /// <summary>
    /// Link to the list program that started this one; its tableAMStanKosz keys and its own
    /// parent's v0_Rok year supply every query parameter.
    /// </summary>
    [ParentProgram(false, true)]
    public Obsluga_wykazu parent;

    /// <summary>
    /// Source of station rows; it is null before InitDatabase and after Terminate, and
    /// DataInitialize treats null as no rows.
    /// </summary>
    public DataEngine DataSourcetableAMStanKosz;

    /// <summary>
    /// Source of linked rows; created in InitDatabase, but parameterized and reloaded for each row
    /// in DataInitialize.
    /// </summary>
    private DataEngine DataSource4tableAMSMOd;

    /// <summary>
    /// Referencja do modułu PlusiKomunikat_Plus_zabezp_
    /// </summary>
    public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

    /// <summary>
    /// Referencja do modułu iTN_decyzja
    /// </summary>
    public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

    /// <summary>
    /// Record buffer for the station row being deleted; only the three key columns are registered
    /// and selected.
    /// </summary>
    public RalsaDex.TableAMStanKosz tableAMStanKosz = new RalsaDex.TableAMStanKosz();
    /// <summary>
    /// Record buffer for the first linked row found for the current station.
    /// </summary>
    public RalsaDex.TableAMSMOd tableAMSMOdLink4 = new RalsaDex.TableAMSMOd();

    /// <summary>
    /// Kasuj()
    /// </summary>
    public Kasuj()
    {
      // Registration runs in every constructor because reflect is created there and the other
      // members rely on it.
      RegisterFields();
    }

    /// <summary>
    /// Kasuj()
    /// </summary>
    public Kasuj(Obsluga_wykazu parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Define class fields
    /// </summary>
    private void RegisterFields()
    {
      // A fresh registry is made for this instance; the table helpers and the local flags add
      // their entries to it below.
      reflect = new FieldStack(this, false);

      tableAMStanKosz.RegisterRok(reflect);
      tableAMStanKosz.RegisterSyZak(reflect);
      tableAMStanKosz.RegisterSyStan(reflect);
      tableAMSMOdLink4.RegisterRok(reflect);
      tableAMSMOdLink4.RegisterSyZak(reflect);
      tableAMSMOdLink4.RegisterSyStan(reflect);
      tableAMSMOdLink4.RegisterSyMOd(reflect);
      // Each entry gives the display name, the type, a getter, a setter through the property
      // (dirty flag plus event), a raw setter that writes only the field, and a dirty check.
      reflect.Register("v-odp", null, typeof(Boolean), () => { return v_odp; }, (val) => { v_odp = (bool)val; }, (val) => { field_v_odp = (bool)val; }, () => { return isDirty_v_odp; });
      reflect.Register("v-Sa mat.odp", null, typeof(Boolean), () => { return v_Sa_mat_odp; }, (val) => { v_Sa_mat_odp = (bool)val; }, (val) => { field_v_Sa_mat_odp = (bool)val; }, () => { return isDirty_v_Sa_mat_odp; });
      // v_koniec adds its own entry under the name given here.
      data_v_koniec.Register(reflect, "v-koniec");
    }

    /// <summary>
    /// Clears every change flag of this program and both record buffers, so later checks see only
    /// changes made after the last load.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_odp = false;
      isDirty_v_Sa_mat_odp = false;
      v_koniec.isDirty_Tak_Nie_P = false;
      tableAMStanKosz.ResetDirty();
      tableAMSMOdLink4.ResetDirty();
    }

    /// <summary>
    /// Kasuj.Provide
    /// </summary>
    public static Kasuj Provide(Obsluga_wykazu parentControl)
    {
      return new Kasuj(parentControl);
    }

    /// <summary>
    /// Automatically called once when Run() was called, at start of dialog processing.
    /// </summary>
    private void TaskInitialize()
    {
      // Without ST_MODYIND a message is shown and v_koniec is set, so the first RowLoadData
      // returns false and nothing is deleted; InitDatabase still runs afterwards.
      if (!Users.HasRight(AccessRights.ST_MODYIND))
      {
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.
          Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
        v_koniec.Tak_Nie_P = true;
      }
    }

    /// <summary>
    /// Automatically called once when Run() was called, at end of dialog processing.
    /// </summary>
    private void TaskFinalize()
    {
      // v_odp holds the answer for the last processed row; when it is true, an F2 key is queued
      // for whatever handles keys after this program.
      if (v_odp)
      {
      	// Send F2
       	Keyboard.KeyPut(EventDefs.KeyF2);
      }
    }

    /// <summary>
    /// Automatically called once for each row of data from database.
    /// </summary>
    private void RowInitialize()
    {
      // A linked row found by DataInitialize blocks deletion: the message is shown and v_odp is
      // forced to false. The next branch is then skipped because both tests read the same flag.
      if (v_Sa_mat_odp)
      {
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.
          Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run("Do wybranego stanowiska kosztów są" +
          "&przypisani materialnie odpowiedzialni." +
          "&Usuwanie niemożliwe.");
        v_odp = false;
      }
      if (!v_Sa_mat_odp)
      {
      	ProgiTN_decyzja = ClassRepository.Repository.
       	  Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
      	// The current v_odp is passed in as the starting answer and replaced by the dialog's
      	// Odpowiedz, which is what the update-mode delete in Run tests.
      	ProgiTN_decyzja.Run("Skasować stanowisko kosztów?", v_odp);
      	v_odp = ProgiTN_decyzja.Odpowiedz;
      }
    }

    /// <summary>
    /// Allocate database resource for enclosed files
    /// </summary>
    private void InitDatabase()
    {
      tableAMStanKosz.SetFields("Rok,SyZak,SyStan");
      tableAMStanKosz.CreateTable();
      // The filter reads only the Min parameters; the Max values are added beside them.
      tableAMStanKosz.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
      // A custom sort from the execution control replaces key 1 whenever IsCustomSort is set.
      tableAMStanKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMStanKosz.GetKey(1, true));
      DataSourcetableAMStanKosz = tableAMStanKosz.GetSource();
      if (DataSourcetableAMStanKosz != null)
      {
    	// The year comes from the parent's parent, while plant and station come from the record
    	// selected in the parent list.
    	DataSourcetableAMStanKosz.AddQuery("RokMin", tableAMStanKosz.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
    	DataSourcetableAMStanKosz.AddQuery("RokMax", tableAMStanKosz.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
    	DataSourcetableAMStanKosz.AddQuery("SyZakMin", tableAMStanKosz.PrepareSyZak((decimal)parent.tableAMStanKosz.SyZak));
    	DataSourcetableAMStanKosz.AddQuery("SyZakMax", tableAMStanKosz.PrepareSyZak((decimal)parent.tableAMStanKosz.SyZak));
    	DataSourcetableAMStanKosz.AddQuery("SyStanMin", tableAMStanKosz.PrepareSyStan((decimal)parent.tableAMStanKosz.SyStan));
    	DataSourcetableAMStanKosz.AddQuery("SyStanMax", tableAMStanKosz.PrepareSyStan((decimal)parent.tableAMStanKosz.SyStan));
        DataSourcetableAMStanKosz.InitSource();
      }
      tableAMSMOdLink4.SetFields("Rok,SyZak,SyStan,SyMOd");
      tableAMSMOdLink4.CreateTable();
      tableAMSMOdLink4.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
      tableAMSMOdLink4.SetOrder(tableAMSMOdLink4.GetKey(1, true));
      // Its parameters depend on the parent's current keys, so they are added per row in
      // DataInitialize rather than here.
      DataSource4tableAMSMOd = tableAMSMOdLink4.GetSource();
    }

    /// <summary>
    /// Execute
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, false, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      InitDatabase();
      // The loop ends when RowLoadData returns false: no further row, the v_koniec flag, or a
      // pending Esc key.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        if (executionControl.IsCreateMode) tableAMStanKosz.Insert();
        if (executionControl.IsCreateMode) tableAMSMOdLink4.Update();
        // In update mode both tables are updated first, and the station row is then deleted only
        // if v_odp is still true after RowInitialize.
        if (executionControl.IsUpdateMode) tableAMStanKosz.Update();
        if (executionControl.IsUpdateMode) tableAMSMOdLink4.Update();
        if (executionControl.IsUpdateMode) if (v_odp) tableAMStanKosz.Delete();
        // Delete mode removes the station row without testing v_odp.
        if (executionControl.IsDeleteMode) tableAMStanKosz.Delete();
        if (executionControl.IsDeleteMode) tableAMSMOdLink4.Update();
        executionControl.ApplicationEvents();
      }
      // TaskFinalize reads v_odp before Terminate closes the sub-modules, and the control leaves
      // FormStack last.
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Terminate
    /// </summary>
    public virtual void Terminate()
    {
      // Sub-modules exist only if a message or a question was actually shown during this run.
      if (ProgPlusiKomunikat_Plus_zabezp_ != null)
    	ProgPlusiKomunikat_Plus_zabezp_.Terminate();
      if (ProgiTN_decyzja != null)
    	ProgiTN_decyzja.Terminate();
      // CloseForm runs after both sub-module Terminate calls and reaches the same sub-modules
      // again.
      CloseForm();
      DataSourcetableAMStanKosz = null;
      // Identities are reset once the source references are dropped, so the buffers hold no row
      // after the run.
      tableAMStanKosz.ResetIdentity();
      DataSource4tableAMSMOd = null;
      tableAMSMOdLink4.ResetIdentity();
    }

    /// <summary>
    /// CloseForm
    /// </summary>
    public virtual void CloseForm()
    {
      // Module PlusiKomunikat_Plus_zabezp_ (IPlusiKomunikat_Plus_zabezp_)
      if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
      // Module iTN_decyzja (IiTN_decyzja)
      if (ProgiTN_decyzja != null)
        ProgiTN_decyzja.CloseForm();
    }

    /// <summary>
    /// Load data
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled while data loads and are re-enabled on both return paths.
      executionControl.DisableKeys = true;
      bool dataLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      // Quit is tested after the load, so a row can be read and then dropped: with Tak_Nie_P true,
      // the call for row 0 reads the row yet returns false.
      bool isQuit = v_koniec.Tak_Nie_P;
      isQuit = isQuit || Keyboard.PoolEscKey();
      if (dataLoaded && !isQuit)
      {
        // ResetDirty follows the load, so values set by DataInitialize, such as v_Sa_mat_odp, do
        // not count as changes.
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
      // Outside create mode, row RowNumber of the station query is read, and false is returned
      // when the source is null or has no such row.
      if (!executionControl.IsCreateMode)
      {
        tableAMStanKosz.ResetIdentity();
        tableAMSMOdLink4.ResetIdentity();
        if (DataSourcetableAMStanKosz == null)
        {
          return false;
        }
        if (!DataSourcetableAMStanKosz.HasRow(RowNumber))
        {
          return false;
        }
        DataRowView dr = DataSourcetableAMStanKosz.ReadRow(RowNumber);
        tableAMStanKosz.ReadIdentity(dr);
        tableAMStanKosz.ReadRok(dr);
        tableAMStanKosz.ReadSyZak(dr);
        tableAMStanKosz.ReadSyStan(dr);
  	    // The linked query takes the parent's SyZak and SyStan, not the keys just read into
  	    // tableAMStanKosz, and is reloaded for every row.
  	    if (DataSource4tableAMSMOd != null)
  	    {
    	  DataSource4tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink4.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
    	  DataSource4tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink4.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
    	  DataSource4tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink4.PrepareSyZak((decimal)parent.tableAMStanKosz.SyZak));
    	  DataSource4tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink4.PrepareSyZak((decimal)parent.tableAMStanKosz.SyZak));
    	  DataSource4tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink4.PrepareSyStan((decimal)parent.tableAMStanKosz.SyStan));
    	  DataSource4tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink4.PrepareSyStan((decimal)parent.tableAMStanKosz.SyStan));
          DataSource4tableAMSMOd.ReinitSource();
  	    }
        if (DataSource4tableAMSMOd != null)
        {
          // Only the first linked row is read; its presence alone sets v_Sa_mat_odp.
          if (DataSource4tableAMSMOd.HasRow(0))
          {
            DataRowView dr_2 = DataSource4tableAMSMOd.ReadRow(0);
            tableAMSMOdLink4.ReadIdentity(dr_2);
            tableAMSMOdLink4.ReadRok(dr_2);
            tableAMSMOdLink4.ReadSyZak(dr_2);
            tableAMSMOdLink4.ReadSyStan(dr_2);
            tableAMSMOdLink4.ReadSyMOd(dr_2);
            v_Sa_mat_odp = true;
          }
          else
          {
            // With no linked row, the buffer's identity is reset and its keys are zeroed.
            tableAMSMOdLink4.ResetIdentity();
            tableAMSMOdLink4.Rok = 0;
            tableAMSMOdLink4.SyZak = 0;
            tableAMSMOdLink4.SyStan = 0;
            tableAMSMOdLink4.SyMOd = 0;
            v_Sa_mat_odp = false;
          }
        }
      }
      else
      {
        // In create mode no station row is read: its keys are zeroed, the same linked lookup runs,
        // and the method returns true on every call.
        tableAMStanKosz.ResetIdentity();
        tableAMSMOdLink4.ResetIdentity();
        tableAMStanKosz.Rok = 0;
        tableAMStanKosz.SyZak = 0;
        tableAMStanKosz.SyStan = 0;
        if (DataSource4tableAMSMOd != null)
        {
    	  DataSource4tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink4.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
    	  DataSource4tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink4.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
    	  DataSource4tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink4.PrepareSyZak((decimal)parent.tableAMStanKosz.SyZak));
    	  DataSource4tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink4.PrepareSyZak((decimal)parent.tableAMStanKosz.SyZak));
    	  DataSource4tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink4.PrepareSyStan((decimal)parent.tableAMStanKosz.SyStan));
    	  DataSource4tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink4.PrepareSyStan((decimal)parent.tableAMStanKosz.SyStan));
          DataSource4tableAMSMOd.ReinitSource();
        }
        if (DataSource4tableAMSMOd != null)
        {
          if (DataSource4tableAMSMOd.HasRow(0))
          {
            DataRowView dr_3 = DataSource4tableAMSMOd.ReadRow(0);
            tableAMSMOdLink4.ReadIdentity(dr_3);
            tableAMSMOdLink4.ReadRok(dr_3);
            tableAMSMOdLink4.ReadSyZak(dr_3);
            tableAMSMOdLink4.ReadSyStan(dr_3);
            tableAMSMOdLink4.ReadSyMOd(dr_3);
            v_Sa_mat_odp = true;
          }
          else
          {
            tableAMSMOdLink4.ResetIdentity();
            tableAMSMOdLink4.Rok = 0;
            tableAMSMOdLink4.SyZak = 0;
            tableAMSMOdLink4.SyStan = 0;
            tableAMSMOdLink4.SyMOd = 0;
            v_Sa_mat_odp = false;
          }
        }
      }
      return true;
    }

    /// <summary>
    /// ProcessKeys
    /// </summary>
    public virtual bool ProcessKeys(Boolean sendKeyBack)
    {
      // Module PlusiKomunikat_Plus_zabezp_ (IPlusiKomunikat_Plus_zabezp_)
      if (ProgPlusiKomunikat_Plus_zabezp_ != null)
    	ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
      // Module iTN_decyzja (IiTN_decyzja)
      if (ProgiTN_decyzja != null)
    	ProgiTN_decyzja.ProcessKeys(sendKeyBack);
      // Keys go to each sub-module that exists; their results are not used, and false is returned
      // in every case.
      return false;
    }

    /// <summary>
    /// v-odp
    /// </summary>
    public event EventHandler eventUpdate_v_odp
    {
      // Custom accessors keep handlers in the private delegate that the v_odp setter invokes.
      add
      {
        _eventUpdate_v_odp += value;
      }
      remove
      {
        _eventUpdate_v_odp -= value;
      }
    }
    private EventHandler _eventUpdate_v_odp;

    /// <summary>
    /// v-Sa mat.odp
    /// </summary>
    public event EventHandler eventUpdate_v_Sa_mat_odp
    {
      // Same storage pattern, feeding the delegate invoked by the v_Sa_mat_odp setter.
      add
      {
        _eventUpdate_v_Sa_mat_odp += value;
      }
      remove
      {
        _eventUpdate_v_Sa_mat_odp -= value;
      }
    }
    private EventHandler _eventUpdate_v_Sa_mat_odp;
  }
}
