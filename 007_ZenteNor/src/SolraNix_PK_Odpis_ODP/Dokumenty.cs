/*
 * Walks the tableAMDokOper rows picked by the grandparent's PAR_Rok_AMOR year and PAR_Mc_AMOR
 * month with PrzeTran false, and for each one loads the matching tableAMSlDokLink14 row by the
 * PAR_Rok_S year and SyDok. Run drives the loop: InitDatabase builds both sources, and RowLoadData
 * and DataInitialize fill the fields for row N. Range then keeps only rows whose linked SyOper is
 * ODPISY, and RowInitialize runs a Link_Create_1 task that writes a report entry naming the
 * document. Update handlers on tableAMDokOper keep v_przrozch and the linked row in step with
 * later field changes. They are detached while a row is being read and attached again afterwards.
 */
using System;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.SolraNix_PK_Odpis_ODP
{
	/// <summary>
	/// Normally created through Provide with its PKOdpis owner. The parameterless constructor
	/// leaves parent null, and InitDatabase and DataInitialize read parent.parent, so Run needs the
	/// owner set.
	/// </summary>
	public class Dokumenty
	{
		private const string format_v_przrozch = "X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Backing value of v_przrozch. Writing it directly, as the second FieldStack setter does,
		/// skips the dirty flag and the update event.
		/// </summary>
		public bool field_v_przrozch;
		/// <summary>
		/// Set by the v_przrozch setter on a real change and cleared by ResetDirty after every row
		/// load.
		/// </summary>
		public bool isDirty_v_przrozch;
		[ParentProgram(false, true)]
		public PKOdpis parent;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		public DataEngine DataSourcetableAMDokOper;
		/// <summary>
		/// Linked lookup record for the current tableAMDokOper row. Its source is queried again for
		/// each row, and only the first result row is read.
		/// </summary>
		public TableAMSlDok tableAMSlDokLink14 = new TableAMSlDok();
		private DataEngine DataSource14tableAMSlDok;
		/// <summary>
		/// Holds the task started for the most recent in-range row, so Terminate and CloseForm
		/// reach only that one.
		/// </summary>
		public Link_Create_1 TaskLink_Create_1;
		private EventHandler handlerUpdate_v_przrozch;
		/// <summary>
		/// Raised with null EventArgs whenever v_przrozch really changes. The Synchronized
		/// accessors lock on this instance while subscribers are added or removed.
		/// </summary>
		public event EventHandler eventUpdate_v_przrozch
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { handlerUpdate_v_przrozch += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { handlerUpdate_v_przrozch -= value; }
		}
		public Dokumenty()
		{
			RegisterFields();
		}
		public Dokumenty(PKOdpis parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// All four flag handlers recompute the same OR, whichever flag changed. v_przrozch is true
		/// when any of WskPrzychCa, WskPrzychCz, WskRozchCa or WskRozchCz is set.
		/// </summary>
		private void Update_WskPrzychCaTableAMDokOper(object sender, EventArgs e)
		{
			v_przrozch = tableAMDokOper.WskPrzychCa || tableAMDokOper.WskPrzychCz || tableAMDokOper.WskRozchCa || tableAMDokOper.WskRozchCz;
		}
		private void Update_WskPrzychCzTableAMDokOper(object sender, EventArgs e)
		{
			v_przrozch = tableAMDokOper.WskPrzychCa || tableAMDokOper.WskPrzychCz || tableAMDokOper.WskRozchCa || tableAMDokOper.WskRozchCz;
		}
		private void Update_WskRozchCaTableAMDokOper(object sender, EventArgs e)
		{
			v_przrozch = tableAMDokOper.WskPrzychCa || tableAMDokOper.WskPrzychCz || tableAMDokOper.WskRozchCa || tableAMDokOper.WskRozchCz;
		}
		private void Update_WskRozchCzTableAMDokOper(object sender, EventArgs e)
		{
			v_przrozch = tableAMDokOper.WskPrzychCa || tableAMDokOper.WskPrzychCz || tableAMDokOper.WskRozchCa || tableAMDokOper.WskRozchCz;
		}
		/// <summary>
		/// A new SyDok points to a different linked record, so the lookup runs again.
		/// </summary>
		private void Update_SyDokTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow14tableAMSlDok();
		}
		/// <summary>
		/// Queries the lookup again by the grandparent's PAR_Rok_S year and the current SyDok, then
		/// copies the first hit. With no hit the linked fields are blanked; for example, SyOper
		/// becomes empty and Range rejects the row. A null source leaves everything untouched.
		/// </summary>
		private void LoadTableRow14tableAMSlDok()
		{
			if (DataSource14tableAMSlDok != null)
			{
				// Min and Max get the same value, and the where filter set in InitDatabase uses
				// only the Min parameters, so this is an exact match.
				DataSource14tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink14.PrepareRok(parent.parent.PAR_Rok_S.Rok                                             ));
				DataSource14tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink14.PrepareRok(parent.parent.PAR_Rok_S.Rok                                             ));
				DataSource14tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink14.PrepareSyDok(tableAMDokOper.SyDok                                               ));
				DataSource14tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink14.PrepareSyDok(tableAMDokOper.SyDok                                               ));
				DataSource14tableAMSlDok.ReinitSource();
			}
			if (DataSource14tableAMSlDok != null)
			{
				if (DataSource14tableAMSlDok.HasRow(0))
				{
					DataRowView row = DataSource14tableAMSlDok.ReadRow(0);
					tableAMSlDokLink14.ReadIdentity(row);
					tableAMSlDokLink14.ReadRok(row);
					tableAMSlDokLink14.ReadSyDok(row);
					tableAMSlDokLink14.ReadSyOper(row);
				}
				else
				{
					tableAMSlDokLink14.ResetIdentity();
					tableAMSlDokLink14.Rok = 0;
					tableAMSlDokLink14.SyDok = "";
					tableAMSlDokLink14.SyOper = "";
				}
			}
		}
		/// <summary>
		/// Attached at the start of Run and again at the end of every DataInitialize.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMDokOper.eventUpdate_WskPrzychCa += new EventHandler(Update_WskPrzychCaTableAMDokOper);
			tableAMDokOper.eventUpdate_WskPrzychCz += new EventHandler(Update_WskPrzychCzTableAMDokOper);
			tableAMDokOper.eventUpdate_WskRozchCa += new EventHandler(Update_WskRozchCaTableAMDokOper);
			tableAMDokOper.eventUpdate_WskRozchCz += new EventHandler(Update_WskRozchCzTableAMDokOper);
			tableAMDokOper.eventUpdate_SyDok += new EventHandler(Update_SyDokTableAMDokOper);
		}
		/// <summary>
		/// Removing with fresh delegate instances works because delegates compare equal by target
		/// and method. Detaching a handler that is not attached does nothing.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMDokOper.eventUpdate_WskPrzychCa -= new EventHandler(Update_WskPrzychCaTableAMDokOper);
			tableAMDokOper.eventUpdate_WskPrzychCz -= new EventHandler(Update_WskPrzychCzTableAMDokOper);
			tableAMDokOper.eventUpdate_WskRozchCa -= new EventHandler(Update_WskRozchCaTableAMDokOper);
			tableAMDokOper.eventUpdate_WskRozchCz -= new EventHandler(Update_WskRozchCzTableAMDokOper);
			tableAMDokOper.eventUpdate_SyDok -= new EventHandler(Update_SyDokTableAMDokOper);
		}
		public virtual string Formatv_przrozch
		{
			get
			{
				return format_v_przrozch;
			}
		}
		public virtual bool v_przrozch
		{
			get
			{
				return field_v_przrozch;
			}
			set
			{
				// Only a real change marks the field dirty and notifies listeners, so assigning
				// the same value again is silent.
				if (field_v_przrozch != value    )
				{
					field_v_przrozch = value;
					isDirty_v_przrozch = true;
					if (handlerUpdate_v_przrozch != null)
					{
						handlerUpdate_v_przrozch(this, null);
					}
				}
			}
		}
		/// <summary>
		/// Text view of the flag in the X format. Assigning it goes through the v_przrozch setter,
		/// so change tracking still applies.
		/// </summary>
		public virtual string v_przrozch_String
		{
			get
			{
				return Language.Str(v_przrozch, format_v_przrozch);
			}
			set
			{
				v_przrozch = Language.ValBool(value, format_v_przrozch, null, false);
			}
		}
		/// <summary>
		/// Makes every tableAMDokOper column, v_przrozch and the linked lookup columns reachable by
		/// name through reflect.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterSyZak(reflect);
			tableAMDokOper.RegisterPrzeTran(reflect);
			tableAMDokOper.RegisterWskPrzychCa(reflect);
			tableAMDokOper.RegisterWskPrzychCz(reflect);
			tableAMDokOper.RegisterWskRozchCa(reflect);
			tableAMDokOper.RegisterWskRozchCz(reflect);
			// The two setters differ. The first goes through the property, so it sets the dirty
			// flag and raises the event; the second writes only the backing field.
			reflect.Register("v-milaro/rozch",null, typeof(bool), new FieldStack.GetValue( () =>
			{
				return v_przrozch;
			}
			), new FieldStack.SetValue(val =>
			{
				v_przrozch = (bool) val;
				return;
			}
			), new FieldStack.SetValue(val =>
			{
				field_v_przrozch = (bool) val;
				return;
			}
			), new FieldStack.IsDirty( () =>
			{
				return isDirty_v_przrozch;
			}
			));
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMSlDokLink14.RegisterRok(reflect);
			tableAMSlDokLink14.RegisterSyDok(reflect);
			tableAMSlDokLink14.RegisterSyOper(reflect);
		}
		/// <summary>
		/// Called after each row load, so values just read are not reported as changed.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_przrozch = false;
			tableAMDokOper.ResetDirty();
			tableAMSlDokLink14.ResetDirty();
		}
		public static Dokumenty Provide(PKOdpis parentControl)
		{
			return new Dokumenty(parentControl);
		}
		/// <summary>
		/// Runs once per in-range row. A new Link_Create_1 gets error number 80 and a message built
		/// from SyDok and NR_dokumentu, formatted with #7.
		/// </summary>
		private void RowInitialize()
		{
			TaskLink_Create_1 = Link_Create_1.Provide(this);
			TaskLink_Create_1.Run(80, (("Istnieje dokument " + tableAMDokOper.SyDok) + " nr ") + Language.Str(tableAMDokOper.NR_dokumentu, "#7"));
		}
		/// <summary>
		/// Needs executionControl to exist already, because it first restores the mode. Columns,
		/// filter and order are set before GetSource. The tableAMDokOper query is fixed for the
		/// whole run, while the lookup source gets its parameters later, per row.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,SyZak,PrzeTran,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,SyDok,NR_dokumentu");
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (PrzeTran = @PrzeTranMin)");
			// A custom sort on the execution control replaces the table's key 1 order.
			tableAMDokOper.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true)));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null)
			{
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.parent.PAR_Rok_AMOR.Rok                                          ));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.parent.PAR_Rok_AMOR.Rok                                          ));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.parent.PAR_Mc_AMOR.Miesiac                                          ));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.parent.PAR_Mc_AMOR.Miesiac                                          ));
				// Only rows with PrzeTran false are selected.
				DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(false                                          ));
				DataSourcetableAMDokOper.AddQuery("PrzeTranMax", tableAMDokOper.PreparePrzeTran(false                                          ));
				DataSourcetableAMDokOper.InitSource();
			}
			tableAMSlDokLink14.SetFields("Rok,SyDok,SyOper");
			tableAMSlDokLink14.CreateTable();
			tableAMSlDokLink14.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink14.SetOrder(tableAMSlDokLink14.GetKey(1, true));
			DataSource14tableAMSlDok = tableAMSlDokLink14.GetSource();
		}
		/// <summary>
		/// Handlers and the control are registered before InitDatabase. The loop ends at the first
		/// row DataInitialize cannot load, and Terminate detaches the handlers before the control
		/// leaves FormStack.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber)
			{
				// Rows out of range are skipped entirely: no task runs, nothing is written and
				// ApplicationEvents is not called.
				if (Range())
				{
					RowInitialize();
					// The mode checks are separate ifs, so each matching mode triggers its own
					// write. The lookup record gets Update in every mode.
					if (executionControl.IsCreateMode)
					{
						tableAMDokOper.Insert();
						tableAMSlDokLink14.Update();
					}
					if (executionControl.IsUpdateMode)
					{
						tableAMDokOper.Update();
						tableAMSlDokLink14.Update();
					}
					if (executionControl.IsDeleteMode)
					{
						tableAMDokOper.Delete();
						tableAMSlDokLink14.Update();
					}
					executionControl.ApplicationEvents();
				}
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
			if (TaskLink_Create_1 != null)
			{
				TaskLink_Create_1.Terminate();
			}
			UnregisterUpdateHandlers();
		}
		public virtual void CloseForm()
		{
			if (TaskLink_Create_1 != null)
			{
				TaskLink_Create_1.CloseForm();
			}
		}
		/// <summary>
		/// Loads row N with keys disabled. EmptyData is fixed at false, so the result is simply
		/// DataInitialize's, and CurrentDataRow is set to N even when loading fails.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool DataInitialized = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool EmptyData = false;
			if (DataInitialized && !EmptyData)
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
		/// Handlers stay detached throughout, so reading fields does not start recomputes or
		/// lookups part-way; every return path attaches them again. In create mode no row is read
		/// and the fields are blanked instead, so the lookup then runs with an empty SyDok.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableAMDokOper.ResetIdentity();
				tableAMSlDokLink14.ResetIdentity();
				if (DataSourcetableAMDokOper == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				// Returning false here ends Run's loop; for example, a query with three rows stops
				// at N = 3.
				if (!DataSourcetableAMDokOper.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(row);
				tableAMDokOper.ReadRok(row);
				tableAMDokOper.ReadMies(row);
				tableAMDokOper.ReadKRST(row);
				tableAMDokOper.ReadNrInw(row);
				tableAMDokOper.ReadSyZak(row);
				tableAMDokOper.ReadPrzeTran(row);
				tableAMDokOper.ReadWskPrzychCa(row);
				tableAMDokOper.ReadWskPrzychCz(row);
				tableAMDokOper.ReadWskRozchCa(row);
				tableAMDokOper.ReadWskRozchCz(row);
				tableAMDokOper.ReadSyDok(row);
				tableAMDokOper.ReadNR_dokumentu(row);
				// Computed here directly because the handlers are detached during the reads above.
				v_przrozch = tableAMDokOper.WskPrzychCa || tableAMDokOper.WskPrzychCz || tableAMDokOper.WskRozchCa || tableAMDokOper.WskRozchCz;
				if (DataSource14tableAMSlDok != null)
				{
					DataSource14tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink14.PrepareRok(parent.parent.PAR_Rok_S.Rok                                             ));
					DataSource14tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink14.PrepareRok(parent.parent.PAR_Rok_S.Rok                                             ));
					DataSource14tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink14.PrepareSyDok(tableAMDokOper.SyDok                                               ));
					DataSource14tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink14.PrepareSyDok(tableAMDokOper.SyDok                                               ));
					DataSource14tableAMSlDok.ReinitSource();
				}
				if (DataSource14tableAMSlDok != null)
				{
					if (DataSource14tableAMSlDok.HasRow(0))
					{
						DataRowView row14tableAMSlDok_1 = DataSource14tableAMSlDok.ReadRow(0);
						tableAMSlDokLink14.ReadIdentity(row14tableAMSlDok_1);
						tableAMSlDokLink14.ReadRok(row14tableAMSlDok_1);
						tableAMSlDokLink14.ReadSyDok(row14tableAMSlDok_1);
						tableAMSlDokLink14.ReadSyOper(row14tableAMSlDok_1);
					}
					else
					{
						tableAMSlDokLink14.ResetIdentity();
						tableAMSlDokLink14.Rok = 0;
						tableAMSlDokLink14.SyDok = "";
						tableAMSlDokLink14.SyOper = "";
					}
				}
			}
			else
			{
				tableAMDokOper.ResetIdentity();
				tableAMSlDokLink14.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.SyZak = 0;
				tableAMDokOper.PrzeTran = false;
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WskRozchCz = false;
				tableAMDokOper.SyDok = "";
				tableAMDokOper.NR_dokumentu = 0;
				v_przrozch = tableAMDokOper.WskPrzychCa || tableAMDokOper.WskPrzychCz || tableAMDokOper.WskRozchCa || tableAMDokOper.WskRozchCz;
				if (DataSource14tableAMSlDok != null)
				{
					DataSource14tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink14.PrepareRok(parent.parent.PAR_Rok_S.Rok                                             ));
					DataSource14tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink14.PrepareRok(parent.parent.PAR_Rok_S.Rok                                             ));
					DataSource14tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink14.PrepareSyDok(tableAMDokOper.SyDok                                               ));
					DataSource14tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink14.PrepareSyDok(tableAMDokOper.SyDok                                               ));
					DataSource14tableAMSlDok.ReinitSource();
				}
				if (DataSource14tableAMSlDok != null)
				{
					if (DataSource14tableAMSlDok.HasRow(0))
					{
						DataRowView row14tableAMSlDok = DataSource14tableAMSlDok.ReadRow(0);
						tableAMSlDokLink14.ReadIdentity(row14tableAMSlDok);
						tableAMSlDokLink14.ReadRok(row14tableAMSlDok);
						tableAMSlDokLink14.ReadSyDok(row14tableAMSlDok);
						tableAMSlDokLink14.ReadSyOper(row14tableAMSlDok);
					}
					else
					{
						tableAMSlDokLink14.ResetIdentity();
						tableAMSlDokLink14.Rok = 0;
						tableAMSlDokLink14.SyDok = "";
						tableAMSlDokLink14.SyOper = "";
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Compares the linked SyOper after uppercasing and trimming, so a lowercase odpisy also
		/// passes. An empty SyOper from a missing lookup fails.
		/// </summary>
		private bool Range()
		{
			if (!Strings.StrEquals(Strings.STrim(tableAMSlDokLink14.SyOper.ToUpper()), "ODPISY"))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Passes keys to the child task if one exists, and always returns false itself.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskLink_Create_1 != null)
			{
				TaskLink_Create_1.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
