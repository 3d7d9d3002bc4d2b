/*
 * Checks whether the MPK_do_FK table already holds rows for the parent program's year, then either
 * shows a warning or starts the Przepisanie_MPKdoFK copy task. Run builds an execution control,
 * clears the vJestRekordWNowym flag and opens a data source filtered on RokS. It then loads rows
 * through RowLoadData and DataInitialize, and RowInitialize raises the flag for each loaded row.
 * TaskFinalize reads the flag to choose the outcome, and Terminate and CloseForm pass shutdown on
 * to whichever child programs were created.
 */
namespace ZenteNor.Stare_konta_na_noweMagic_C {
   using System;
   using System.Data;
   using System.Collections;
   using System.Windows.Forms;

   using System.Data.SqlClient;
   using System.Data.Common;
   using System.Data.OleDb;
   using System.Data.Odbc;
   using KMPRuntime.Lang;
   using KMPRuntime.Attribute;
   using KMPRuntime.Flow;
   using KMPRuntime.Database;

   using DataCurrency = System.Double;
   using DataTrue = System.Boolean;
   using DataFlag = System.Char;
   using DataNatural = System.Int32;
   using DataInteger = System.Int64;
   using DataAutoInc = System.Int32;
   using DataPointer = System.Int32;
   using DataSign = System.Int32;
   using DataString = System.String;
   using DataWideString = System.String;
   using DataShortYear = System.Decimal;
   using DataReal = System.Decimal;
   using DataDate = System.DateTime;
   using DataTime = System.TimeSpan;
   using DataText = System.Object;

   public class MPKdoFK {
      public ExecutionControl executionControl;
      public FieldStack reflect;
      [ParentProgram(false, true)]
      public Stare_konta_na_noweMagic_C parent;
      public DataEngine DataSourcetableMPK_do_FK;
      public Przepisanie_MPKdoFK TaskPrzepisanie_MPKdoFK;
      public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
      public RalsaDex.TableMPK_do_FK tableMPK_do_FK = new RalsaDex.TableMPK_do_FK();
      /// <summary>
      /// Set by RowInitialize when a row is loaded; TaskFinalize reads it to choose between warning
      /// and copying.
      /// </summary>
      private RalsaDex.DataTak_Nie_P data_vJestRekordWNowym = new RalsaDex.DataTak_Nie_P();

      public MPKdoFK() {
         RegisterFields();
      }

      public MPKdoFK(Stare_konta_na_noweMagic_C parentControl) {
         parent = parentControl;
         RegisterFields();
      }

      public virtual RalsaDex.DataTak_Nie_P vJestRekordWNowym {
         get { return data_vJestRekordWNowym; }
      }

      private void RegisterFields() {
         reflect = new FieldStack(this, false);
         data_vJestRekordWNowym.Register(reflect, "vJestRekordWNowym");
         tableMPK_do_FK.RegisterRokS(reflect);
      }

      /// <summary>
      /// Called after every RowLoadData attempt, so each row starts with cleared dirty flags.
      /// </summary>
      private void ResetDirty() {
         vJestRekordWNowym.isDirty_Tak_Nie_P = false;
         tableMPK_do_FK.ResetDirty();
      }

      public static MPKdoFK Provide(Stare_konta_na_noweMagic_C parentControl) {
         return new MPKdoFK(parentControl);
      }

      private void TaskInitialize() {
         vJestRekordWNowym.Tak_Nie_P = false;
      }

      /// <summary>
      /// A loaded row means data already exists for the year, so the message program is shown and
      /// no copy runs. Otherwise any earlier copy task is terminated before a fresh one is provided
      /// with this as its parent and run.
      /// </summary>
      private void TaskFinalize() {
         if (vJestRekordWNowym.Tak_Nie_P) {
            ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Nowa tabela AMMPKdoFK jest niepusta. Nie pobieram danych.");
         }
         if (!vJestRekordWNowym.Tak_Nie_P) {
            if (TaskPrzepisanie_MPKdoFK != null) {
               TaskPrzepisanie_MPKdoFK.Terminate();
            }
            TaskPrzepisanie_MPKdoFK = Przepisanie_MPKdoFK.Provide(this);
            TaskPrzepisanie_MPKdoFK.Run();
         }
      }

      private void RowInitialize() {
         vJestRekordWNowym.Tak_Nie_P = true;
      }

