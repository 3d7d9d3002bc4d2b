/*
 * Writes one report row for the current user and the document selected in the grandparent's
 * tableAMDokOper, carrying the error number and description given to Run. Run registers an
 * ExecutionControl on FormStack, sets the great-grandparent's v_sa_bledy flag, configures the
 * table query, then drives RowLoadData. RowLoadData loads the matching row through DataInitialize,
 * or prefills a new one when none matches. RowInitialize then copies PAR_Nr and PAR_Opis into that
 * row before each active mode calls Write. PAR_Nr and the table columns are exposed through the
 * FieldStack built in RegisterFields, and their dirty flags are cleared after each load.
 */
namespace ZenteNor.SolraNix_dokumentow_PR_MILARO
{
   using KMPRuntime;
   using KMPRuntime.Attribute;
   using KMPRuntime.Database;
   using KMPRuntime.Flow;
   using KMPRuntime.Lang;
   using System;
   using System.Collections;
   using System.Runtime.CompilerServices;

   /// <summary>
   /// Runs as a child task of a Slowniki; Run needs parent and parent.parent set, since both are
   /// dereferenced during initialization and loading.
   /// </summary>
   public class Link_Create_Raport
   {
      // Constants
      private const string format_PAR_Nr = "###";

      // Fields
      public ExecutionControl executionControl;
      /// <summary>
      /// Built by RegisterFields in both constructors, so every instance exposes the same named
      /// fields.
      /// </summary>
      public FieldStack reflect;
      public int field_PAR_Nr;
      /// <summary>
      /// Set only by the PAR_Nr setter on a real change, and cleared by ResetDirty after each load.
      /// </summary>
      public bool isDirty_PAR_Nr;

      [ParentProgram(false, true)]
      public Slowniki parent;

      private KMPRuntime.Database.DataEngine DataSource3tableRaport;

      /// <summary>
      /// Backing delegate for eventUpdate_PAR_Nr, invoked by the PAR_Nr setter.
      /// </summary>
      private System.EventHandler updatePAR_NrHandler;

      // Tables
      public RalsaDex.TableRaport tableRaportLink3 = new RalsaDex.TableRaport();

      // Structs
      private RalsaDex.DataS_Opis data_PAR_Opis = new RalsaDex.DataS_Opis();

      #region Constructors

      public Link_Create_Raport()
      {
         RegisterFields();
      }

      // Task construction
      public Link_Create_Raport(Slowniki parentControl)
      {
         parent = parentControl;
         RegisterFields();
      }

      #endregion

      #region Fields

      /// <summary>
      /// Returns the same pattern as format_PAR_Nr.
      /// </summary>
      public virtual string FormatPAR_Nr
      {
         get { return "###"; }
      }

      public virtual int PAR_Nr
      {
         get { return field_PAR_Nr; }
         // Assigning the current value does nothing, so no dirty flag is set and no event is
         // raised.
         set
         {
            if (field_PAR_Nr != value)
            {
               field_PAR_Nr = value;
               isDirty_PAR_Nr = true;

               if (updatePAR_NrHandler != null)
               {
                  // The handler receives null event args.
                  updatePAR_NrHandler(this, null);
               }
            }
         }
      }

      public virtual string PAR_Nr_String
      {
         get { return Language.Str(PAR_Nr, format_PAR_Nr); }
         // Parses with the same "###" pattern the getter formats with, so the string form
         // round-trips through PAR_Nr and its change handling.
         set { PAR_Nr = Language.ValInt(value, format_PAR_Nr); }
      }

      public virtual RalsaDex.DataS_Opis PAR_Opis
      {
         get { return data_PAR_Opis; }
      }
      #endregion

      #region Events

      public event System.EventHandler eventUpdate_PAR_Nr
      {
         // Synchronized locks the instance during add and remove, so concurrent subscribers do not
         // overwrite each other's combined delegate.
         [MethodImpl(MethodImplOptions.Synchronized)]
         add { updatePAR_NrHandler += value; }
         [MethodImpl(MethodImplOptions.Synchronized)]
         remove { updatePAR_NrHandler -= value; }
      }
      #endregion

      #region Reflection

      private void RegisterFields()
      {
         reflect = new FieldStack(this);
         // Four delegates are supplied: a getter, a setter through the property that marks dirty
         // and raises the event, a raw setter that writes only the field, and a dirty query.
         reflect.Register("PAR Nr", null, typeof(System.Int32), delegate()
         {
            return PAR_Nr;
         }, delegate(object val)
         {
            PAR_Nr = (System.Int32)val;
         }, delegate(object val)
         {
            field_PAR_Nr = (System.Int32)val;
         }, delegate()
         {
            return isDirty_PAR_Nr;
         }

         );
         PAR_Opis.Register(reflect, "PAR Opis");
         // These four registrations match the column list passed to SetFields in InitDatabase.
         tableRaportLink3.RegisterOperator(reflect);
         tableRaportLink3.RegisterKlucz(reflect);
         tableRaportLink3.RegisterSOpis(reflect);
         tableRaportLink3.RegisterNrBledu(reflect);
      }

