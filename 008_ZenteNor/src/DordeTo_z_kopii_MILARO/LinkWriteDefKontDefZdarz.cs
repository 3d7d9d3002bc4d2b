/*
 * Writes one linked MPK record per run, keyed by the year, month and NrKol of the parent's
 * tableDefKontMPK and by KRST and NrInw read four parent levels up. Both classes follow the same
 * path. Run registers an ExecutionControl on FormStack and InitDatabase prepares the table and its
 * data source. RowLoadData fills the table object from the first matching row, or from key values
 * and blanks when none exists. RowInitialize then copies values from the parent when no row was
 * found, and Write stores the result. The flag v_jest carries whether a row was found from the
 * load step to RowInitialize.
 */
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using RalsaDex;
namespace ZenteNor.DordeTo_z_kopii_MILARO
{
   /// <summary>
   /// Links a DefKont parent to its TableDefKontMPK row; when no row exists for the parent's key,
   /// MPKSKUP, MPKNSKUP and UdzialProcent are taken from the parent's own tableDefKontMPK.
   /// </summary>
   public class LinkWriteDefKont
   {
      private const string format_v_jest = "X";
      public ExecutionControl executionControl;
      public FieldStack reflect;
      /// <summary>
      /// InitDatabase must come before the loop because it creates the data source that RowLoadData
      /// queries. The ExecutionControl is added to FormStack for the whole run and removed only
      /// after Terminate.
      /// </summary>
      public virtual void Run()
      {
         executionControl = new ExecutionControl('M',true,true,true,true);
         FormStack.Stack.Add(executionControl);
         InitDatabase();
         // The loop stops as soon as RowLoadData returns false; with the guard on CurrentDataRow
         // inside RowLoadData, a second call returns false once a row number has been stored.
         for(int row = 0;RowLoadData(row) == true;row++)
         {
            RowInitialize();
            // Each mode flag that is set leads to one Write call on the same table object, so the
            // object must be fully prepared by RowInitialize before these checks.
            if(executionControl.IsCreateMode == true)
            {
               tableDefKontMPKLink1.Write();
            }
            if(executionControl.IsUpdateMode == true)
            {
               tableDefKontMPKLink1.Write();
            }
            if(executionControl.IsSelectMode == true)
            {
               tableDefKontMPKLink1.Write();
            }
            if(executionControl.IsDeleteMode == true)
            {
               tableDefKontMPKLink1.Write();
            }
            executionControl.ApplicationEvents();
         }
         // Terminate is a virtual hook with an empty body here; it runs while the ExecutionControl
         // is still on FormStack.
         Terminate();
         FormStack.Stack.Remove(executionControl);
      }
      public virtual void Terminate()
      {
      }
      public virtual void CloseForm()
      {
      }
      /// <summary>
      /// Clears the dirty mark on v_jest and on the table's fields together, so values set during
      /// loading are not seen as user changes.
      /// </summary>
      private void ResetDirty()
      {
         isDirty_v_jest = false;
         tableDefKontMPKLink1.ResetDirty();
      }
      /// <summary>
      /// Must be set, via the constructor that takes it or Provide, before Run; DataInitialize and
      /// RowInitialize dereference it and its chain of parents without a null check.
      /// </summary>
      [ParentProgram(false,true)] public DefKont parent;
      public bool field_v_jest;
      public virtual string Formatv_jest
      {
         get
         {
            return format_v_jest;
         }
      }
      public virtual bool v_jest
      {
         get
         {
            return field_v_jest;
         }
         // Only a real change marks the field dirty and raises eventUpdate_v_jest; setting the
         // same value again does nothing.
         set
         {
            if(field_v_jest != value)
            {
               field_v_jest = value;
               isDirty_v_jest = true;
               if(eventUpdate_v_jest != null)
               {
                  eventUpdate_v_jest(this,null);
               }
            }
         }
      }
      /// <summary>
      /// Text form of v_jest, converted both ways by Language using format_v_jest; assigning text
      /// goes through the v_jest setter, so it can mark dirty and raise the event.
      /// </summary>
      public virtual string v_jest_String
      {
         get
         {
            return Language.Str(v_jest,format_v_jest);
         }
         set
         {
            v_jest = Language.ValBool(value,format_v_jest);
         }
      }
      public bool isDirty_v_jest;
      public event EventHandler eventUpdate_v_jest;
      public RalsaDex.TableDefKontMPK tableDefKontMPKLink1 = new RalsaDex.TableDefKontMPK();
      private DataEngine DataSource1tableDefKontMPK;// tableSet
      /// <summary>
      /// Leaves parent unset, so Run cannot work until parent is assigned.
      /// </summary>
      public LinkWriteDefKont()
      {
         RegisterFields();
      }
      public LinkWriteDefKont(DefKont parentControl)
      {
         parent = parentControl;
         RegisterFields();
      }
      private void RegisterFields()
      {
         // Registers v_jest under "v-jest" with four delegates. These are a getter, a setter
         // through the property (dirty flag and event), a setter on the bare field that skips
         // both, and a query of the dirty flag. The table's columns follow in the same field
         // stack.
         reflect = new FieldStack(this,false);
         reflect.Register("v-jest",null,typeof(bool),() =>
         {
            return v_jest;
         },val =>
         {
            v_jest = (bool)val;
         },val =>
         {
            field_v_jest = (bool)val;
         },() =>
         {
            return isDirty_v_jest;
         });
         tableDefKontMPKLink1.RegisterRok(reflect);
         tableDefKontMPKLink1.RegisterMies(reflect);
         tableDefKontMPKLink1.RegisterKRST(reflect);
         tableDefKontMPKLink1.RegisterNrInw(reflect);
         tableDefKontMPKLink1.RegisterNrKol(reflect);
         tableDefKontMPKLink1.RegisterMPKSKUP(reflect);
         tableDefKontMPKLink1.RegisterMPKNSKUP(reflect);
         tableDefKontMPKLink1.RegisterUdzialProcent(reflect);
         tableDefKontMPKLink1.RegisterRokS(reflect);
         tableDefKontMPKLink1.RegisterGrNum(reflect);
         tableDefKontMPKLink1.RegisterNrDok(reflect);
      }
      public static LinkWriteDefKont Provide(DefKont parentControl)
      {
         return new LinkWriteDefKont(parentControl);
      }
      /// <summary>
      /// Only when no stored row was found (v_jest false) are the three MPK values copied from the
      /// parent's table; an existing row keeps the values it was read with.
      /// </summary>
      private void RowInitialize()
      {
         if(v_jest == false)
         {
            tableDefKontMPKLink1.MPKSKUP = parent.tableDefKontMPK.MPKSKUP;
            tableDefKontMPKLink1.MPKNSKUP = parent.tableDefKontMPK.MPKNSKUP;
            tableDefKontMPKLink1.UdzialProcent = parent.tableDefKontMPK.UdzialProcent;
         }
      }
      /// <summary>
      /// Sets the column list, builds the table and filters on the five key columns, taking their
      /// values from parameters that DataInitialize supplies before each query.
      /// </summary>
      private void InitDatabase()
      {
         tableDefKontMPKLink1.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent,RokS,GrNum,NrDok");
         tableDefKontMPKLink1.CreateTable();
         tableDefKontMPKLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
         tableDefKontMPKLink1.SetOrder(tableDefKontMPKLink1.GetKey(1,true));
         // GetSource may yield null; DataInitialize then skips both querying and reading, and the
         // table object keeps the state left by ResetIdentity.
         DataSource1tableDefKontMPK = tableDefKontMPKLink1.GetSource();
      }
      /// <summary>
      /// Keys are disabled while loading and re-enabled on every return path. The result is true
      /// when DataInitialize succeeds, and that is the signal for Run to process a row.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber)
      {
         executionControl.DisableKeys = true;
         bool rs;
         bool modeChange = true;
         // modeChange is always true here, so any stored row number other than -1 ends loading at
         // once. For example, if CurrentDataRow is -1 on the first call with row 0, the row is
         // loaded and CurrentDataRow becomes 0. The call with row 1 then sees 0 and returns false,
         // so the body in Run runs once.
         if(executionControl.CurrentDataRow != -1)
         {
            if(modeChange == true)
            {
               executionControl.DisableKeys = false;
               return false;
            }
         }
         rs = DataInitialize(RowNumber);
         // Stored whether or not a row was found, which is what makes the guard above stop the
         // next call.
         executionControl.CurrentDataRow = RowNumber;
         if(rs == false)
         {
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
         }
         else
         {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
         }
      }
      /// <summary>
      /// The RowNumber argument is not used. The query always reads row 0, the first row matching
      /// the key, in the order set in InitDatabase.
      /// </summary>
      bool DataInitialize(int RowNumber)
      {
         tableDefKontMPKLink1.ResetIdentity();
         if (DataSource1tableDefKontMPK != null)
         {
            // Each key is given as a Min and a Max parameter with the same value, prepared by the
            // table's Prepare methods. KRST and NrInw come from the ancestor four parent levels
            // up; the other three keys come from the parent's tableDefKontMPK.
            DataSource1tableDefKontMPK.AddQuery("RokMin",tableDefKontMPKLink1.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
            DataSource1tableDefKontMPK.AddQuery("RokMax",tableDefKontMPKLink1.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
            DataSource1tableDefKontMPK.AddQuery("MiesMin",tableDefKontMPKLink1.PrepareMies(parent.tableDefKontMPK.Mies.Miesiac));
            DataSource1tableDefKontMPK.AddQuery("MiesMax",tableDefKontMPKLink1.PrepareMies(parent.tableDefKontMPK.Mies.Miesiac));
            DataSource1tableDefKontMPK.AddQuery("KRSTMin",tableDefKontMPKLink1.PrepareKRST(parent.parent.parent.parent.v_KRST.KRST));
            DataSource1tableDefKontMPK.AddQuery("KRSTMax",tableDefKontMPKLink1.PrepareKRST(parent.parent.parent.parent.v_KRST.KRST));
            DataSource1tableDefKontMPK.AddQuery("NrInwMin",tableDefKontMPKLink1.PrepareNrInw(parent.parent.parent.parent.v_NrInw.S_Indeks));
            DataSource1tableDefKontMPK.AddQuery("NrInwMax",tableDefKontMPKLink1.PrepareNrInw(parent.parent.parent.parent.v_NrInw.S_Indeks));
            DataSource1tableDefKontMPK.AddQuery("NrKolMin",tableDefKontMPKLink1.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
            DataSource1tableDefKontMPK.AddQuery("NrKolMax",tableDefKontMPKLink1.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
            // Runs the query again with the parameters just set, so HasRow and ReadRow below see
            // the data for the current key.
            DataSource1tableDefKontMPK.ReinitSource();
         }
         if (DataSource1tableDefKontMPK != null)
         {
            if (DataSource1tableDefKontMPK.HasRow(0) == true)
            {
               // Reads identity and every registered column from the first matching row; v_jest
               // set true then tells RowInitialize to leave these values alone.
               DataRowView row = DataSource1tableDefKontMPK.ReadRow(0);
               tableDefKontMPKLink1.ReadIdentity(row);
               tableDefKontMPKLink1.ReadRok(row);
               tableDefKontMPKLink1.ReadMies(row);
               tableDefKontMPKLink1.ReadKRST(row);
               tableDefKontMPKLink1.ReadNrInw(row);
               tableDefKontMPKLink1.ReadNrKol(row);
               tableDefKontMPKLink1.ReadMPKSKUP(row);
               tableDefKontMPKLink1.ReadMPKNSKUP(row);
               tableDefKontMPKLink1.ReadUdzialProcent(row);
               tableDefKontMPKLink1.ReadRokS(row);
               tableDefKontMPKLink1.ReadGrNum(row);
               tableDefKontMPKLink1.ReadNrDok(row);
               v_jest = true;
            }
            else
            {
               // No matching row: the key columns get the parent's key values, and the other
               // columns get empty strings or zero. v_jest false makes RowInitialize fill the MPK
               // values before Write.
               tableDefKontMPKLink1.ResetIdentity();
               tableDefKontMPKLink1.Rok.Rok = parent.tableDefKontMPK.Rok.Rok;
               tableDefKontMPKLink1.Mies.Miesiac = parent.tableDefKontMPK.Mies.Miesiac;
               tableDefKontMPKLink1.KRST.KRST = parent.parent.parent.parent.v_KRST.KRST;
               tableDefKontMPKLink1.NrInw.S_Indeks = parent.parent.parent.parent.v_NrInw.S_Indeks;
               tableDefKontMPKLink1.NrKol.Numer = parent.tableDefKontMPK.NrKol.Numer;
               tableDefKontMPKLink1.MPKSKUP = "";
               tableDefKontMPKLink1.MPKNSKUP = "";
               tableDefKontMPKLink1.UdzialProcent = (new Decimal(0));
               tableDefKontMPKLink1.RokS.Rok = 0;
               tableDefKontMPKLink1.GrNum = "";
               tableDefKontMPKLink1.NrDok.NR_dokumentu = 0;
               v_jest = false;
            }
         }
         // Always true, including when the data source is null, so ending the loop depends on the
         // CurrentDataRow guard in RowLoadData.
         return true;
      }
      /// <summary>
      /// Returns false for any input; this class handles no keys.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         return false;
      }
   }
}


namespace ZenteNor.DordeTo_z_kopii_MILARO
{
   /// <summary>
   /// Same flow as LinkWriteDefKont but for TableDefZdarzMPK. The key comes from the same parent
   /// fields, and the four event group and symbol columns are taken from the parent's
   /// tableDefZdarzMPKLink10 when no row exists.
   /// </summary>
   public class LinkWriteDefZdarz
   {
      private const string format_v_jest = "X";
      public ExecutionControl executionControl;
      public FieldStack reflect;
      /// <summary>
      /// InitDatabase must run before the loop, and the ExecutionControl stays on FormStack until
      /// after Terminate, as in LinkWriteDefKont.
      /// </summary>
      public virtual void Run()
      {
         executionControl = new ExecutionControl('M',true,true,true,true);
         FormStack.Stack.Add(executionControl);
         InitDatabase();
         for(int row = 0;RowLoadData(row) == true;row++)
         {
            RowInitialize();
            if(executionControl.IsCreateMode == true)
            {
               tableDefZdarzMPKLink1.Write();
            }
            if(executionControl.IsUpdateMode == true)
            {
               tableDefZdarzMPKLink1.Write();
            }
            if(executionControl.IsSelectMode == true)
            {
               tableDefZdarzMPKLink1.Write();
            }
            if(executionControl.IsDeleteMode == true)
            {
               tableDefZdarzMPKLink1.Write();
            }
            executionControl.ApplicationEvents();
         }
         Terminate();
         FormStack.Stack.Remove(executionControl);
      }
      public virtual void Terminate()
      {
      }
      public virtual void CloseForm()
      {
      }
      /// <summary>
      /// Clears v_jest's dirty mark and the table's, so values loaded by DataInitialize are not
      /// treated as changes.
      /// </summary>
      private void ResetDirty()
      {
         isDirty_v_jest = false;
         tableDefZdarzMPKLink1.ResetDirty();
      }
      /// <summary>
      /// Typed as DefKont even in this class; the key values and the values copied in RowInitialize
      /// are read from it.
      /// </summary>
      [ParentProgram(false,true)] public DefKont parent;
      public bool field_v_jest;
      public virtual string Formatv_jest
      {
         get
         {
            return format_v_jest;
         }
      }
      public virtual bool v_jest
      {
         get
         {
            return field_v_jest;
         }
         set
         {
            if(field_v_jest != value)
            {
               field_v_jest = value;
               isDirty_v_jest = true;
               if(eventUpdate_v_jest != null)
               {
                  eventUpdate_v_jest(this,null);
               }
            }
         }
      }
      public virtual string v_jest_String
      {
         get
         {
            return Language.Str(v_jest,format_v_jest);
         }
         set
         {
            v_jest = Language.ValBool(value,format_v_jest);
         }
      }
      public bool isDirty_v_jest;
      public event EventHandler eventUpdate_v_jest;
      public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink1 = new RalsaDex.TableDefZdarzMPK();
      private DataEngine DataSource1tableDefZdarzMPK;// tableSet
      public LinkWriteDefZdarz()
      {
         RegisterFields();
      }
      public LinkWriteDefZdarz(DefKont parentControl)
      {
         parent = parentControl;
         RegisterFields();
      }
      private void RegisterFields()
      {
         // Registers v_jest as "v-jest", then the nine table columns; unlike the other class there
         // are no MPK, RokS, GrNum or NrDok columns here.
         reflect = new FieldStack(this,false);
         reflect.Register("v-jest",null,typeof(bool),() =>
         {
            return v_jest;
         },val =>
         {
            v_jest = (bool)val;
         },val =>
         {
            field_v_jest = (bool)val;
         },() =>
         {
            return isDirty_v_jest;
         });
         tableDefZdarzMPKLink1.RegisterRok(reflect);
         tableDefZdarzMPKLink1.RegisterMies(reflect);
         tableDefZdarzMPKLink1.RegisterKRST(reflect);
         tableDefZdarzMPKLink1.RegisterNrInw(reflect);
         tableDefZdarzMPKLink1.RegisterNrKol(reflect);
         tableDefZdarzMPKLink1.RegisterGrZSKUP(reflect);
         tableDefZdarzMPKLink1.RegisterSyZdarzSKUP(reflect);
         tableDefZdarzMPKLink1.RegisterGrZNKUP(reflect);
         tableDefZdarzMPKLink1.RegisterSyZdarzNKUP(reflect);
      }
      public static LinkWriteDefZdarz Provide(DefKont parentControl)
      {
         return new LinkWriteDefZdarz(parentControl);
      }
      /// <summary>
      /// Only when no stored row was found are the two group symbols and two event symbols copied
      /// from the parent's tableDefZdarzMPKLink10. They are read from that table, not from
      /// tableDefKontMPK.
      /// </summary>
      private void RowInitialize()
      {
         if(v_jest == false)
         {
            tableDefZdarzMPKLink1.GrZSKUP.Symb_GRZ = parent.tableDefZdarzMPKLink10.GrZSKUP.Symb_GRZ;
            tableDefZdarzMPKLink1.SyZdarzSKUP.SYMB_Zdarzenia = parent.tableDefZdarzMPKLink10.SyZdarzSKUP.SYMB_Zdarzenia;
            tableDefZdarzMPKLink1.GrZNKUP.Symb_GRZ = parent.tableDefZdarzMPKLink10.GrZNKUP.Symb_GRZ;
            tableDefZdarzMPKLink1.SyZdarzNKUP.SYMB_Zdarzenia = parent.tableDefZdarzMPKLink10.SyZdarzNKUP.SYMB_Zdarzenia;
         }
      }
      private void InitDatabase()
      {
         tableDefZdarzMPKLink1.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
         tableDefZdarzMPKLink1.CreateTable();
         // Filters on the same five key columns as LinkWriteDefKont, with parameters filled in by
         // DataInitialize.
         tableDefZdarzMPKLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
         tableDefZdarzMPKLink1.SetOrder(tableDefZdarzMPKLink1.GetKey(1,true));
         DataSource1tableDefZdarzMPK = tableDefZdarzMPKLink1.GetSource();
      }
      public virtual bool RowLoadData(int RowNumber)
      {
         executionControl.DisableKeys = true;
         bool rs;
         bool modeChange = true;
         // As in the other class, any stored row number other than -1 ends loading, so the Run
         // loop body runs at most once after the first load.
         if(executionControl.CurrentDataRow != -1)
         {
            if(modeChange == true)
            {
               executionControl.DisableKeys = false;
               return false;
            }
         }
         rs = DataInitialize(RowNumber);
         executionControl.CurrentDataRow = RowNumber;
         if(rs == false)
         {
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
         }
         else
         {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
         }
      }
      /// <summary>
      /// RowNumber is not used; only the first row matching the five key values is read.
      /// </summary>
      bool DataInitialize(int RowNumber)
      {
         tableDefZdarzMPKLink1.ResetIdentity();
         if (DataSource1tableDefZdarzMPK != null)
         {
            // Key values come from the parent's tableDefKontMPK and from the ancestor four levels
            // up; the same value goes into each Min and Max parameter.
            DataSource1tableDefZdarzMPK.AddQuery("RokMin",tableDefZdarzMPKLink1.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
            DataSource1tableDefZdarzMPK.AddQuery("RokMax",tableDefZdarzMPKLink1.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
            DataSource1tableDefZdarzMPK.AddQuery("MiesMin",tableDefZdarzMPKLink1.PrepareMies(parent.tableDefKontMPK.Mies.Miesiac));
            DataSource1tableDefZdarzMPK.AddQuery("MiesMax",tableDefZdarzMPKLink1.PrepareMies(parent.tableDefKontMPK.Mies.Miesiac));
            DataSource1tableDefZdarzMPK.AddQuery("KRSTMin",tableDefZdarzMPKLink1.PrepareKRST(parent.parent.parent.parent.v_KRST.KRST));
            DataSource1tableDefZdarzMPK.AddQuery("KRSTMax",tableDefZdarzMPKLink1.PrepareKRST(parent.parent.parent.parent.v_KRST.KRST));
            DataSource1tableDefZdarzMPK.AddQuery("NrInwMin",tableDefZdarzMPKLink1.PrepareNrInw(parent.parent.parent.parent.v_NrInw.S_Indeks));
            DataSource1tableDefZdarzMPK.AddQuery("NrInwMax",tableDefZdarzMPKLink1.PrepareNrInw(parent.parent.parent.parent.v_NrInw.S_Indeks));
            DataSource1tableDefZdarzMPK.AddQuery("NrKolMin",tableDefZdarzMPKLink1.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
            DataSource1tableDefZdarzMPK.AddQuery("NrKolMax",tableDefZdarzMPKLink1.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
            DataSource1tableDefZdarzMPK.ReinitSource();
         }
         if (DataSource1tableDefZdarzMPK != null)
         {
            if (DataSource1tableDefZdarzMPK.HasRow(0) == true)
            {
               // A found row is read in full and v_jest becomes true, so RowInitialize keeps the
               // stored group and event symbols.
               DataRowView row = DataSource1tableDefZdarzMPK.ReadRow(0);
               tableDefZdarzMPKLink1.ReadIdentity(row);
               tableDefZdarzMPKLink1.ReadRok(row);
               tableDefZdarzMPKLink1.ReadMies(row);
               tableDefZdarzMPKLink1.ReadKRST(row);
               tableDefZdarzMPKLink1.ReadNrInw(row);
               tableDefZdarzMPKLink1.ReadNrKol(row);
               tableDefZdarzMPKLink1.ReadGrZSKUP(row);
               tableDefZdarzMPKLink1.ReadSyZdarzSKUP(row);
               tableDefZdarzMPKLink1.ReadGrZNKUP(row);
               tableDefZdarzMPKLink1.ReadSyZdarzNKUP(row);
               v_jest = true;
            }
            else
            {
               // No matching row: the key columns take the parent's key, and the four symbol
               // columns are blanked until RowInitialize fills them from the parent.
               tableDefZdarzMPKLink1.ResetIdentity();
               tableDefZdarzMPKLink1.Rok.Rok = parent.tableDefKontMPK.Rok.Rok;
               tableDefZdarzMPKLink1.Mies.Miesiac = parent.tableDefKontMPK.Mies.Miesiac;
               tableDefZdarzMPKLink1.KRST.KRST = parent.parent.parent.parent.v_KRST.KRST;
               tableDefZdarzMPKLink1.NrInw.S_Indeks = parent.parent.parent.parent.v_NrInw.S_Indeks;
               tableDefZdarzMPKLink1.NrKol.Numer = parent.tableDefKontMPK.NrKol.Numer;
               tableDefZdarzMPKLink1.GrZSKUP.Symb_GRZ = "";
               tableDefZdarzMPKLink1.SyZdarzSKUP.SYMB_Zdarzenia = "";
               tableDefZdarzMPKLink1.GrZNKUP.Symb_GRZ = "";
               tableDefZdarzMPKLink1.SyZdarzNKUP.SYMB_Zdarzenia = "";
               v_jest = false;
            }
         }
         // Always true, so the loop in Run is ended only by the CurrentDataRow guard.
         return true;
      }
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         return false;
      }
   }
}
