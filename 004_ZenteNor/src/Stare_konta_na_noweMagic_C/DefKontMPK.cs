/*
 * Checks whether the table already holds a row for the parent's year, then either shows a message
 * or starts the copy task. Run pushes an ExecutionControl onto FormStack and clears
 * vJestRekordWNowym. It then opens a source filtered to Rok equal to parent.vRok and loads at most
 * one row, and each loaded row sets the flag. TaskFinalize branches on that flag: a message
 * program when a row was found, otherwise a fresh Przepisanie_DefKontMPK run. Terminate, CloseForm
 * and ProcessKeys forward only to the child programs that have actually been created.
 */
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
  public class DefKontMPK
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    ///<summary>
    ///Zakładka
    ///</summary>
    [ParentProgram(false, true )]
    public ZenteNor.Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C parent;
    public DataEngine DataSourcetableDefKontMPK;
    /// <summary>
    /// Set false by TaskInitialize and true by RowInitialize once a row is loaded, so TaskFinalize
    /// knows whether the year already has data.
    /// </summary>
    private DataTak_Nie_P data_vJestRekordWNowym = new DataTak_Nie_P();
    public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
    /// <summary>
    /// Created in TaskFinalize and null before that, which is why Terminate and CloseForm check it
    /// for null.
    /// </summary>
    public Przepisanie_DefKontMPK TaskPrzepisanie_DefKontMPK;
    /// <summary>
    /// Only created when a row was found, so it stays null on the copy path, and every forwarding
    /// method checks it.
    /// </summary>
    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

    public DefKontMPK()
    {
      RegisterFields();
    }

    public DefKontMPK(ZenteNor.Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    public virtual DataTak_Nie_P vJestRekordWNowym {
      get {
        return data_vJestRekordWNowym;
      }
    }
    /// <summary>
    /// Both constructors call this, so reflect and the registered flag and Rok field exist before
    /// Run.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);

      data_vJestRekordWNowym.Register(reflect, "vJestRekordWNowym");
      tableDefKontMPK.RegisterRok(reflect);
    }
    /// <summary>
    /// Called by RowLoadData after every load attempt, whether or not a row was read.
    /// </summary>
    private void ResetDirty()
    {
      data_vJestRekordWNowym.isDirty_Tak_Nie_P = false;
      tableDefKontMPK.ResetDirty();
    }
      #line hidden
    ///<summary>
    ///Zakładka
    ///</summary>
    public static DefKontMPK Provide(ZenteNor.Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C parentControl)
    {
      return new DefKontMPK(parentControl);
    }
    private void TaskInitialize()
    {
      // Cleared before the database is opened, so an empty result leaves the flag false and
      // TaskFinalize takes the copy path.
      data_vJestRekordWNowym.Tak_Nie_P = false;
    }
    private void TaskFinalize()
    {
      //Jeżeli(vJestRekordWNowym)
      if ((data_vJestRekordWNowym.Tak_Nie_P))
      {
        //   Plusi(komunikat(+, +, i(zabezp); '+Nowa tabela AMDefKont jest niepusta. Nie pobieram danych+');
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run("Nowa tabela AMDefKont jest niepusta. Nie pobieram danych.");
      }
      //Jeżeli(!vJestRekordWNowym)
      if (!(data_vJestRekordWNowym.Tak_Nie_P))
      {
        //   KonPrzepisanie_DefKontMPK();
        if (TaskPrzepisanie_DefKontMPK != null)
        {
          // Stops an earlier copy task before the field is replaced, so only one instance is
          // referenced.
          TaskPrzepisanie_DefKontMPK.Terminate();
        }
        TaskPrzepisanie_DefKontMPK = Przepisanie_DefKontMPK.Provide(this);
        TaskPrzepisanie_DefKontMPK.Run();
      }
    }
    private void RowInitialize()
    {
      data_vJestRekordWNowym.Tak_Nie_P = true;
    }
    #line default
    /// <summary>
    ///   Database initialize
    /// </summary>
    private void InitDatabase() {
			//<DB>
      executionControl.RestoreCurrentMode();
			tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol");
      tableDefKontMPK.CreateTable();
      tableDefKontMPK.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort set on the execution control wins; otherwise the table's key 1 is
			// used.
			tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(1,true));
			DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
      // If no source is returned, no parameters are set, and DataInitialize returns false outside
      // create mode, so the loop ends at once.
      if (DataSourcetableDefKontMPK != null) {
				// Both parameters receive the same year from parent.vRok, converted to decimal;
				// for vRok 2023 the filter reads Rok = 2023.
				DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok((decimal)parent.vRok));
				DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok((decimal)parent.vRok));
				DataSourcetableDefKontMPK.InitSource();
      }

      //</DB>
    }
    public virtual void Run() {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      //Dla wszystkich
      TaskInitialize();
      //Baza danych
      InitDatabase();
      // Runs while RowLoadData returns true; the guard on CurrentDataRow ends it after the first
      // index, so the body runs at most once.
      for (int index1 = 0; RowLoadData(index1); index1++)
      {
        RowInitialize();
        //  Jeżeli(Trwa Dodawanie);
        if (executionControl.IsCreateMode) {
          //    <Add("Insert")>
					tableDefKontMPK.Insert();
          //    </Add>
        }
        //  Jeżeli(Trwa Modyfikacja);
        if (executionControl.IsUpdateMode) {
          //    <Add("Update")>
					tableDefKontMPK.Update();
          //    </Add>
        }
        //  Jeżeli(Trwa Kasowanie);
        if (executionControl.IsDeleteMode) {
          //    <Add("Delete")>
					tableDefKontMPK.Delete();
          //    </Add>
        }
        //<Add("MccApplicationEvents")>
        executionControl.ApplicationEvents();
        //</Add>
      }
      // Runs after the loop so the flag reflects the load; Terminate then stops the children
      // before the control is removed from FormStack.
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
            /// <summary>
    ///   Program termination
    /// </summary>
    public virtual void Terminate() {
      if (TaskPrzepisanie_DefKontMPK != null) {
        TaskPrzepisanie_DefKontMPK.Terminate();
      }
      if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
        ProgPlusiKomunikat_Plus_zabezp_.Terminate();
      }
    }
    public virtual void CloseForm() {
      if (TaskPrzepisanie_DefKontMPK != null) {
        TaskPrzepisanie_DefKontMPK.CloseForm();
      }
      if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
        ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
      }
    }
    /// <summary>
    ///   Load data from database
    /// </summary>
    /// <returns>
    ///   TRUE - if row exists
    ///   FALSE - if no row exists
    /// </returns>
    public virtual bool RowLoadData(int RowNumber) {
      /// Disable keys
      executionControl.DisableKeys = true;

      bool ret;
      /// Task ends after the first row
      if (executionControl.CurrentDataRow != -1) {
        executionControl.DisableKeys = false;
        return false;
      }

      ret = DataInitialize(RowNumber);

      // Recorded even when no row was read, so a failed first load also blocks later calls.
      executionControl.CurrentDataRow = RowNumber;

      if (ret) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      } else {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }

    }

    /// <summary>
    /// In create mode nothing is read: identity is cleared, Rok is set to 0, and true is returned.
    /// Otherwise it returns false when the source is missing or has no row at that index.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      /// Process other than CREATE mode
      if (!executionControl.IsCreateMode) {
        tableDefKontMPK.ResetIdentity();
        if (DataSourcetableDefKontMPK == null) {
          return false;
        }

        if (!DataSourcetableDefKontMPK.HasRow(RowNumber)) {
          return false;
        }

        System.Data.DataRowView drv = DataSourcetableDefKontMPK.ReadRow(RowNumber);

        tableDefKontMPK.ReadIdentity(drv);

        tableDefKontMPK.ReadRok(drv);
      /// CREATE mode code
      } else {
        tableDefKontMPK.ResetIdentity();
        tableDefKontMPK.Rok.Rok = 0;
      }
      return true;
    }
    /// <summary>
    /// Przekazuje obsługę klawiszy do wywołanego programu
    /// </summary>
    /// <param name="sendKeyBack">Określenie czy dany klawisz ma być usunięty z pamięci sterownika klawiatury</param>
    /// <returns>Zwraca zawsze <c>false</c></returns>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // Keys reach only the message program; a running copy task is not given them here.
      if (ProgPlusiKomunikat_Plus_zabezp_ != null)
      {
        ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
      }
      return false;
    }
  }
}
