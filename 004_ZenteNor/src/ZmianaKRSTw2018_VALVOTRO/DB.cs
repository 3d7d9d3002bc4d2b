/*
 * Five classes each walk the 2018 rows of one table and pass each row's KRST and NrInw values
 * through an IZmienNrWgKrst program taken from ClassRepository. They then write the returned
 * values back by insert, update or delete, depending on the current mode. Run registers an
 * ExecutionControl on FormStack and calls InitDatabase to build a filtered, sorted data source. It
 * then loads rows one by one through RowLoadData and DataInitialize until no row remains or Escape
 * is polled, and ends with Terminate. The classes differ in table type, selected columns, sort key
 * index and year field (RokS in KaOpis). Sezonowe reads and writes plain values where the others
 * go through wrapped field objects.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	/// <summary>
	/// Works on TableDefKontMPK; the four classes below repeat this flow, so the comments here
	/// describe it in most detail.
	/// </summary>
	public class DefKontMPK
	{
      /// <summary>
      /// Created anew by each Run and read by every other step; InitDatabase and RowLoadData
      /// dereference it, so they must not be called before Run.
      /// </summary>
      public ExecutionControl executionControl;
		/// <summary>
		/// Built over this object by RegisterFields, with the year, KRST and NrInw table fields
		/// registered in it.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Filled only by the parent-taking constructor, which Provide uses; the parameterless
		/// constructor leaves it null.
		/// </summary>
		[ParentProgram]
		public ZmianaKRSTw2018_VALVOTRO parent;

		public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();

      /// <summary>
      /// Null until InitDatabase runs, and stays null if GetSource returns null.
      /// </summary>
      public DataEngine DataSourcetableDefKontMPK;
       
      /// <summary>
      /// Stays null until the first RowInitialize and is replaced on every row, which is why
      /// Terminate, CloseForm and ProcessKeys test it for null first.
      /// </summary>
      public IZmienNrWgKrst ProgZmienNrWgKrst;

      public DefKontMPK()
      {
         RegisterFields();
      }

      public DefKontMPK(ZmianaKRSTw2018_VALVOTRO parentControl)
      {
         this.parent = parentControl;
         RegisterFields();
      }

      /// <summary>
      /// Creates a new FieldStack and registers Rok, KRST and NrInw, the same three fields
      /// DataInitialize reads and RowInitialize changes.
      /// </summary>
      private void RegisterFields()
      {
         reflect = new FieldStack(this);
         tableDefKontMPK.RegisterRok(reflect);
         tableDefKontMPK.RegisterKRST(reflect);
         tableDefKontMPK.RegisterNrInw(reflect);
      }

      private void ResetDirty()
      {
         tableDefKontMPK.ResetDirty();
      }

		public static DefKontMPK Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new DefKontMPK(parentControl);
		}

		/// <summary>
		/// Called by Run for each loaded row, before the insert, update or delete, so the write
		/// uses the values this method returns.
		/// </summary>
		private void RowInitialize()
		{
			if ( true ) {
				// A fresh helper is provided for every row, with this object passed to the
				// repository.
				ProgZmienNrWgKrst = ClassRepository.Repository.Provide<IZmienNrWgKrst>( this );
				// The row's current KRST and NrInw are the inputs; PAR_KRST and RET_NrInw are read
				// back as the results.
				ProgZmienNrWgKrst.Run(tableDefKontMPK.KRST.KRST, tableDefKontMPK.NrInw.S_Indeks);
				tableDefKontMPK.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
				tableDefKontMPK.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
			}
		}
      
      /// <summary>
      /// Must run after executionControl exists, because it restores that control's mode before
      /// choosing the sort.
      /// </summary>
      private void InitDatabase()
      {
         executionControl.RestoreCurrentMode();
         // Selects five columns, while only Rok, KRST and NrInw are registered and read per row.
         tableDefKontMPK.SetFields("Rok,KRST,NrInw,Mies,NrKol");
         tableDefKontMPK.CreateTable();


         // Limits the rows to one year: @RokMin is bound to 2018 below, so only rows with Rok =
         // 2018 are visited.
         tableDefKontMPK.SetWhereFilter("(Rok = @RokMin)");

         // A custom sort on the execution control takes precedence; otherwise the table's key
         // number 2 is used, with true passed as the second argument.
         tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(2, true)); 
         DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
         // With no source, no parameters are bound and DataInitialize returns false at row 0
         // outside create mode, so Run's loop body never executes.
         if (DataSourcetableDefKontMPK != null) {
            // Both query parameters are bound to the same prepared year, 2018.
            DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(2018));
            DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(2018));
            DataSourcetableDefKontMPK.InitSource();
         }
      }

		/// <summary>
		/// The order is fixed: register the control, build the source, process rows, terminate the
		/// helper, then remove the control from FormStack.
		/// </summary>
		public virtual void Run()
		{
         // The meaning of the mode character and flags is defined by ExecutionControl and is not
         // set out here.
         executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowNumber counts up from 0 and the body runs only while RowLoadData returns true;
			// with three matching rows, calls 0, 1 and 2 succeed and call 3 fails on HasRow,
			// giving three passes.
			for ( int RowNumber = 0; RowLoadData(RowNumber); RowNumber++ ) { 
				RowInitialize();

				// Each mode flag is checked separately, in the order insert, update, delete, and
				// every one that is set performs its write.
				if (executionControl.IsCreateMode) { tableDefKontMPK.Insert(); }
				if (executionControl.IsUpdateMode) { tableDefKontMPK.Update(); }
				if (executionControl.IsDeleteMode) { tableDefKontMPK.Delete(); }
				// Lets pending application events run between rows, which is also when an Escape
				// press can be picked up.
				executionControl.ApplicationEvents();
			}
			// Terminate reaches only the helper stored by the latest RowInitialize, because
			// earlier ones were overwritten.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.CloseForm();
			}
		}

		/// <summary>
		/// Keys stay disabled only while the row is read; both exit paths re-enable them and reset
		/// the dirty state.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			// CurrentDataRow is updated even when no row was loaded.
			executionControl.CurrentDataRow = RowNumber;
			bool escape = false;
			// A polled Escape stops the loop even when a row was read, and that row is then not
			// processed.
			escape = escape || Keyboard.PoolEscKey();
			if (result && escape == false) {
				// Clearing the dirty state after loading makes the values just read the starting
				// point for the changes RowInitialize makes.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Returns false only outside create mode, when the source is missing or has no row at
		/// RowNumber; otherwise the table fields hold the row, or zeros and an empty string in
		/// create mode.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
            // In create mode no row is read and true is returned for every RowNumber, so Run's
            // loop then ends only on Escape.
            if (executionControl.IsCreateMode == false) {
               // Identity is cleared before the null and HasRow checks, so a failed read leaves no
               // identity from the previous row.
               tableDefKontMPK.ResetIdentity();

               if (DataSourcetableDefKontMPK == null) { return false; }
               if (DataSourcetableDefKontMPK.HasRow(RowNumber) == false) { return false; }
               DataRowView Row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
               // Identity is read along with the three registered fields, so the later Update or
               // Delete applies to this row.
               tableDefKontMPK.ReadIdentity(Row);
               tableDefKontMPK.ReadRok(Row);
               tableDefKontMPK.ReadKRST(Row);
               tableDefKontMPK.ReadNrInw(Row);
            }
            else { 
               tableDefKontMPK.ResetIdentity();
               tableDefKontMPK.Rok.Rok = 0;
               tableDefKontMPK.KRST.KRST = 0;
               tableDefKontMPK.NrInw.S_Indeks = "";
            }
			return true;
		}

		/// <summary>
		/// Forwards the key to the current helper when there is one; the result is always false,
		/// whatever the helper did.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}


	/// <summary>
	/// Same flow as DefKontMPK, applied to TableDefZdarzMPK with the same five columns, the Rok =
	/// 2018 filter and key number 2.
	/// </summary>
	public class DefZdarzMPK
	{
      public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram]
		public ZmianaKRSTw2018_VALVOTRO parent;

		public TableDefZdarzMPK tableDefZdarzMPK = new TableDefZdarzMPK();

      public DataEngine DataSourcetableDefZdarzMPK;
       
      public IZmienNrWgKrst ProgZmienNrWgKrst;

      public DefZdarzMPK()
      {
         RegisterFields();
      }

      public DefZdarzMPK(ZmianaKRSTw2018_VALVOTRO parentControl)
      {
         this.parent = parentControl;
         RegisterFields();
      }

      private void RegisterFields()
      {
         reflect = new FieldStack(this);
         tableDefZdarzMPK.RegisterRok(reflect);
         tableDefZdarzMPK.RegisterKRST(reflect);
         tableDefZdarzMPK.RegisterNrInw(reflect);
      }

      private void ResetDirty()
      {
         tableDefZdarzMPK.ResetDirty();
      }

		public static DefZdarzMPK Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new DefZdarzMPK(parentControl);
		}

		private void RowInitialize()
		{
			if ( true ) {
				// As in DefKontMPK, a helper is provided for every row and its results overwrite
				// KRST and NrInw before Run writes the row.
				ProgZmienNrWgKrst = ClassRepository.Repository.Provide<IZmienNrWgKrst>( this );
				ProgZmienNrWgKrst.Run(tableDefZdarzMPK.KRST.KRST, tableDefZdarzMPK.NrInw.S_Indeks);
				tableDefZdarzMPK.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
				tableDefZdarzMPK.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
			}
		}
      
      private void InitDatabase()
      {
         executionControl.RestoreCurrentMode();
         tableDefZdarzMPK.SetFields("Rok,KRST,NrInw,Mies,NrKol");
         tableDefZdarzMPK.CreateTable();


         tableDefZdarzMPK.SetWhereFilter("(Rok = @RokMin)");

         // Custom sort wins; otherwise key number 2 of TableDefZdarzMPK orders the rows, which
         // fixes which row each RowNumber reaches.
         tableDefZdarzMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefZdarzMPK.GetKey(2, true)); 
         DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
         if (DataSourcetableDefZdarzMPK != null) {
            DataSourcetableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPK.PrepareRok(2018));
            DataSourcetableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPK.PrepareRok(2018));
            DataSourcetableDefZdarzMPK.InitSource();
         }
      }

		public virtual void Run()
		{
         executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Stops on the first RowNumber with no row, or on Escape; in create mode only Escape
			// ends it.
			for ( int RowNumber = 0; RowLoadData(RowNumber); RowNumber++ ) { 
				RowInitialize();

				if (executionControl.IsCreateMode) { tableDefZdarzMPK.Insert(); }
				if (executionControl.IsUpdateMode) { tableDefZdarzMPK.Update(); }
				if (executionControl.IsDeleteMode) { tableDefZdarzMPK.Delete(); }
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool escape = false;
			escape = escape || Keyboard.PoolEscKey();
			if (result && escape == false) {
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
            // Outside create mode the row at RowNumber is read; in create mode Rok and KRST become
            // 0 and NrInw an empty string.
            if (executionControl.IsCreateMode == false) {
               tableDefZdarzMPK.ResetIdentity();

               if (DataSourcetableDefZdarzMPK == null) { return false; }
               if (DataSourcetableDefZdarzMPK.HasRow(RowNumber) == false) { return false; }
               DataRowView Row = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
               tableDefZdarzMPK.ReadIdentity(Row);
               tableDefZdarzMPK.ReadRok(Row);
               tableDefZdarzMPK.ReadKRST(Row);
               tableDefZdarzMPK.ReadNrInw(Row);
            }
            else { 
               tableDefZdarzMPK.ResetIdentity();
               tableDefZdarzMPK.Rok.Rok = 0;
               tableDefZdarzMPK.KRST.KRST = 0;
               tableDefZdarzMPK.NrInw.S_Indeks = "";
            }
			return true;
		}

		/// <summary>
		/// The result is always false, independent of the helper.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}


	/// <summary>
	/// Same flow on TableKaOpis, but the year column is RokS, six columns are selected and key
	/// number 6 orders the rows.
	/// </summary>
	public class KaOpis
	{
      public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram]
		public ZmianaKRSTw2018_VALVOTRO parent;

		public TableKaOpis tableKaOpis = new TableKaOpis();

      public DataEngine DataSourcetableKaOpis;
       
      public IZmienNrWgKrst ProgZmienNrWgKrst;

      public KaOpis()
      {
         RegisterFields();
      }

      public KaOpis(ZmianaKRSTw2018_VALVOTRO parentControl)
      {
         this.parent = parentControl;
         RegisterFields();
      }

      private void RegisterFields()
      {
         reflect = new FieldStack(this);
         // Registers RokS in place of Rok, together with KRST and NrInw.
         tableKaOpis.RegisterRokS(reflect);
         tableKaOpis.RegisterKRST(reflect);
         tableKaOpis.RegisterNrInw(reflect);
      }

      private void ResetDirty()
      {
         tableKaOpis.ResetDirty();
      }

		public static KaOpis Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new KaOpis(parentControl);
		}

		private void RowInitialize()
		{
			if ( true ) {
				ProgZmienNrWgKrst = ClassRepository.Repository.Provide<IZmienNrWgKrst>( this );
				ProgZmienNrWgKrst.Run(tableKaOpis.KRST.KRST, tableKaOpis.NrInw.S_Indeks);
				tableKaOpis.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
				tableKaOpis.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
			}
		}
      
      private void InitDatabase()
      {
         executionControl.RestoreCurrentMode();
         // Only RokS, KRST and NrInw among these columns are read by DataInitialize.
         tableKaOpis.SetFields("RokS,KRST,NrInw,SyZak,SyStan,SyMod");
         tableKaOpis.CreateTable();


         // The parameter is named RokSMin to match the RokS column; it is bound to 2018 below.
         tableKaOpis.SetWhereFilter("(RokS = @RokSMin)");

         // With no custom sort, key number 6 of TableKaOpis is used.
         tableKaOpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKaOpis.GetKey(6, true)); 
         DataSourcetableKaOpis = tableKaOpis.GetSource();
         if (DataSourcetableKaOpis != null) {
            // RokSMin and RokSMax are both prepared with PrepareRokS from 2018.
            DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS(2018));
            DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS(2018));
            DataSourcetableKaOpis.InitSource();
         }
      }

		public virtual void Run()
		{
         executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for ( int RowNumber = 0; RowLoadData(RowNumber); RowNumber++ ) { 
				RowInitialize();

				if (executionControl.IsCreateMode) { tableKaOpis.Insert(); }
				if (executionControl.IsUpdateMode) { tableKaOpis.Update(); }
				if (executionControl.IsDeleteMode) { tableKaOpis.Delete(); }
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool escape = false;
			escape = escape || Keyboard.PoolEscKey();
			if (result && escape == false) {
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
            if (executionControl.IsCreateMode == false) {
               tableKaOpis.ResetIdentity();

               if (DataSourcetableKaOpis == null) { return false; }
               if (DataSourcetableKaOpis.HasRow(RowNumber) == false) { return false; }
               DataRowView Row = DataSourcetableKaOpis.ReadRow(RowNumber);
               tableKaOpis.ReadIdentity(Row);
               tableKaOpis.ReadRokS(Row);
               tableKaOpis.ReadKRST(Row);
               tableKaOpis.ReadNrInw(Row);
            }
            else { 
               tableKaOpis.ResetIdentity();
               // The RokS field object keeps its value in a member named Rok, which is set to 0
               // for a new row.
               tableKaOpis.RokS.Rok = 0;
               tableKaOpis.KRST.KRST = 0;
               tableKaOpis.NrInw.S_Indeks = "";
            }
			return true;
		}

		/// <summary>
		/// Returns false in every case after forwarding the key.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}


	/// <summary>
	/// Same flow on TableAMRozKosz, with seven selected columns, the Rok = 2018 filter and key
	/// number 4.
	/// </summary>
	public class RozKosz
	{
      public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram]
		public ZmianaKRSTw2018_VALVOTRO parent;

		public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();

      public DataEngine DataSourcetableAMRozKosz;
       
      public IZmienNrWgKrst ProgZmienNrWgKrst;

      public RozKosz()
      {
         RegisterFields();
      }

      public RozKosz(ZmianaKRSTw2018_VALVOTRO parentControl)
      {
         this.parent = parentControl;
         RegisterFields();
      }

      private void RegisterFields()
      {
         reflect = new FieldStack(this);
         tableAMRozKosz.RegisterRok(reflect);
         tableAMRozKosz.RegisterKRST(reflect);
         tableAMRozKosz.RegisterNrInw(reflect);
      }

      private void ResetDirty()
      {
         tableAMRozKosz.ResetDirty();
      }

		public static RozKosz Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new RozKosz(parentControl);
		}

		private void RowInitialize()
		{
			if ( true ) {
				// The per-row helper call and write-back match DefKontMPK, on the KRST and NrInw
				// fields of TableAMRozKosz.
				ProgZmienNrWgKrst = ClassRepository.Repository.Provide<IZmienNrWgKrst>( this );
				ProgZmienNrWgKrst.Run(tableAMRozKosz.KRST.KRST, tableAMRozKosz.NrInw.S_Indeks);
				tableAMRozKosz.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
				tableAMRozKosz.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
			}
		}
      
      private void InitDatabase()
      {
         executionControl.RestoreCurrentMode();
         // Miesiac, SyZak, SyStan and NrKol are selected, but only Rok, KRST and NrInw are read
         // into fields.
         tableAMRozKosz.SetFields("Rok,KRST,NrInw,Miesiac,SyZak,SyStan,NrKol");
         tableAMRozKosz.CreateTable();


         tableAMRozKosz.SetWhereFilter("(Rok = @RokMin)");

         // With no custom sort, key number 4 of TableAMRozKosz orders the rows.
         tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(4, true)); 
         DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
         if (DataSourcetableAMRozKosz != null) {
            DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(2018));
            DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(2018));
            DataSourcetableAMRozKosz.InitSource();
         }
      }

		public virtual void Run()
		{
         executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Each loaded row is passed through RowInitialize and then written according to the
			// mode flags.
			for ( int RowNumber = 0; RowLoadData(RowNumber); RowNumber++ ) { 
				RowInitialize();

				if (executionControl.IsCreateMode) { tableAMRozKosz.Insert(); }
				if (executionControl.IsUpdateMode) { tableAMRozKosz.Update(); }
				if (executionControl.IsDeleteMode) { tableAMRozKosz.Delete(); }
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool escape = false;
			escape = escape || Keyboard.PoolEscKey();
			if (result && escape == false) {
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
            if (executionControl.IsCreateMode == false) {
               tableAMRozKosz.ResetIdentity();

               if (DataSourcetableAMRozKosz == null) { return false; }
               if (DataSourcetableAMRozKosz.HasRow(RowNumber) == false) { return false; }
               DataRowView Row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
               tableAMRozKosz.ReadIdentity(Row);
               tableAMRozKosz.ReadRok(Row);
               tableAMRozKosz.ReadKRST(Row);
               tableAMRozKosz.ReadNrInw(Row);
            }
            else { 
               // Create mode starts each pass with cleared identity, zero Rok and KRST and an
               // empty NrInw.
               tableAMRozKosz.ResetIdentity();
               tableAMRozKosz.Rok.Rok = 0;
               tableAMRozKosz.KRST.KRST = 0;
               tableAMRozKosz.NrInw.S_Indeks = "";
            }
			return true;
		}

		/// <summary>
		/// Forwards the key and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}


	/// <summary>
	/// Same flow on TableAMSezon, with only Rok, KRST and NrInw selected and key number 1; its
	/// fields are plain values rather than wrapped field objects.
	/// </summary>
	public class Sezonowe
	{
      public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram]
		public ZmianaKRSTw2018_VALVOTRO parent;

		public TableAMSezon tableAMSezon = new TableAMSezon();

      public DataEngine DataSourcetableAMSezon;
       
      public IZmienNrWgKrst ProgZmienNrWgKrst;

      public Sezonowe()
      {
         RegisterFields();
      }

      public Sezonowe(ZmianaKRSTw2018_VALVOTRO parentControl)
      {
         this.parent = parentControl;
         RegisterFields();
      }

      private void RegisterFields()
      {
         reflect = new FieldStack(this);
         tableAMSezon.RegisterRok(reflect);
         tableAMSezon.RegisterKRST(reflect);
         tableAMSezon.RegisterNrInw(reflect);
      }

      private void ResetDirty()
      {
         tableAMSezon.ResetDirty();
      }

		public static Sezonowe Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new Sezonowe(parentControl);
		}

		private void RowInitialize()
		{
			if ( true ) {
				ProgZmienNrWgKrst = ClassRepository.Repository.Provide<IZmienNrWgKrst>( this );
				// KRST is cast to int before the call, and NrInw is passed directly, since these
				// members hold the values themselves.
				ProgZmienNrWgKrst.Run((int)tableAMSezon.KRST, tableAMSezon.NrInw);
				// The results are assigned straight to the table members, with no inner field as
				// in the other classes.
				tableAMSezon.KRST = ProgZmienNrWgKrst.PAR_KRST;
				tableAMSezon.NrInw = ProgZmienNrWgKrst.RET_NrInw;
			}
		}
      
      private void InitDatabase()
      {
         executionControl.RestoreCurrentMode();
         // Exactly the three columns that are registered and read per row.
         tableAMSezon.SetFields("Rok,KRST,NrInw");
         tableAMSezon.CreateTable();


         tableAMSezon.SetWhereFilter("(Rok = @RokMin)");

         // With no custom sort, key number 1 of TableAMSezon orders the rows.
         tableAMSezon.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSezon.GetKey(1, true)); 
         DataSourcetableAMSezon = tableAMSezon.GetSource();
         if (DataSourcetableAMSezon != null) {
            DataSourcetableAMSezon.AddQuery("RokMin", tableAMSezon.PrepareRok(2018));
            DataSourcetableAMSezon.AddQuery("RokMax", tableAMSezon.PrepareRok(2018));
            DataSourcetableAMSezon.InitSource();
         }
      }

		public virtual void Run()
		{
         executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Ends on the first missing row or on Escape; in create mode only Escape ends it.
			for ( int RowNumber = 0; RowLoadData(RowNumber); RowNumber++ ) { 
				RowInitialize();

				if (executionControl.IsCreateMode) { tableAMSezon.Insert(); }
				if (executionControl.IsUpdateMode) { tableAMSezon.Update(); }
				if (executionControl.IsDeleteMode) { tableAMSezon.Delete(); }
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool escape = false;
			escape = escape || Keyboard.PoolEscKey();
			if (result && escape == false) {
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
            if (executionControl.IsCreateMode == false) {
               tableAMSezon.ResetIdentity();

               if (DataSourcetableAMSezon == null) { return false; }
               if (DataSourcetableAMSezon.HasRow(RowNumber) == false) { return false; }
               DataRowView Row = DataSourcetableAMSezon.ReadRow(RowNumber);
               tableAMSezon.ReadIdentity(Row);
               tableAMSezon.ReadRok(Row);
               tableAMSezon.ReadKRST(Row);
               tableAMSezon.ReadNrInw(Row);
            }
            else { 
               tableAMSezon.ResetIdentity();
               // Plain members are reset directly: 0 for Rok and KRST and an empty string for
               // NrInw.
               tableAMSezon.Rok = 0;
               tableAMSezon.KRST = 0;
               tableAMSezon.NrInw = "";
            }
			return true;
		}

		/// <summary>
		/// Forwards the key to the latest helper, if any, and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null) {
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}


}