      /// <summary>
      /// Called after each row load, so values that were just read or prefilled do not count as
      /// user edits.
      /// </summary>
      private void ResetDirty()
      {
         isDirty_PAR_Nr = false;

         PAR_Opis.isDirty_S_Opis = false;

         tableRaportLink3.ResetDirty();
      }
      #endregion

      #region Form

      public static Link_Create_Raport Provide(Slowniki parentControl)
      {
         return new Link_Create_Raport(parentControl);
      }
      #endregion

      #region Initialize

      private void TaskInitialize()
      {
         // Sets a flag three parents up, so the whole parent chain must be non-null here.
         parent.parent.parent.v_sa_bledy = true;
      }

      private void RowInitialize()
      {
         // VERS 215 - komenda : ={MOVE PAR,TableRaportLink3.SOpis.S_Opis} - pozycja programu [7080,72]
         tableRaportLink3.SOpis.S_Opis = PAR_Opis.S_Opis;
         // VERS 215 - komenda : ={MOVE PAR,TableRaportLink3.NrBledu} - pozycja programu [7080,72]
         tableRaportLink3.NrBledu = PAR_Nr;
      }

      private void InitDatabase()
      {
         // Database parameters
         tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
         // Create table
         tableRaportLink3.CreateTable();
         // Database where condition
         tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
         // Database order parameters
         tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));