      /// <summary>
      /// Depends on executionControl from Run: its current mode is restored, and its custom sort,
      /// when set, replaces the ordering by key 1.
      /// </summary>
      private void InitDatabase() {
         executionControl.RestoreCurrentMode();
         tableMPK_do_FK.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10");
         tableMPK_do_FK.CreateTable();
         tableMPK_do_FK.SetWhereFilter("(RokS = @RokSMin)");
         tableMPK_do_FK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableMPK_do_FK.GetKey(1, true));
         DataSourcetableMPK_do_FK = tableMPK_do_FK.GetSource();
         if (DataSourcetableMPK_do_FK != null) {
            // Both bounds receive the parent's year, so vRok 2023 gives RokSMin = RokSMax = 2023;
            // only RokSMin appears in the where filter.
            DataSourcetableMPK_do_FK.AddQuery("RokSMin", tableMPK_do_FK.PrepareRokS((decimal)parent.vRok));
            DataSourcetableMPK_do_FK.AddQuery("RokSMax", tableMPK_do_FK.PrepareRokS((decimal)parent.vRok));
            DataSourcetableMPK_do_FK.InitSource();
         }
      }

      public virtual void Run() {
         // Must exist before InitDatabase and RowLoadData, which read its mode, sort and current
         // row.
         executionControl = new ExecutionControl('M', true, true, true, true);
         FormStack.Stack.Add(executionControl);
         TaskInitialize();
         InitDatabase();
         // RowInitialize runs only for rows that RowLoadData reports as loaded, so the flag ends
         // true only if at least one row was read.
         for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
            RowInitialize();
            if (executionControl.IsCreateMode) {
               tableMPK_do_FK.Insert();
            }
            if (executionControl.IsUpdateMode) {
               tableMPK_do_FK.Update();
            }
            if (executionControl.IsDeleteMode) {
               tableMPK_do_FK.Delete();
            }
            executionControl.ApplicationEvents();
         }
         TaskFinalize();
         // Child programs are terminated while executionControl is still on the form stack; its
         // removal comes last.
         Terminate();
         FormStack.Stack.Remove(executionControl);
      }

      public virtual void Terminate() {
         if (TaskPrzepisanie_MPKdoFK != null) {
            TaskPrzepisanie_MPKdoFK.Terminate();
         }
         if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
            ProgPlusiKomunikat_Plus_zabezp_.Terminate();
         }
      }

      public virtual void CloseForm() {
         if (TaskPrzepisanie_MPKdoFK != null) {
            TaskPrzepisanie_MPKdoFK.CloseForm();
         }
         if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
            ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
         }
      }

      public virtual bool RowLoadData(int RowNumber) {
         executionControl.DisableKeys = true;
         bool success;
         bool actionRefresh = true;
         actionRefresh = actionRefresh || Keyboard.PoolEscKey();
         // Once a load has stored RowNumber in CurrentDataRow, this check returns false on the
         // next call, so the loop in Run reads at most one row.
         if (executionControl.CurrentDataRow != -1) {
            if (actionRefresh) {
               executionControl.DisableKeys = false;
               return false;
            }
         }
         success = DataInitialize(RowNumber);
         // The index is stored whether or not the read succeeded.
         executionControl.CurrentDataRow = RowNumber;
         if (success) {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
         } else {
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
         }
      }

      private bool DataInitialize(int RowNumber) {
         // Outside create mode the row comes from the data source. A missing source or an index
         // past the last row returns false, which ends the loop in Run.
         if (!executionControl.IsCreateMode) {
            tableMPK_do_FK.ResetIdentity();
            if (DataSourcetableMPK_do_FK == null) { return false; }
            if (!DataSourcetableMPK_do_FK.HasRow(RowNumber)) { return false; }
            System.Data.DataRowView sourceRow = DataSourcetableMPK_do_FK.ReadRow(RowNumber);
            tableMPK_do_FK.ReadIdentity(sourceRow);
            tableMPK_do_FK.ReadRokS(sourceRow);
         } else {
            // In create mode nothing is read: the identity is cleared, the year is set to 0, and
            // true is returned.
            tableMPK_do_FK.ResetIdentity();
            tableMPK_do_FK.RokS.Rok = 0;
         }
         return true;
      }

      /// <summary>
      /// Keys go only to the message program, if one was created; the result is always false.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack) {
         if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
            ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
         }
         return false;
      }
   }
}
