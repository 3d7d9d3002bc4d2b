/*
 * Walks every RozKoszDodZd row for the parent's year. For each row it looks up KontoMPKSKUP and
 * KontoMPKNSKUP in two separate AMKonwersja sources by year and KontoOld, and swaps in the
 * matching Konto when a row is found. Run builds the ExecutionControl, assigns InitializeForm as
 * its form-init method and opens the dialog; InitializeForm then loads each row through
 * RowLoadData and DataInitialize, runs RowInitialize, RowContent and RowFinalize, and writes the
 * records for the current create, update or delete mode. The flags vJest1 and vJest2 record
 * whether each lookup matched and decide the copy in RowInitialize. Field update events are wired
 * to BindControls and to the lookup reloaders, detached while a row loads, and Terminate tears
 * everything down once, guarded against re-entry from OnClosed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.Main_Program;

using RalsaDex;

namespace ZenteNor.Konwersja
{

	/// <summary>
	/// Form hosting the RozKDodTable grid and two off-screen cursor park controls; it keeps one
	/// RozKoszDodZd record and two AMKonwersja lookup records in memory as the current row.
	/// </summary>
	public class RozKDod : Form
	{
		#region Constructors

		/// <summary>
		/// Parameterless constructor; parent stays unset, and parent.vRok is read by InitDatabase
		/// and both lookups, so a running form needs the parent.
		/// </summary>
		public RozKDod()
		{
			InitializeComponent();
			RegisterFields();
			// Gives the grid a back reference to this form; it must follow InitializeComponent,
			// because TableRozKDod is null until that call creates it.
			TableRozKDod.parentTask = this;
		}

		public RozKDod(
			Konwersja parentControl
		)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableRozKDod.parentTask = this;
		}

		#endregion
		#region Reflected fields

		/// <summary>
		/// Current row of the main table; its KontoMPKSKUP and KontoMPKNSKUP values are the keys
		/// for the two lookups.
		/// </summary>
		public TableRozKoszDodZd tableRozKoszDodZd = new TableRozKoszDodZd();
		/// <summary>
		/// Lookup record for KontoMPKSKUP, matched by year and KontoOld and read through
		/// DataSource7tableAMKonwersja.
		/// </summary>
		public TableAMKonwersja tableAMKonwersjaLink7 = new TableAMKonwersja();
		/// <summary>
		/// Lookup record for KontoMPKNSKUP, matched by year and KontoOld and read through
		/// DataSource13tableAMKonwersja.
		/// </summary>
		public TableAMKonwersja tableAMKonwersjaLink13 = new TableAMKonwersja();

		/// <summary>
		/// Read-only access to the flag telling whether the KontoMPKSKUP lookup found a row; hidden
		/// from designer serialization so the designer writes no code for it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public
		virtual
		DataTak_Nie_P vJest1
		{
			get
			{
				return data_vJest1;
			}
		}

		/// <summary>
		/// Read-only access to the flag telling whether the KontoMPKNSKUP lookup found a row; also
		/// hidden from designer serialization.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public
		virtual
		DataTak_Nie_P vJest2
		{
			get
			{
				return data_vJest2;
			}
		}

		#endregion
		#region Captions

		#endregion
		#region Submits

		/// <summary>
		/// Runs when KontoMPKSKUP is updated: re-runs the first lookup with the new value as
		/// KontoOld, then refreshes the grid row.
		/// </summary>
		private
		void
		Update_KontoMPKSKUPTableRozKoszDodZd(
			object sender,
			EventArgs e
		)
		{
			LoadTableRow7tableAMKonwersja();
			BindControls();
		}

		/// <summary>
		/// Runs when KontoMPKNSKUP is updated: re-runs the second lookup with the new value as
		/// KontoOld, then refreshes the grid row.
		/// </summary>
		private
		void
		Update_KontoMPKNSKUPTableRozKoszDodZd(
			object sender,
			EventArgs e
		)
		{
			LoadTableRow13tableAMKonwersja();
			BindControls();
		}

		#endregion
		#region UnboundReads

		/// <summary>
		/// Reloads the first lookup for the current KontoMPKSKUP, always using parent.vRok rather
		/// than the row's own Rok. Example: with year R and KontoMPKSKUP A the source is re-run for
		/// Rok = R and KontoOld = A; if it returns rows, row 0 is read and vJest1 becomes true,
		/// otherwise the record is cleared and vJest1 becomes false. DataInitialize repeats these
		/// steps inline.
		/// </summary>
		private
		void
		LoadTableRow7tableAMKonwersja()
		{
			if (DataSource7tableAMKonwersja != null)
			{
				DataSource7tableAMKonwersja.AddQuery(
					"RokMin",
					tableAMKonwersjaLink7.PrepareRok(parent.vRok)
				);
				DataSource7tableAMKonwersja.AddQuery(
					"RokMax",
					tableAMKonwersjaLink7.PrepareRok(parent.vRok)
				);
				DataSource7tableAMKonwersja.AddQuery(
					"KontoOldMin",
					tableAMKonwersjaLink7.PrepareKontoOld(tableRozKoszDodZd.KontoMPKSKUP)
				);
				DataSource7tableAMKonwersja.AddQuery(
					"KontoOldMax",
					tableAMKonwersjaLink7.PrepareKontoOld(tableRozKoszDodZd.KontoMPKSKUP)
				);
				DataSource7tableAMKonwersja.ReinitSource();
			}

			// A null source skips the read as well, leaving the record and vJest1 as they were.
			if (DataSource7tableAMKonwersja != null)
			{
				if (DataSource7tableAMKonwersja.HasRow(0))
				{
					DataRowView row = DataSource7tableAMKonwersja.ReadRow(0);
					tableAMKonwersjaLink7.ReadIdentity(row);
					tableAMKonwersjaLink7.ReadRok(row);
					tableAMKonwersjaLink7.ReadKontoOld(row);
					tableAMKonwersjaLink7.ReadKonto(row);

          vJest1.Tak_Nie_P=true;
				}
				else
				{
					// No match: identity and values are cleared so nothing from a previous row's
					// match is left behind.
					tableAMKonwersjaLink7.ResetIdentity();

					tableAMKonwersjaLink7.Rok = 0;
					tableAMKonwersjaLink7.KontoOld = "";
					tableAMKonwersjaLink7.Konto = "";

          vJest1.Tak_Nie_P=false;
				}
			}
		}

		/// <summary>
		/// Same steps as LoadTableRow7tableAMKonwersja, but keyed by KontoMPKNSKUP and writing
		/// vJest2.
		/// </summary>
		private
		void
		LoadTableRow13tableAMKonwersja()
		{
			if (DataSource13tableAMKonwersja != null)
			{
				DataSource13tableAMKonwersja.AddQuery(
					"RokMin",
					tableAMKonwersjaLink13.PrepareRok(parent.vRok)
				);
				DataSource13tableAMKonwersja.AddQuery(
					"RokMax",
					tableAMKonwersjaLink13.PrepareRok(parent.vRok)
				);
				DataSource13tableAMKonwersja.AddQuery(
					"KontoOldMin",
					tableAMKonwersjaLink13.PrepareKontoOld(tableRozKoszDodZd.KontoMPKNSKUP)
				);
				DataSource13tableAMKonwersja.AddQuery(
					"KontoOldMax",
					tableAMKonwersjaLink13.PrepareKontoOld(tableRozKoszDodZd.KontoMPKNSKUP)
				);
				DataSource13tableAMKonwersja.ReinitSource();
			}

			if (DataSource13tableAMKonwersja != null)
			{
				if (DataSource13tableAMKonwersja.HasRow(0))
				{
					DataRowView row = DataSource13tableAMKonwersja.ReadRow(0);
					tableAMKonwersjaLink13.ReadIdentity(row);
					tableAMKonwersjaLink13.ReadRok(row);
					tableAMKonwersjaLink13.ReadKontoOld(row);
					tableAMKonwersjaLink13.ReadKonto(row);

          vJest2.Tak_Nie_P=true;
				}
				else
				{
					tableAMKonwersjaLink13.ResetIdentity();

					tableAMKonwersjaLink13.Rok = 0;
					tableAMKonwersjaLink13.KontoOld = "";
					tableAMKonwersjaLink13.Konto = "";

          vJest2.Tak_Nie_P=false;
				}
			}
		}

		#endregion
		#region Postlogic

		/// <summary>
		/// Subscribes BindControls to every shown field update so the grid follows value changes,
		/// and routes the two account columns to the lookup reloaders. Each call adds another
		/// subscription, so calls must alternate with UnregisterUpdateHandlers; DataInitialize
		/// unregisters first for that reason.
		/// </summary>
		private
		void
		RegisterUpdateHandlers()
		{
			vJest1.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
      vJest2.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableRozKoszDodZd.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_KontoMPKSKUP += new System.EventHandler(Update_KontoMPKSKUPTableRozKoszDodZd);
			tableRozKoszDodZd.eventUpdate_KontoMPKNSKUP += new System.EventHandler(Update_KontoMPKNSKUPTableRozKoszDodZd);
			tableAMKonwersjaLink7.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMKonwersjaLink7.eventUpdate_KontoOld += new System.EventHandler(BindControls);
			tableAMKonwersjaLink7.eventUpdate_Konto += new System.EventHandler(BindControls);
			tableAMKonwersjaLink13.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMKonwersjaLink13.eventUpdate_KontoOld += new System.EventHandler(BindControls);
			tableAMKonwersjaLink13.eventUpdate_Konto += new System.EventHandler(BindControls);
		}

		/// <summary>
		/// Removing a freshly created delegate works because delegates compare equal by target and
		/// method; removing one that was never added does nothing.
		/// </summary>
		private
		void
		UnregisterUpdateHandlers()
		{
			vJest1.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
      vJest2.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			tableRozKoszDodZd.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_KontoMPKSKUP -= new System.EventHandler(Update_KontoMPKSKUPTableRozKoszDodZd);
			tableRozKoszDodZd.eventUpdate_KontoMPKNSKUP -= new System.EventHandler(Update_KontoMPKNSKUPTableRozKoszDodZd);
			tableAMKonwersjaLink7.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMKonwersjaLink7.eventUpdate_KontoOld -= new System.EventHandler(BindControls);
			tableAMKonwersjaLink7.eventUpdate_Konto -= new System.EventHandler(BindControls);
			tableAMKonwersjaLink13.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMKonwersjaLink13.eventUpdate_KontoOld -= new System.EventHandler(BindControls);
			tableAMKonwersjaLink13.eventUpdate_Konto -= new System.EventHandler(BindControls);
		}

		/// <summary>
		/// Builds the FieldStack over this form and registers both flags under their property names
		/// plus every column shown in the grid; both constructors run it after InitializeComponent.
		/// </summary>
		private
		void
		RegisterFields()
		{
			reflect = new FieldStack(this, false);

			data_vJest1.Register(reflect, "vJest1");
      data_vJest2.Register(reflect, "vJest2");

			tableRozKoszDodZd.RegisterRok(reflect);
			tableRozKoszDodZd.RegisterKontoMPKSKUP(reflect);
			tableRozKoszDodZd.RegisterKontoMPKNSKUP(reflect);
			tableAMKonwersjaLink7.RegisterRok(reflect);
			tableAMKonwersjaLink7.RegisterKontoOld(reflect);
			tableAMKonwersjaLink7.RegisterKonto(reflect);
			tableAMKonwersjaLink13.RegisterRok(reflect);
			tableAMKonwersjaLink13.RegisterKontoOld(reflect);
			tableAMKonwersjaLink13.RegisterKonto(reflect);
		}

		/// <summary>
		/// Clears the dirty marks after a row is loaded, so values just read from the sources do
		/// not count as edits.
		/// </summary>
		private
		void
		ResetDirty()
		{
			vJest1.isDirty_Tak_Nie_P=false;
			vJest2.isDirty_Tak_Nie_P=false;
			tableRozKoszDodZd.ResetDirty();
			tableAMKonwersjaLink7.ResetDirty();
			tableAMKonwersjaLink13.ResetDirty();
		}

		#endregion
		#region Public

		/// <summary>
		/// Factory that uses the constructor taking the parent, so parent.vRok is available to the
		/// queries.
		/// </summary>
		public static
		RozKDod
		Provide(
			Konwersja parentControl
		)
		{
			return new RozKDod( parentControl );
		}

		/// <summary>
		/// Idempotent: only the first call while active clears IsActive.
		/// </summary>
		public
		virtual
		void
		TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Prepares the current row: when a lookup matched, its Konto replaces the old account
		/// value. FinalizeRecord is cleared so RowFinalize runs once for this row. Handlers are
		/// registered at this point, so any update event these assignments raise reaches the lookup
		/// reloaders.
		/// </summary>
		public
		virtual
		void
		RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			if (vJest1.Tak_Nie_P)
			{
				tableRozKoszDodZd.KontoMPKSKUP = tableAMKonwersjaLink7.Konto;
			}
			// Hides the start-of-record park control, which ProcessKeys passes to CanAcceptKeys.
			recordInitControl.Visible = false;
			if (vJest2.Tak_Nie_P)
			{
				tableRozKoszDodZd.KontoMPKNSKUP = tableAMKonwersjaLink13.Konto;
			}
			// Drains any buffered keys before the row is written.
			ProcessKeys(true);
		}

		/// <summary>
		/// No per-row content step beyond draining the key buffer.
		/// </summary>
		public
		virtual
		void
		RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// The FinalizeRecord flag makes the body run once per row, so the extra call from
		/// Terminate is a no-op when the last row was already finalized.
		/// </summary>
		public
		virtual
		void
		RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		/// <summary>
		/// Rebuilds all three sources. The main source is filtered to Rok = parent.vRok and sorted
		/// by the custom sort when one is set, else by GetKey(1, true). The two lookup sources are
		/// only configured here; their parameters are set and they are re-queried per row through
		/// ReinitSource. The Cancel and ViewRefresh keys also call this method.
		/// </summary>
		private
		void
		InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableRozKoszDodZd.SetFields("Rok,KontoMPKSKUP,KontoMPKNSKUP,Miesiac,SyZak,SyStan,KRST,NrInw,NrKol");
			tableRozKoszDodZd.CreateTable();
			tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin)");
			tableRozKoszDodZd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd.GetKey(1, true));
			DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
			// With a null source no parameters are set; outside create mode DataInitialize then
			// reports no row.
			if (DataSourcetableRozKoszDodZd != null)
			{
				DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok(parent.vRok));
				DataSourcetableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZd.PrepareRok(parent.vRok));
				DataSourcetableRozKoszDodZd.InitSource();
			}
			tableAMKonwersjaLink7.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
			tableAMKonwersjaLink7.CreateTable();
			tableAMKonwersjaLink7.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
			tableAMKonwersjaLink7.SetOrder(tableAMKonwersjaLink7.GetKey(1, true));
			DataSource7tableAMKonwersja = tableAMKonwersjaLink7.GetSource();
			tableAMKonwersjaLink13.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
			tableAMKonwersjaLink13.CreateTable();
			tableAMKonwersjaLink13.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
			tableAMKonwersjaLink13.SetOrder(tableAMKonwersjaLink13.GetKey(1, true));
			DataSource13tableAMKonwersja = tableAMKonwersjaLink13.GetSource();
		}

		/// <summary>
		/// Entry point: creates the ExecutionControl, hands it PerformGUI, InitializeForm and
		/// Terminate, subscribes the update handlers, and shows the form as a dialog. Handlers are
		/// registered before ShowDialog so BindControls reacts from the first row.
		/// </summary>
		public
		virtual
		void
		Run()
		{
			executionControl = new ExecutionControl(
				'M', true, true, true, true
			);
			executionControl.Flow = new GUIFlowControl( PerformGUI );
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod( InitializeForm );
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod( Terminate );
			RegisterUpdateHandlers();
			executionControl.ShowDialog( this );
		}

		/// <summary>
		/// Tears the form down exactly once; the IsTerminating guard stops the second entry that
		/// comes back through Close and OnClosed. The row and task are finalized while data is
		/// still loaded, handlers are removed before the form closes, and the sources are dropped
		/// last.
		/// </summary>
		public
		virtual
		void
		Terminate()
		{
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			TableRozKDod.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			// Drops the sources and clears record identities, so a later DataInitialize finds no
			// source.
			DataSourcetableRozKoszDodZd = null;
			tableRozKoszDodZd.ResetIdentity();
			DataSource7tableAMKonwersja = null;
			tableAMKonwersjaLink7.ResetIdentity();
			DataSource13tableAMKonwersja = null;
			tableAMKonwersjaLink13.ResetIdentity();
		}

		/// <summary>
		/// Sets IsOnClosed before Terminate so CloseForm does not call Close again on a form
		/// already closing, then returns focus to the parent.
		/// </summary>
		protected
		override
		void
		OnClosed(
			EventArgs e
		)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent( this );
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes only a visible form that is not already inside OnClosed.
		/// </summary>
		public
		virtual
		void
		CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// A click on the form background returns focus to the current control while the task is
		/// active.
		/// </summary>
		private
		void
		RozKDod_Click(
			object sender,
			EventArgs e
		)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		/// <summary>
		/// Loads row RowNumber into the in-memory records and returns whether it exists. Binding is
		/// off during DataInitialize so field writes do not rebind a half-loaded row, and
		/// DisableKeys holds off key handling until loading ends. On success the grid is bound,
		/// dirty marks cleared, then bound again once keys are enabled. CurrentDataRow is set even
		/// when the row is missing.
		/// </summary>
		public
		virtual
		bool
		RowLoadData(
			int RowNumber
		)
		{
			executionControl.DisableKeys = true;
			bool rowInit;
			bool exitPerform = false;
			if (executionControl.CurrentDataRow != -1)
			{
				if (exitPerform)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			executionControl.BindControls = false;
			rowInit = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (rowInit)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			// Missing row: dirty marks are still cleared and keys re-enabled before false ends the
			// caller's loop.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Reads row RowNumber and both lookups with update handlers detached, so setting the
		/// account columns here does not re-trigger the reloaders; every return path registers them
		/// again. Returns false only outside create mode, when there is no source or no such row.
		/// </summary>
		public
		virtual
		bool
		DataInitialize(
			int RowNumber
		)
		{
			UnregisterUpdateHandlers();
			// Outside create mode the row comes from the main source; in create mode the record
			// starts empty.
			if (!executionControl.IsCreateMode)
			{
				tableRozKoszDodZd.ResetIdentity();
				tableAMKonwersjaLink7.ResetIdentity();
				tableAMKonwersjaLink13.ResetIdentity();
				if (DataSourcetableRozKoszDodZd == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableRozKoszDodZd.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
				tableRozKoszDodZd.ReadIdentity(row);
				tableRozKoszDodZd.ReadRok(row);
				tableRozKoszDodZd.ReadKontoMPKSKUP(row);
				tableRozKoszDodZd.ReadKontoMPKNSKUP(row);
				// Inline copy of LoadTableRow7tableAMKonwersja, run after KontoMPKSKUP is read so
				// the lookup uses this row's value.
				if (DataSource7tableAMKonwersja != null)
				{
					DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableRozKoszDodZd.KontoMPKSKUP));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableRozKoszDodZd.KontoMPKSKUP));
					DataSource7tableAMKonwersja.ReinitSource();
				}
				if (DataSource7tableAMKonwersja != null)
				{
					if (DataSource7tableAMKonwersja.HasRow(0))
					{
						DataRowView row0 = DataSource7tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink7.ReadIdentity(row0);
						tableAMKonwersjaLink7.ReadRok(row0);
						tableAMKonwersjaLink7.ReadKontoOld(row0);
						tableAMKonwersjaLink7.ReadKonto(row0);
            vJest1.Tak_Nie_P=true;
					}
					else
					{
						tableAMKonwersjaLink7.ResetIdentity();

						tableAMKonwersjaLink7.Rok = 0;
						tableAMKonwersjaLink7.KontoOld = "";
						tableAMKonwersjaLink7.Konto = "";

            vJest1.Tak_Nie_P=false;
					}
				}
				// Inline copy of LoadTableRow13tableAMKonwersja for KontoMPKNSKUP.
				if (DataSource13tableAMKonwersja != null)
				{
					DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableRozKoszDodZd.KontoMPKNSKUP));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableRozKoszDodZd.KontoMPKNSKUP));
					DataSource13tableAMKonwersja.ReinitSource();
				}
				if (DataSource13tableAMKonwersja != null)
				{
					if (DataSource13tableAMKonwersja.HasRow(0))
					{
						DataRowView row0 = DataSource13tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink13.ReadIdentity(row0);
						tableAMKonwersjaLink13.ReadRok(row0);
						tableAMKonwersjaLink13.ReadKontoOld(row0);
						tableAMKonwersjaLink13.ReadKonto(row0);
            vJest2.Tak_Nie_P=true;
					}
					else
					{
						tableAMKonwersjaLink13.ResetIdentity();

						tableAMKonwersjaLink13.Rok = 0;
						tableAMKonwersjaLink13.KontoOld = "";
						tableAMKonwersjaLink13.Konto = "";

            vJest2.Tak_Nie_P=false;
					}
				}
			}
			else
			{
				// Create mode: the record is cleared, so both lookups run with an empty KontoOld
				// and the parent's year.
				tableRozKoszDodZd.ResetIdentity();
				tableAMKonwersjaLink7.ResetIdentity();
				tableAMKonwersjaLink13.ResetIdentity();
				tableRozKoszDodZd.Rok.Rok = 0;
				tableRozKoszDodZd.KontoMPKSKUP = "";
				tableRozKoszDodZd.KontoMPKNSKUP = "";
				if (DataSource7tableAMKonwersja != null)
				{
					DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableRozKoszDodZd.KontoMPKSKUP));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableRozKoszDodZd.KontoMPKSKUP));
					DataSource7tableAMKonwersja.ReinitSource();
				}
				if (DataSource7tableAMKonwersja != null)
				{
					if (DataSource7tableAMKonwersja.HasRow(0))
					{
						DataRowView row0 = DataSource7tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink7.ReadIdentity(row0);
						tableAMKonwersjaLink7.ReadRok(row0);
						tableAMKonwersjaLink7.ReadKontoOld(row0);
						tableAMKonwersjaLink7.ReadKonto(row0);
            vJest1.Tak_Nie_P=true;
					}
					else
					{
						tableAMKonwersjaLink7.ResetIdentity();

						tableAMKonwersjaLink7.Rok = 0;
						tableAMKonwersjaLink7.KontoOld = "";
						tableAMKonwersjaLink7.Konto = "";

            vJest1.Tak_Nie_P=false;
					}
				}
				if (DataSource13tableAMKonwersja != null)
				{
					DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableRozKoszDodZd.KontoMPKNSKUP));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableRozKoszDodZd.KontoMPKNSKUP));
					DataSource13tableAMKonwersja.ReinitSource();
				}
				if (DataSource13tableAMKonwersja != null)
				{
					if (DataSource13tableAMKonwersja.HasRow(0))
					{
						DataRowView row0 = DataSource13tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink13.ReadIdentity(row0);
						tableAMKonwersjaLink13.ReadRok(row0);
						tableAMKonwersjaLink13.ReadKontoOld(row0);
						tableAMKonwersjaLink13.ReadKonto(row0);
            vJest2.Tak_Nie_P=true;
					}
					else
					{
						tableAMKonwersjaLink13.ResetIdentity();

						tableAMKonwersjaLink13.Rok = 0;
						tableAMKonwersjaLink13.KontoOld = "";
						tableAMKonwersjaLink13.Konto = "";

            vJest2.Tak_Nie_P=false;
					}
				}
			}
			
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one buffered key per call and then calls itself, draining the buffer until it is
		/// empty or keys cannot be accepted; both cases return false. The only true result comes
		/// from a next-field key the focused control does not take, which moves to the next row and
		/// stops draining. DisableKeys is set while a key is handled and cleared in finally on
		/// every path. With sendKeyBack, a key that no branch cleared and GlobalEventHandler
		/// returned is sent back to the form.
		/// </summary>
		public
		virtual
		bool
		ProcessKeys(
			bool sendKeyBack
		)
		{
			try
			{
				// When keys cannot be accepted, the whole buffer is discarded rather than kept.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peek first so an empty buffer returns without removing anything.
				string key = Keyboard.PeekKeyBuffer();
				if (key == null || key.Length == 0)
					return false;
				key = Keyboard.PoolKeyBuffer();

				// The main program sees the key first; if it handles it, key is cleared and the
				// branches below get null.
				if(Main_Program.Main_Program.This.ProcessKeys(key, this))
					key = null;

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}

				// Cancel and view refresh do the same work: rebuild the sources and reload the
				// grid, ending the task if the refresh fails.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					InitDatabase();
					if (!TableRozKDod.ViewRefresh())
					{
						Terminate();
					}
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
				{
					TableRozKDod.NextRow();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
				{
					TableRozKDod.NextScreen();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
				{
					TableRozKDod.LastRow();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
				{
					TableRozKDod.PreviousRow();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
				{
					TableRozKDod.PreviousScreen();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
				{
					TableRozKDod.FirstRow();
					key = null;
				}

				// A successful search queues a view refresh and runs it at once through
				// Runtime.ProcessKeys.
				if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
				{
					if (executionControl.SearchRecord())
					{
						Keyboard.KeyPut( EventDefs.EventViewRefresh );
						Runtime.ProcessKeys();
					}
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
				{
					if (executionControl.SearchNextRecord())
					{
						Keyboard.KeyPut( EventDefs.EventViewRefresh );
						Runtime.ProcessKeys();
					}
					key = null;
				}

				// Deletion needs update mode and the user's confirmation; the view is then
				// refreshed.
				if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
				{
					if (executionControl.IsUpdateMode && UserMessages.AskDelete())
					{
						tableRozKoszDodZd.Delete();
						Keyboard.KeyPut( EventDefs.EventViewRefresh );
						Runtime.ProcessKeys();
					}
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (!TableRozKDod.ViewRefresh())
					{
						Terminate();
					}
					key = null;
				}

				// If the focused control does not take the key itself, focus moves back with
				// Shift+Tab.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						TableRozKDod.NextRow();
						return true;
					}
					key = null;
				}

				// Keys not handled above go through the global handlers, and only what they return
				// can be sent back.
				key = GlobalEventHandler.HandleGlobalEvents(key);

				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}

		#endregion
		#region Private

		/// <summary>
		/// Batch driver for the dialog: registers the execution control on FormStack, builds the
		/// sources, loads the grid, then processes rows from 0 until RowLoadData returns false.
		/// After each row it writes the records for the current mode and lets pending application
		/// events run, then terminates, unregisters and closes the form.
		/// </summary>
		private
		void
		InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			TableRozKDod.InitializeTable(true);
			TableRozKDod.LoadData();
			for (int row=0;RowLoadData(row);row++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				// The mode checks are separate ifs, and each one also updates both lookup records
				// besides its write on the main record.
				if (executionControl.IsCreateMode)
				{
					tableRozKoszDodZd.Insert();
					tableAMKonwersjaLink7.Update();
					tableAMKonwersjaLink13.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableRozKoszDodZd.Update();
					tableAMKonwersjaLink7.Update();
					tableAMKonwersjaLink13.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableRozKoszDodZd.Delete();
					tableAMKonwersjaLink7.Update();
					tableAMKonwersjaLink13.Update();
				}
				// Gives the runtime a chance to handle pending events between rows.
				executionControl.ApplicationEvents();
			}
			// Terminate runs before FormStack removal; its own guard makes the later Close through
			// OnClosed return at once.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private
		void
		RozKDod_Shown(
			object sender,
			EventArgs e
		)
		{
		}

		/// <summary>
		/// Flow callback: reaching the end-of-record park control wraps focus forward to the next
		/// tab stop; the nested call with 0 does not match and returns at once. Always returns
		/// true.
		/// </summary>
		public
		virtual
		bool
		PerformGUI(
			int tabIndex,
			bool direction,
			bool keyboard
		)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Queues the pressed key and drains the buffer without sending leftover keys back.
		/// </summary>
		private
		void
		RozKDod_KeyDown(
			object sender,
			KeyEventArgs e
		)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// EventHandler-shaped wrapper so field update events can drive BindControls.
		/// </summary>
		public
		virtual
		void
		BindControls(
			object sender,
			EventArgs e
		)
		{
			BindControls();
		}

		/// <summary>
		/// Copies the current record into the selected grid row's editors and makes them read-only
		/// in select mode. Does nothing before Run has created executionControl or while
		/// RowLoadData has binding switched off.
		/// </summary>
		private
		void
		BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
				return;
			if (TableRozKDod.SelectedRow != null)
			{
				((TextEditor)TableRozKDod.SelectedRow.EdittableRozKoszDodZd_Rok_Rok).ReadOnly = executionControl.IsSelectMode;
				decimal RozKoszDodZd_Rok_Rok = tableRozKoszDodZd.Rok.Rok;
				TableRozKDod.SelectedRow.EdittableRozKoszDodZd_Rok_Rok.SetValueIfDifferent(RozKoszDodZd_Rok_Rok);
				TableRozKDod.SelectedRow.EdittableRozKoszDodZd_KontoMPKSKUP.ReadOnly = executionControl.IsSelectMode;
				string RozKoszDodZd_KontoMPKSKUP = tableRozKoszDodZd.KontoMPKSKUP;
				TableRozKDod.SelectedRow.EdittableRozKoszDodZd_KontoMPKSKUP.SetTextIfDifferent(RozKoszDodZd_KontoMPKSKUP);
				TableRozKDod.SelectedRow.EdittableRozKoszDodZd_KontoMPKNSKUP.ReadOnly = executionControl.IsSelectMode;
				string RozKoszDodZd_KontoMPKNSKUP = tableRozKoszDodZd.KontoMPKNSKUP;
				TableRozKDod.SelectedRow.EdittableRozKoszDodZd_KontoMPKNSKUP.SetTextIfDifferent(RozKoszDodZd_KontoMPKNSKUP);
			}
			// Runs even when no row is selected.
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Runs the execution flow only when the validated control differs from the one last
		/// recorded, so repeated validation of the same control does not run the flow twice.
		/// </summary>
		private
		void
		recordInitControl_Validated(
			object sender,
			EventArgs e
		)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private
		void
		recordFinalizeControl_Enter(
			object sender,
			EventArgs e
		)
		{
		}

		/// <summary>
		/// Every command key is buffered and dispatched unless the keyboard marks it to be ignored;
		/// it counts as handled only when ProcessKeys returns true, otherwise default processing
		/// runs.
		/// </summary>
		protected
		override
		bool
		ProcessCmdKey(
			ref Message msg,
			Keys keyData
		)
		{
			if (Keyboard.IgnoreNextKey( keyData ))
				return base.ProcessCmdKey( ref msg, keyData );
			Keyboard.KeyPress( keyData );
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey( ref msg, keyData );
		}

		/// <summary>
		/// Disposes designer components only on an explicit Dispose, not from the finalizer path.
		/// </summary>
		protected
		override
		void
		Dispose(
			bool disposing
		)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion
		#region GUI

		/// <summary>
		/// Designer layout. The two park controls sit at -500,-500, outside the visible area, and
		/// their TabIndex 0 and 20 mark the start and end of a record; KeyPreview lets the form see
		/// keys before its controls do.
		/// </summary>
		private void InitializeComponent()
		{
			this.TableRozKDod = new ZenteNor.Konwersja.RozKDodTable();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// TableRozKDod
			// 
			this.TableRozKDod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.TableRozKDod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TableRozKDod.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TableRozKDod.Location = new System.Drawing.Point(5, 13);
			this.TableRozKDod.Name = "TableRozKDod";
			this.TableRozKDod.Size = new System.Drawing.Size(510, 60);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 20;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// RozKDod
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(604, 93);
			this.Controls.Add(this.TableRozKDod);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(56, 99);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "RozKDod";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "RozKDod";
			this.Click += new System.EventHandler(this.RozKDod_Click);
			this.Shown += new System.EventHandler(this.RozKDod_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private IContainer components = null;

		private RozKDodTable TableRozKDod;

		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		#endregion
		#region Database

		/// <summary>
		/// Main source for the RozKoszDodZd rows; public, and set to null by Terminate.
		/// </summary>
		public DataEngine DataSourcetableRozKoszDodZd; 
		/// <summary>
		/// Lookup source for KontoMPKSKUP; null until InitDatabase and after Terminate.
		/// </summary>
		private DataEngine DataSource7tableAMKonwersja; 
		/// <summary>
		/// Lookup source for KontoMPKNSKUP; null until InitDatabase and after Terminate.
		/// </summary>
		private DataEngine DataSource13tableAMKonwersja; 

		#endregion
		#region Fields

		/// <summary>
		/// Created in Run and null before it, which BindControls checks for.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built by RegisterFields.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Backing flag for vJest1, written by every KontoMPKSKUP lookup.
		/// </summary>
		private DataTak_Nie_P
			data_vJest1 = new DataTak_Nie_P();
		/// <summary>
		/// Backing flag for vJest2, written by every KontoMPKNSKUP lookup.
		/// </summary>
		private DataTak_Nie_P
			data_vJest2 = new DataTak_Nie_P();

		/// <summary>
		/// Parent whose vRok year filters every query; only the constructor that takes it sets this
		/// field.
		/// </summary>
		[ParentProgram(false, true)]
    public Konwersja parent;

		#endregion
 
	}
}