         // Control source
         DataSource3tableRaport = tableRaportLink3.GetSource();
      }
      #endregion

      #region Run

      public virtual void Run()
      {
         // Task initialize
         executionControl = new ExecutionControl('M', true, true, true, true);
         // The control is pushed before any work and removed only after Terminate returns.
         FormStack.Stack.Add(executionControl);

         TaskInitialize();
         // InitDatabase must run before the loop, because DataInitialize uses the source it
         // creates.
         InitDatabase();

         // Operation loop start
         for (Int32 RowCount = 0; RowLoadData(RowCount); RowCount++)
         {
            // Runs after RowLoadData, so the parameters overwrite whatever description and error
            // number were loaded or prefilled. With CurrentDataRow at -1, RowCount 0 loads and
            // sets it to 0; at RowCount 1 the check fails and the loop ends, so the body runs at
            // most once.
            RowInitialize();

            // Database operation : Create
            if (executionControl.IsCreateMode)
               tableRaportLink3.Write();

            // Database operation : Update
            if (executionControl.IsUpdateMode)
               tableRaportLink3.Write();

            // Database operation : Select
            if (executionControl.IsSelectMode)
               tableRaportLink3.Write();

            // Database operation : Delete
            if (executionControl.IsDeleteMode)
               tableRaportLink3.Write();

            // Update screen, allow cancel or exit
            executionControl.ApplicationEvents();
         }
         // Operation loop end

         Terminate();
         FormStack.Stack.Remove(executionControl);
      }

      /// <summary>
      /// A null ParamPAR_Nr keeps the previous number. Both values are written to the backing
      /// fields directly, so they raise no dirty flag and no update event.
      /// </summary>
      public virtual void Run(System.Nullable<System.Int32> ParamPAR_Nr, System.String ParamPAR_Opis)
      {
         if (ParamPAR_Nr != null)
         {
            field_PAR_Nr = (System.Int32)ParamPAR_Nr;
         }

         // VERS 215 - komenda : ={MOVE ParamPAR_Opis,PAR_Opis.S_Opis} - pozycja programu [983,16]
         PAR_Opis.field_S_Opis = Language.ZeroStr(ParamPAR_Opis, PAR_Opis.FormatS_Opis);

         Run();
      }

      public virtual void Terminate()
      {
      }

      public virtual void CloseForm()
      {
      }

      /// <summary>
      /// Keys are disabled while the row loads and re-enabled on every return path.
      /// </summary>
      public virtual System.Boolean RowLoadData(Int32 RowNumber)
      {
         // VERS 215 - komenda : ={DISABLE ALL KEYS} - pozycja programu [2466,0]
         executionControl.DisableKeys = (true);
         // Conditions
         Boolean proc;
         // switch_1 is always true, so CurrentDataRow alone decides the early exit.
         Boolean switch_1 = true;
         // VERS 215 - komenda : ={IF P(0) = #TRUE AND #CURRENT-DATA-ROW NOT = -1
         if (executionControl.CurrentDataRow != -1)
         {
            if (switch_1)
            {
               // VERS 215 - komenda : ={GOTO LABEL XIT} - pozycja programu [0,31]
               // VERS 215 - komenda : ={ENABLE KEYS} - pozycja programu [0,0]
               executionControl.DisableKeys = (false);
               // Returning false ends Run's loop.
               return false;
            }
         }
         // VERS 215 - komenda : ={DO InitData(RowNumber);IF SORETURN DO} - pozycja programu [0,33]
         proc = DataInitialize(RowNumber);
         // Current data row
         executionControl.CurrentDataRow = RowNumber;
         // VERS 215 - komenda : ={IF SORETURN} - pozycja programu [0,33]
         if (proc)
         {
            // DataInitialize always returns true, so this branch is the normal path.
            ResetDirty();
            // VERS 215 - komenda : ={ENABLE KEYS} - pozycja programu [0,0]
            executionControl.DisableKeys = (false);
            return (true);
         }
         // VERS 215 - komenda : ={LABEL XIT} - pozycja programu [0,31]
         ResetDirty();
         // VERS 215 - komenda : ={ENABLE KEYS} - pozycja programu [0,0]
         executionControl.DisableKeys = (false);
         return (false);
      }

      /// <summary>
      /// The operator filter is the current user name upper-cased. The key is built by joining Rok,
      /// Mies, GrpNum, NR_dokumentu, SyDok, KRST and NrInw in that order with no separator, each
      /// formatted as shown.
      /// </summary>
      private System.Boolean DataInitialize(Int32 RowNumber)
      {
         // VERS 215 - komenda : ={RESET TableRaportLink3.IDENTITY} - pozycja programu [0,31]
         tableRaportLink3.ResetIdentity();
         // The parameters are replaced before ReinitSource, so the query reflects the current
         // parent document on every load.
         if (DataSource3tableRaport != null)
         {
            // Dynamic parameters
            // VERS 215 - komenda : ={MOVE KM-USER TableRaportLink3.Operator.Operator} - pozycja programu [6984,72]
            DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
            // VERS 215 - komenda : ={MOVE KM-USER TableRaportLink3.Operator.Operator} - pozycja programu [7004,72]
            DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
            // VERS 215 - komenda : ={MOVE FROM parent.tableAMDokOper.{Rok,Mies,GrpNum,NR-dokumentu,SyDok,KRST,NrInw} TableRaportLink3.KLUCZ.Komentarz} - pozycja programu [6975,33]
            DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz(Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum.ToString() + Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok.ToString() + Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw.ToString()));
            // VERS 215 - komenda : ={MOVE FROM parent.tableAMDokOper.{Rok,Mies,GrpNum,NR-dokumentu,SyDok,KRST,NrInw} TableRaportLink3.KLUCZ.Komentarz} - pozycja programu [6995,33]
            DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz(Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum.ToString() + Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok.ToString() + Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw.ToString()));
            // Reinit database
            DataSource3tableRaport.ReinitSource();
         }
         // A match fills the table fields from the first row. Otherwise a new row is prefilled
         // with the same operator and key, an empty description and error number 0.
         if (DataSource3tableRaport != null)
         {
            // VERS 215 - komenda : ={DO READ-RECORD FROM arrayName.DataSource3tableRaport ONLY (REFERENCES)} - pozycja programu [7114,33]
            if (DataSource3tableRaport.HasRow(0))
            {
               // Only row 0 is read; any further matches are ignored.
               System.Data.DataRowView directRow = DataSource3tableRaport.ReadRow(0);
               // The identity is read along with the columns so that a later Write refers to the
               // existing record.
               tableRaportLink3.ReadIdentity(directRow);
               tableRaportLink3.ReadOperator(directRow);
               tableRaportLink3.ReadKlucz(directRow);
               tableRaportLink3.ReadSOpis(directRow);
               tableRaportLink3.ReadNrBledu(directRow);
            }
            else
            {
               // Field table initialize
               tableRaportLink3.ResetIdentity();
               // VERS 215 - komenda : ={MOVE KM-USER TableRaportLink3.Operator.Operator} - pozycja programu [7080,72]
               tableRaportLink3.Operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
               // VERS 215 - komenda : ={MOVE FROM parent.tableAMDokOper.{Rok,Mies,GrpNum,NR-dokumentu,SyDok,KRST,NrInw} TableRaportLink3.KLUCZ.Komentarz} - pozycja programu [7080,72]
               tableRaportLink3.Klucz.Komentarz = Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum.ToString() + Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok.ToString() + Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw.ToString();
               // VERS 215 - komenda : ={MOVE SPACES TableRaportLink3.SOpis.S_Opis} - pozycja programu [7080,72]
               tableRaportLink3.SOpis.S_Opis = "";
               // VERS 215 - komenda : ={MOVE ZERO TableRaportLink3.NrBledu} - pozycja programu [7080,72]
               tableRaportLink3.NrBledu = 0;
            }
         }
         // Always true, so RowLoadData's outcome depends only on its CurrentDataRow check.
         return (true);
      }
      #endregion

      #region Other

      /// <summary>
      /// Returning false leaves key handling to the caller, as a read-only form.
      /// </summary>
      public virtual System.Boolean ProcessKeys(System.Boolean sendKeyBack)
      {
         // default read only form, and continue
         return false;
      }
      #endregion
   }
}
