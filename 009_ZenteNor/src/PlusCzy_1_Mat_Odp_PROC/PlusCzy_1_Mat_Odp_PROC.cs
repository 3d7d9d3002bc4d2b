/*
 * Loads two rows of the AMSMOd table that match a year, a SyZak value and a SyStan value, then
 * reports through RET_Tylko_1_SyMod whether both rows carry the same nonzero SyMOd, copying that
 * value into RET_SyMod when they do. Run drives the flow: it attaches change handlers, settles the
 * working year in TaskInitialize, builds both data sources in InitDatabase, then loads and
 * evaluates rows until RowLoadData returns false. The two links share one filter and differ only
 * in the flag passed to GetKey when setting their order. Changes to PAR_SyZak, PAR_SyStan or
 * v0_rok while the handlers are attached re-run both row loads.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Microsoft.Win32;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusCzy_1_Mat_Odp_PROC
   {
   public class PlusCzy_1_Mat_Odp_PROC : IPlusCzy_1_Mat_Odp_PROC
      {
      /// <summary>
      /// Format passed to Language for both directions of the RET_Tylko_1_SyMod string conversion.
      /// </summary>
      const string  format_RET_Tylko_1_SyMod = "X";

      /// <summary>
      /// Created anew on every Run call, so RowLoadData depends on Run having set it; it carries
      /// the mode flags, the key lock and the current row number.
      /// </summary>
      public KMPRuntime.Flow.ExecutionControl executionControl;
      public KMPRuntime.Lang.FieldStack reflect;
      public bool field_RET_Tylko_1_SyMod;
      /// <summary>
      /// Set by the RET_Tylko_1_SyMod setter only when the value actually changes, and cleared by
      /// ResetDirty after each row load.
      /// </summary>
      public bool isDirty_RET_Tylko_1_SyMod;

      /// <summary>
      /// Only the one-argument constructor assigns this; the parameterless constructor leaves it
      /// null.
      /// </summary>
      [ParentProgram(true, true)]
      public Object parent;
      /// <summary>
      /// Both sources stay null until InitDatabase runs, which is why every load path tests them
      /// for null first.
      /// </summary>
      private KMPRuntime.Database.DataEngine DataSource8tableAMSMOd;
      private KMPRuntime.Database.DataEngine DataSource15tableAMSMOd;
      public  IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
      /// <summary>
      /// Link 8 and link 15 query the same filter; RowInitialize compares the SyMOd values of the
      /// first rows they read.
      /// </summary>
      public  TableAMSMOd tableAMSMOdLink8 = new TableAMSMOd();
      public  TableAMSMOd tableAMSMOdLink15 = new TableAMSMOd();
      private DataRok data_PAR_Rok = new DataRok();
      private DataSY_zakladu_Z data_PAR_SyZak = new DataSY_zakladu_Z();
      private DataKonto_anal_ data_PAR_SyStan = new DataKonto_anal_();
      private DataKonto_anal_ data_RET_SyMod = new DataKonto_anal_();
      /// <summary>
      /// Working year used in every query; TaskInitialize copies it from PAR_Rok or, when that is
      /// 0, takes it from the year sub-program.
      /// </summary>
      private DataRok data_v0_rok = new DataRok();


      public PlusCzy_1_Mat_Odp_PROC()
         {
         RegisterFields();
         }

      public PlusCzy_1_Mat_Odp_PROC( Object parentControl)
         {
         this.parent = parentControl;
         RegisterFields();
         }

      public virtual DataRok PAR_Rok
         {
         get { return this.data_PAR_Rok; }
         }

      public virtual DataSY_zakladu_Z PAR_SyZak
         {
         get { return this.data_PAR_SyZak; }
         }

      public virtual DataKonto_anal_ PAR_SyStan
         {
         get { return this.data_PAR_SyStan; }
         }

      public virtual DataKonto_anal_ RET_SyMod
         {
         get { return this.data_RET_SyMod; }
         }

      public virtual string FormatRET_Tylko_1_SyMod
         {
         get { return format_RET_Tylko_1_SyMod; }
         }

      public virtual bool RET_Tylko_1_SyMod
         {
         get { return this.field_RET_Tylko_1_SyMod; }
         // Assigning an equal value does nothing, so neither the dirty flag nor
         // eventUpdate_RET_Tylko_1_SyMod fires for a no-op write.
         set
            {
            if (this.field_RET_Tylko_1_SyMod != value)
               {
               this.field_RET_Tylko_1_SyMod = value;
               this.isDirty_RET_Tylko_1_SyMod = true;
               if (this.eventUpdate_RET_Tylko_1_SyMod != null)
                  {
                  this.eventUpdate_RET_Tylko_1_SyMod( this, null);
                  }
               }
            }
         }
      public virtual string  RET_Tylko_1_SyMod_String
         {
         get { return Language.Str( RET_Tylko_1_SyMod, format_RET_Tylko_1_SyMod); }
         // Writes through the property, so a parsed value that differs from the current one marks
         // the field dirty and raises the update event.
         set { RET_Tylko_1_SyMod = Language.ValBool( value, format_RET_Tylko_1_SyMod); }
         }
      public virtual DataRok v0_rok
         {
         get { return this.data_v0_rok; }
         }

      public event EventHandler eventUpdate_RET_Tylko_1_SyMod;


      /// <summary>
      /// Any change to the shop key reloads both rows so the link fields match the new filter
      /// values.
      /// </summary>
      private void Update_PAR_SyZak( Object sender, EventArgs e)
         {
         LoadTableRow8tableAMSMOd();
         LoadTableRow15tableAMSMOd();
         }

      private void Update_PAR_SyStan( Object sender, EventArgs e)
         {
         LoadTableRow8tableAMSMOd();
         LoadTableRow15tableAMSMOd();
         }

      private void Update_v0_rok( Object sender, EventArgs e)
         {
         LoadTableRow8tableAMSMOd();
         LoadTableRow15tableAMSMOd();
         }

      /// <summary>
      /// Pushes the current year, SyZak and SyStan as query values, reinitialises the source, then
      /// copies row 0 into link 8 or zeroes the link when no row matches.
      /// </summary>
      private void LoadTableRow8tableAMSMOd()
         {
         // Setup database command
         if (DataSource8tableAMSMOd != null)
            {
            // Min and Max receive the same value; the where filter set in InitDatabase reads only
            // the Min names, giving an exact match on each column.
            DataSource8tableAMSMOd.AddQuery( "RokMin", tableAMSMOdLink8.PrepareRok((decimal)v0_rok.Rok));
            DataSource8tableAMSMOd.AddQuery( "RokMax", tableAMSMOdLink8.PrepareRok((decimal)v0_rok.Rok));
            DataSource8tableAMSMOd.AddQuery( "SyZakMin", tableAMSMOdLink8.PrepareSyZak((decimal)PAR_SyZak.SY_zakladu_Z));
            DataSource8tableAMSMOd.AddQuery( "SyZakMax", tableAMSMOdLink8.PrepareSyZak((decimal)PAR_SyZak.SY_zakladu_Z));
            DataSource8tableAMSMOd.AddQuery( "SyStanMin", tableAMSMOdLink8.PrepareSyStan((decimal)PAR_SyStan.Konto_anal_));
            DataSource8tableAMSMOd.AddQuery( "SyStanMax", tableAMSMOdLink8.PrepareSyStan((decimal)PAR_SyStan.Konto_anal_));
            DataSource8tableAMSMOd.ReinitSource();
            }

         // Read table row
         if (DataSource8tableAMSMOd != null)
            {
            if (DataSource8tableAMSMOd.HasRow(0))
               {
               DataRowView reader = DataSource8tableAMSMOd.ReadRow(0);
               tableAMSMOdLink8.ReadIdentity( reader);
               tableAMSMOdLink8.ReadRok( reader);
               tableAMSMOdLink8.ReadSyZak( reader);
               tableAMSMOdLink8.ReadSyStan( reader);
               tableAMSMOdLink8.ReadSyMOd( reader);
               }
            else
               {
               // With no matching row, every link column is set to 0, so RowInitialize sees SyMOd
               // 0 and reports false.
               tableAMSMOdLink8.ResetIdentity();
               tableAMSMOdLink8.Rok = (long)0;
               tableAMSMOdLink8.SyZak = (long)0;
               tableAMSMOdLink8.SyStan = (long)0;
               tableAMSMOdLink8.SyMOd = (long)0;
               }
            }
         }

      /// <summary>
      /// Same steps as LoadTableRow8tableAMSMOd, applied to the second source and link 15.
      /// </summary>
      private void LoadTableRow15tableAMSMOd()
         {
         // Setup database command
         if (DataSource15tableAMSMOd != null)
            {
            DataSource15tableAMSMOd.AddQuery( "RokMin", tableAMSMOdLink15.PrepareRok((decimal)v0_rok.Rok));
            DataSource15tableAMSMOd.AddQuery( "RokMax", tableAMSMOdLink15.PrepareRok((decimal)v0_rok.Rok));
            DataSource15tableAMSMOd.AddQuery( "SyZakMin", tableAMSMOdLink15.PrepareSyZak((decimal)PAR_SyZak.SY_zakladu_Z));
            DataSource15tableAMSMOd.AddQuery( "SyZakMax", tableAMSMOdLink15.PrepareSyZak((decimal)PAR_SyZak.SY_zakladu_Z));
            DataSource15tableAMSMOd.AddQuery( "SyStanMin", tableAMSMOdLink15.PrepareSyStan((decimal)PAR_SyStan.Konto_anal_));
            DataSource15tableAMSMOd.AddQuery( "SyStanMax", tableAMSMOdLink15.PrepareSyStan((decimal)PAR_SyStan.Konto_anal_));
            DataSource15tableAMSMOd.ReinitSource();
            }

         // Read table row
         if (DataSource15tableAMSMOd != null)
            {
            if (DataSource15tableAMSMOd.HasRow(0))
               {
               DataRowView reader = DataSource15tableAMSMOd.ReadRow(0);
               tableAMSMOdLink15.ReadIdentity( reader);
               tableAMSMOdLink15.ReadRok( reader);
               tableAMSMOdLink15.ReadSyZak( reader);
               tableAMSMOdLink15.ReadSyStan( reader);
               tableAMSMOdLink15.ReadSyMOd( reader);
               }
            else
               {
               tableAMSMOdLink15.ResetIdentity();
               tableAMSMOdLink15.Rok = (long)0;
               tableAMSMOdLink15.SyZak = (long)0;
               tableAMSMOdLink15.SyStan = (long)0;
               tableAMSMOdLink15.SyMOd = (long)0;
               }
            }
         }

      /// <summary>
      /// The same three handlers are attached here and removed by UnregisterUpdateHandlers; the two
      /// must stay in step or a handler is attached twice and reloads run twice per change.
      /// </summary>
      private void RegisterUpdateHandlers()
         {
         PAR_SyZak.eventUpdate_SY_zakladu_Z +=  new EventHandler(Update_PAR_SyZak);
         PAR_SyStan.eventUpdate_Konto_anal_ +=  new EventHandler(Update_PAR_SyStan);
         v0_rok.eventUpdate_Rok +=  new EventHandler(Update_v0_rok);
         }

      private void UnregisterUpdateHandlers()
         {
         PAR_SyZak.eventUpdate_SY_zakladu_Z -=  new EventHandler(Update_PAR_SyZak);
         PAR_SyStan.eventUpdate_Konto_anal_ -=  new EventHandler(Update_PAR_SyStan);
         v0_rok.eventUpdate_Rok -=  new EventHandler(Update_v0_rok);
         }

      /// <summary>
      /// Both constructors call this, so every instance gets a fresh FieldStack listing each
      /// parameter, return value, working field and link column under a display name.
      /// </summary>
      private void RegisterFields()
         {
         reflect = new FieldStack(this, true);

         data_PAR_Rok.Register(reflect, "PAR Rok");

         data_PAR_SyZak.Register(reflect, "PAR SyZak");

         data_PAR_SyStan.Register(reflect, "PAR SyStan");

         data_RET_SyMod.Register(reflect, "RET SyMod");

         // The first setter goes through the property, with its dirty flag and event; the second
         // writes the backing field directly and skips both.
         reflect.Register("RET Tylko 1 SyMod", null, typeof(bool),
            new FieldStack.GetValue(() => { return RET_Tylko_1_SyMod; }),
            new FieldStack.SetValue(delegate(Object val) { RET_Tylko_1_SyMod = (bool)val; }),
            new FieldStack.SetValue(delegate(Object val) { field_RET_Tylko_1_SyMod = (bool)val; }),
            new FieldStack.IsDirty(() => isDirty_RET_Tylko_1_SyMod));

         data_v0_rok.Register(reflect, "v0-rok");

         tableAMSMOdLink8.RegisterRok(reflect);
         tableAMSMOdLink8.RegisterSyZak(reflect);
         tableAMSMOdLink8.RegisterSyStan(reflect);
         tableAMSMOdLink8.RegisterSyMOd(reflect);

         tableAMSMOdLink15.RegisterRok(reflect);
         tableAMSMOdLink15.RegisterSyZak(reflect);
         tableAMSMOdLink15.RegisterSyStan(reflect);
         tableAMSMOdLink15.RegisterSyMOd(reflect);
         }

      /// <summary>
      /// Clears every dirty flag after a row is read, so only later edits count as changes.
      /// </summary>
      private void ResetDirty()
         {
         PAR_Rok.isDirty_Rok = false;
         PAR_SyZak.isDirty_SY_zakladu_Z = false;
         PAR_SyStan.isDirty_Konto_anal_ = false;
         RET_SyMod.isDirty_Konto_anal_ = false;
         isDirty_RET_Tylko_1_SyMod = false;
         v0_rok.isDirty_Rok = false;
         tableAMSMOdLink8.ResetDirty();
         tableAMSMOdLink15.ResetDirty();
         }

      public static PlusCzy_1_Mat_Odp_PROC Provide(Object parentControl)
         {
         return new PlusCzy_1_Mat_Odp_PROC( parentControl);
         }

      /// <summary>
      /// The sub-program is created only when PAR_Rok is 0, and it is then run with that 0 year;
      /// Terminate, CloseForm and ProcessKeys check it for null for this reason.
      /// </summary>
      private void TaskInitialize()
         {
         v0_rok.Rok = PAR_Rok.Rok;
         if (PAR_Rok.Rok == 0)
            {
            // Sub programs
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            ProgPlusDaj_Rok_ZENREREX.Run(v0_rok.Rok);
            v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            }
         }

      private void RowInitialize()
         {
         // Example: link 8 and link 15 both read SyMOd 5, giving true and RET_SyMod 5; values 5
         // and 7, or 0 and 0 when neither query found a row, give false.
         RET_Tylko_1_SyMod = tableAMSMOdLink15.SyMOd == tableAMSMOdLink8.SyMOd && tableAMSMOdLink15.SyMOd != (long)0;
         if (RET_Tylko_1_SyMod)
            {
            // When the result is false RET_SyMod is left as it was, including any value passed
            // into Run.
            RET_SyMod.Konto_anal_ = (int)tableAMSMOdLink8.SyMOd;
            }
         }

      /// <summary>
      /// Both links select the same four columns under the same equality filter; only the second
      /// GetKey argument differs between them.
      /// </summary>
      private void InitDatabase()
         {
         tableAMSMOdLink8.SetFields("Rok,SyZak,SyStan,SyMOd");
         tableAMSMOdLink8.CreateTable();
         tableAMSMOdLink8.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
         tableAMSMOdLink8.SetOrder(tableAMSMOdLink8.GetKey(1, true));
         DataSource8tableAMSMOd = tableAMSMOdLink8.GetSource();

         tableAMSMOdLink15.SetFields("Rok,SyZak,SyStan,SyMOd");
         tableAMSMOdLink15.CreateTable();
         tableAMSMOdLink15.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
         tableAMSMOdLink15.SetOrder(tableAMSMOdLink15.GetKey(1, false));
         DataSource15tableAMSMOd = tableAMSMOdLink15.GetSource();
         }

      /// <summary>
      /// Handlers are attached before InitDatabase creates the sources; a change event raised
      /// during TaskInitialize therefore finds both sources null and loads nothing.
      /// </summary>
      public virtual void Run()
         {
         executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);

         RegisterUpdateHandlers();
         FormStack.Stack.Add(executionControl);

         TaskInitialize();
         InitDatabase();

         // The loop ends on the first false from RowLoadData, and RowLoadData returns false once
         // CurrentDataRow holds a value other than -1.
         for (int rowNo = 0; RowLoadData(rowNo); rowNo++)
            {
            RowInitialize();

            // The create, update and delete branches all write both links, so with more than one
            // mode set a row is written more than once.
            if (executionControl.IsCreateMode)
               {
               tableAMSMOdLink8.Update();
               tableAMSMOdLink15.Update();
               }

            if (executionControl.IsUpdateMode)
               {
               tableAMSMOdLink8.Update();
               tableAMSMOdLink15.Update();
               }

            if (executionControl.IsDeleteMode)
               {
               tableAMSMOdLink8.Update();
               tableAMSMOdLink15.Update();
               }

            executionControl.ApplicationEvents();
            }
         // Terminate detaches the handlers before the control leaves the form stack, so later
         // changes to the parameters no longer reload rows.
         Terminate();
         FormStack.Stack.Remove(executionControl);
         }

      /// <summary>
      /// Each non-null argument is written to its backing field, bypassing setters; for
      /// RET_Tylko_1_SyMod this skips the dirty flag and the update event. RowInitialize later
      /// recomputes that flag.
      /// </summary>
      public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_SyZak, int? ParamPAR_SyStan, int? ParamRET_SyMod, bool? ParamRET_Tylko_1_SyMod)
         {
         if (ParamPAR_Rok != null)
            {
            this.PAR_Rok.field_Rok = (int)ParamPAR_Rok;
            }
         if (ParamPAR_SyZak != null)
            {
            this.PAR_SyZak.field_SY_zakladu_Z = (int)ParamPAR_SyZak;
            }
         if (ParamPAR_SyStan != null)
            {
            this.PAR_SyStan.field_Konto_anal_ = (int)ParamPAR_SyStan;
            }
         if (ParamRET_SyMod != null)
            {
            this.RET_SyMod.field_Konto_anal_ = (int)ParamRET_SyMod;
            }
         if (ParamRET_Tylko_1_SyMod != null)
            {
            this.field_RET_Tylko_1_SyMod = (bool)ParamRET_Tylko_1_SyMod;
            }
         Run();
         }

      /// <summary>
      /// Ends the year sub-program if one was created, then detaches the change handlers attached
      /// in Run or DataInitialize.
      /// </summary>
      public virtual void Terminate()
         {
         if (ProgPlusDaj_Rok_ZENREREX != null)
            {
            ProgPlusDaj_Rok_ZENREREX.Terminate();
            }
         UnregisterUpdateHandlers();
         }

      public virtual void CloseForm()
         {
         if (ProgPlusDaj_Rok_ZENREREX != null)
            {
            ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }
         }

      /// <summary>
      /// Keys are disabled during the read, and each exit path turns them back on before returning.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber)
         {
         executionControl.DisableKeys = true;

         // Once a row number has been recorded, later calls return false right away, which ends
         // the loop in Run.
         if (executionControl.CurrentDataRow != -1)
            {
            if (true)
               {
               executionControl.DisableKeys = false;
               return false;
               }
            }
         // Read data
         bool result = DataInitialize(RowNumber);

         // Update control
         executionControl.CurrentDataRow = RowNumber;

         // DataInitialize always returns true, and both branches reset dirty flags and re-enable
         // keys; they differ only in the value returned.
         if (result)
            {
            // Ready for edits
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
      /// Performs both row loads inline and returns true even when neither query finds a row,
      /// leaving the links zeroed in that case.
      /// </summary>
      private bool DataInitialize(int RowNumber)
         {
         // Handlers are detached while the links are reset and read, and reattached at the end, so
         // the reads run without triggering LoadTableRow methods.
         UnregisterUpdateHandlers();
         tableAMSMOdLink8.ResetIdentity();
         tableAMSMOdLink15.ResetIdentity();
         // Setup database command
         if (DataSource8tableAMSMOd != null)
            {
            DataSource8tableAMSMOd.AddQuery( "RokMin", tableAMSMOdLink8.PrepareRok((decimal)v0_rok.Rok));
            DataSource8tableAMSMOd.AddQuery( "RokMax", tableAMSMOdLink8.PrepareRok((decimal)v0_rok.Rok));
            DataSource8tableAMSMOd.AddQuery( "SyZakMin", tableAMSMOdLink8.PrepareSyZak((decimal)PAR_SyZak.SY_zakladu_Z));
            DataSource8tableAMSMOd.AddQuery( "SyZakMax", tableAMSMOdLink8.PrepareSyZak((decimal)PAR_SyZak.SY_zakladu_Z));
            DataSource8tableAMSMOd.AddQuery( "SyStanMin", tableAMSMOdLink8.PrepareSyStan((decimal)PAR_SyStan.Konto_anal_));
            DataSource8tableAMSMOd.AddQuery( "SyStanMax", tableAMSMOdLink8.PrepareSyStan((decimal)PAR_SyStan.Konto_anal_));
            DataSource8tableAMSMOd.ReinitSource();
            }

         // Read table row
         if (DataSource8tableAMSMOd != null)
            {
            if (DataSource8tableAMSMOd.HasRow(0))
               {
               DataRowView reader = DataSource8tableAMSMOd.ReadRow(0);
               tableAMSMOdLink8.ReadIdentity( reader);
               tableAMSMOdLink8.ReadRok( reader);
               tableAMSMOdLink8.ReadSyZak( reader);
               tableAMSMOdLink8.ReadSyStan( reader);
               tableAMSMOdLink8.ReadSyMOd( reader);
               }
            else
               {
               tableAMSMOdLink8.ResetIdentity();
               tableAMSMOdLink8.Rok = (long)0;
               tableAMSMOdLink8.SyZak = (long)0;
               tableAMSMOdLink8.SyStan = (long)0;
               tableAMSMOdLink8.SyMOd = (long)0;
               }
            }

         // Setup database command
         if (DataSource15tableAMSMOd != null)
            {
            DataSource15tableAMSMOd.AddQuery( "RokMin", tableAMSMOdLink15.PrepareRok((decimal)v0_rok.Rok));
            DataSource15tableAMSMOd.AddQuery( "RokMax", tableAMSMOdLink15.PrepareRok((decimal)v0_rok.Rok));
            DataSource15tableAMSMOd.AddQuery( "SyZakMin", tableAMSMOdLink15.PrepareSyZak((decimal)PAR_SyZak.SY_zakladu_Z));
            DataSource15tableAMSMOd.AddQuery( "SyZakMax", tableAMSMOdLink15.PrepareSyZak((decimal)PAR_SyZak.SY_zakladu_Z));
            DataSource15tableAMSMOd.AddQuery( "SyStanMin", tableAMSMOdLink15.PrepareSyStan((decimal)PAR_SyStan.Konto_anal_));
            DataSource15tableAMSMOd.AddQuery( "SyStanMax", tableAMSMOdLink15.PrepareSyStan((decimal)PAR_SyStan.Konto_anal_));
            DataSource15tableAMSMOd.ReinitSource();
            }

         // Read table row
         if (DataSource15tableAMSMOd != null)
            {
            if (DataSource15tableAMSMOd.HasRow(0))
               {
               DataRowView reader = DataSource15tableAMSMOd.ReadRow(0);
               tableAMSMOdLink15.ReadIdentity( reader);
               tableAMSMOdLink15.ReadRok( reader);
               tableAMSMOdLink15.ReadSyZak( reader);
               tableAMSMOdLink15.ReadSyStan( reader);
               tableAMSMOdLink15.ReadSyMOd( reader);
               }
            else
               {
               tableAMSMOdLink15.ResetIdentity();
               tableAMSMOdLink15.Rok = (long)0;
               tableAMSMOdLink15.SyZak = (long)0;
               tableAMSMOdLink15.SyStan = (long)0;
               tableAMSMOdLink15.SyMOd = (long)0;
               }
            }
         RegisterUpdateHandlers();
         return true;
         }

      /// <summary>
      /// Forwards the key flag to the year sub-program when one exists; this program itself always
      /// reports false.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack)
         {
         if (ProgPlusDaj_Rok_ZENREREX != null)
            {
            ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            }
         return false;
         }
      }
   }
