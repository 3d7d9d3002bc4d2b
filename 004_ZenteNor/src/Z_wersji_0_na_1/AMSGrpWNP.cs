/*
 * A Windows Forms screen for one tableSGrupWNP record, edited through two fields, Rok and SyGrWNP,
 * plus a linked tableAMSGrpWNPLink6 row looked up by those two key values. Run builds the
 * ExecutionControl, hooks the field update events and shows the dialog; the ExecutionControl is
 * given InitializeForm, which opens both data sources and then loads, processes and writes rows in
 * a loop until no row loads or the screen terminates. Keys reach ProcessKeys through ProcessCmdKey
 * and the KeyDown handler, and edits flow back from the controls in the Validated handlers. When
 * Rok or SyGrWNP changes, an update event re-queries the link row and rebinds the controls.
 * Terminate tears the screen down once, whichever path reaches it first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Z_wersji_0_na_1
{
	/// <summary>
	/// Holds two table buffers: tableSGrupWNP, the rows this screen walks through, and
	/// tableAMSGrpWNPLink6, a single row matched to the current tableSGrupWNP row by Rok and
	/// SyGrWNP.
	/// </summary>
	public class AMSGrpWNP
		: Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		public WideLabel LabelRok;
		public NumberEditor EdittableSGrupWNP_Rok_Rok;
		/// <summary>
		/// Stays null until InitDatabase and is set to null again by Terminate; DataInitialize
		/// treats null as "no row to load".
		/// </summary>
		public DataEngine DataSourcetableSGrupWNP = null;
		public TableSGrupWNP tableSGrupWNP = new TableSGrupWNP();
		public WideLabel LabelSyGrWNP;
		public TextEditor EdittableSGrupWNP_SyGrWNP_SySlownik;
		/// <summary>
		/// A parameterised source whose RokMin and SyGrWNPMin values are set through AddQuery
		/// before each ReinitSource.
		/// </summary>
		private DataEngine DataSource6tableAMSGrpWNP = null;
		public TableAMSGrpWNP tableAMSGrpWNPLink6 = new TableAMSGrpWNP();
		/// <summary>
		/// Both cursor park controls sit at -500,-500, out of view; recordFinalizeControl has
		/// TabIndex 16, which PerformGUI checks to detect tabbing past the last field.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Created only in Run. BindControls tolerates null, but most other members dereference it,
		/// so Run must come before them.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		[ParentProgram(false, true)]
		public Z_wersji_0_na_1 parent;
		
		/// <summary>
		/// Leaves parent null. TaskInitialize and TaskFinalize write parent.RET_Czy_sie_udalo, so
		/// parent must be set before Run.
		/// </summary>
		public AMSGrpWNP()
			: base()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		public AMSGrpWNP(Z_wersji_0_na_1 parentControl)
			: base()
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Raised when tableSGrupWNP.Rok.Rok changes, so the link row is fetched again for the new
		/// key before the controls are refreshed.
		/// </summary>
		private void Update_RokTableSGrupWNP(object sender, EventArgs e)
		{
			LoadTableRow6tableAMSGrpWNP();
			BindControls();
		}

		private void Update_SyGrWNPTableSGrupWNP(object sender, EventArgs e)
		{
			LoadTableRow6tableAMSGrpWNP();
			BindControls();
		}

		/// <summary>
		/// Sets the Min and Max parameters to the same value, then reloads the source. The filter
		/// set in InitDatabase uses only the Min parameters, so it matches the exact Rok and
		/// SyGrWNP pair. If nothing matches, the link row's identity is reset and all five fields
		/// are copied from tableSGrupWNP, so the link row still mirrors the current group row.
		/// </summary>
		private void LoadTableRow6tableAMSGrpWNP()
		{
			if (DataSource6tableAMSGrpWNP != null)
			{
				DataSource6tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink6.PrepareRok(tableSGrupWNP.Rok.Rok));
				DataSource6tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink6.PrepareRok(tableSGrupWNP.Rok.Rok));
				DataSource6tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink6.PrepareSyGrWNP(tableSGrupWNP.SyGrWNP.SySlownik));
				DataSource6tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink6.PrepareSyGrWNP(tableSGrupWNP.SyGrWNP.SySlownik));
				DataSource6tableAMSGrpWNP.ReinitSource();
			}
			
			if (DataSource6tableAMSGrpWNP != null)
			{
				
				// Only the first matching row is read; any further matches are ignored.
				if (DataSource6tableAMSGrpWNP.HasRow(0))
				{
					System.Data.DataRowView row = DataSource6tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink6.ReadIdentity(row);
					tableAMSGrpWNPLink6.ReadRok(row);
					tableAMSGrpWNPLink6.ReadSyGrWNP(row);
					tableAMSGrpWNPLink6.ReadNaGrWNP(row);
					tableAMSGrpWNPLink6.ReadMinIloMies(row);
					tableAMSGrpWNPLink6.ReadOpis(row);
				}
				else
				{
					tableAMSGrpWNPLink6.ResetIdentity();
					tableAMSGrpWNPLink6.Rok = tableSGrupWNP.Rok.Rok;
					tableAMSGrpWNPLink6.SyGrWNP = tableSGrupWNP.SyGrWNP.SySlownik;
					tableAMSGrpWNPLink6.NaGrWNP = tableSGrupWNP.NaGrWNP.nazwa_1;
					tableAMSGrpWNPLink6.MinIloMies = tableSGrupWNP.MinIloMies;
					tableAMSGrpWNPLink6.Opis = tableSGrupWNP.Opis.S_Opis;
				}
			}
		}

		/// <summary>
		/// Key fields (Rok, SyGrWNP) trigger a link lookup and rebind; the other fields and every
		/// link field only trigger a rebind. Calls must pair with UnregisterUpdateHandlers, or the
		/// handlers run more than once per change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableSGrupWNP.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableSGrupWNP);
			tableSGrupWNP.SyGrWNP.eventUpdate_SySlownik += new EventHandler(Update_SyGrWNPTableSGrupWNP);
			tableSGrupWNP.NaGrWNP.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableSGrupWNP.eventUpdate_MinIloMies += new EventHandler(BindControls);
			tableSGrupWNP.Opis.eventUpdate_S_Opis += new EventHandler(BindControls);
			tableAMSGrpWNPLink6.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSGrpWNPLink6.eventUpdate_SyGrWNP += new EventHandler(BindControls);
			tableAMSGrpWNPLink6.eventUpdate_NaGrWNP += new EventHandler(BindControls);
			tableAMSGrpWNPLink6.eventUpdate_MinIloMies += new EventHandler(BindControls);
			tableAMSGrpWNPLink6.eventUpdate_Opis += new EventHandler(BindControls);
		}

		/// <summary>
		/// Removing a freshly created delegate works because EventHandler equality compares the
		/// target and the method, not the instance.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableSGrupWNP.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableSGrupWNP);
			tableSGrupWNP.SyGrWNP.eventUpdate_SySlownik -= new EventHandler(Update_SyGrWNPTableSGrupWNP);
			tableSGrupWNP.NaGrWNP.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableSGrupWNP.eventUpdate_MinIloMies -= new EventHandler(BindControls);
			tableSGrupWNP.Opis.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableAMSGrpWNPLink6.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSGrpWNPLink6.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
			tableAMSGrpWNPLink6.eventUpdate_NaGrWNP -= new EventHandler(BindControls);
			tableAMSGrpWNPLink6.eventUpdate_MinIloMies -= new EventHandler(BindControls);
			tableAMSGrpWNPLink6.eventUpdate_Opis -= new EventHandler(BindControls);
		}

		/// <summary>
		/// Builds the FieldStack over this form and registers the same five fields from each of the
		/// two tables.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableSGrupWNP.RegisterRok(reflect);
			tableSGrupWNP.RegisterSyGrWNP(reflect);
			tableSGrupWNP.RegisterNaGrWNP(reflect);
			tableSGrupWNP.RegisterMinIloMies(reflect);
			tableSGrupWNP.RegisterOpis(reflect);
			tableAMSGrpWNPLink6.RegisterRok(reflect);
			tableAMSGrpWNPLink6.RegisterSyGrWNP(reflect);
			tableAMSGrpWNPLink6.RegisterNaGrWNP(reflect);
			tableAMSGrpWNPLink6.RegisterMinIloMies(reflect);
			tableAMSGrpWNPLink6.RegisterOpis(reflect);
		}

		/// <summary>
		/// Called after a row is loaded so the loaded values do not count as changes.
		/// </summary>
		private void ResetDirty()
		{
			tableSGrupWNP.ResetDirty();
			tableAMSGrpWNPLink6.ResetDirty();
		}


		//-------------------------------------------------------------------------
		// Ogólne
		//-------------------------------------------------------------------------
		
		/// <summary>
		/// Udostepnia formularz do uzytku z exportowanych funkcji.
		/// </summary>
		public static AMSGrpWNP Provide(Z_wersji_0_na_1 parentControl)
		{
			return new AMSGrpWNP(parentControl);
		}

		/// <summary>
		/// Tu nalezy umiesicic specyficzne dla screenu instrukcje wykonywane 
		/// przed operacjami na rekordzie danych screenu.
		/// </summary>
		private void TaskInitialize()
		{
			// Binding is switched off around the write so it does not refresh the controls. The
			// flag starts false and only TaskFinalize can set it true.
			executionControl.BindControls = false;
			parent.RET_Czy_sie_udalo = false;
			executionControl.BindControls = true;
		}
		
		/// <summary>
		/// Tu nalezy umiesicic specyficzne dla screenu instrukcje wykonywane 
		/// po operacjami na wszystkich rekordach danych screenu.
		/// </summary>
		public virtual void TaskFinalize()
		{
			// The IsActive guard makes this run at most once; Terminate calls it before it clears
			// IsActive.
			if (!executionControl.IsActive)
				return;
			// Any last key other than Esc counts as success.
			if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
				parent.RET_Czy_sie_udalo = true;
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Tu nalezy umiesicic specyficzne dla screenu instrukcje wykonywane 
		/// przed operacjami na biezacym rekordzie danych screenu.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Clearing FinalizeRecord lets RowFinalize run its body once for this row.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Tu nalezy umiesicic specyficzna dla screenu logike obslugi rekordu danych screenu.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Tu nalezy umiesicic specyficzne dla screenu instrukcje wykonywane 
		/// po operacjami na biezacym rekordzie danych screenu.
		/// </summary>
		public virtual void RowFinalize()
		{
			// InitializeForm calls RowFinalize in its loop and Terminate calls it again; this flag
			// turns the second call into a no-op.
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		/// <summary>
		/// Tu nalezy umiesicic specyficzna dla screenu logike inicjalizowania danych screenu.
		/// </summary>
		private void InitDatabase()
		{
			// Main table: no filter, sorted by the custom sort if one is set, otherwise by key 1.
			// The link table gets the key-pair filter, and its source is only reinitialised later,
			// once the parameters have been added.
			executionControl.RestoreCurrentMode();
			tableSGrupWNP.SetFields("Rok,SyGrWNP,NaGrWNP,MinIloMies,Opis");
			tableSGrupWNP.CreateTable();
			tableSGrupWNP.SetWhereFilter("");
			tableSGrupWNP.SetOrder(executionControl.IsCustomSort
				? executionControl.CustomSort : tableSGrupWNP.GetKey(1, true));
			DataSourcetableSGrupWNP = tableSGrupWNP.GetSource();
			
			if (DataSourcetableSGrupWNP != null)
				DataSourcetableSGrupWNP.InitSource();
			tableAMSGrpWNPLink6.SetFields("Rok,SyGrWNP,NaGrWNP,MinIloMies,Opis");
			tableAMSGrpWNPLink6.CreateTable();
			tableAMSGrpWNPLink6.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
			tableAMSGrpWNPLink6.SetOrder(tableAMSGrpWNPLink6.GetKey(1, true));
			DataSource6tableAMSGrpWNP = tableAMSGrpWNPLink6.GetSource();
		}

		/// <summary>
		/// Tu mozna umiesicic specyficzna dla wykonania screenu logike (usuniecie konieczności 
		/// czasochlonnej inicjalizacji w RET=NEW()).
		/// </summary>
		public virtual void Run()
		{
			// The handlers are registered before ShowDialog so field updates during the first load
			// already reach the form.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		
		/// <summary>
		/// Tu nalezy umiesicic specyficzne dla screenu instrukcje wykonywane podczas zamykania screenu.
		/// </summary>
		public virtual void Terminate()
		{
			// Terminate can be reached from OnClosed, ProcessKeys and the end of InitializeForm;
			// IsTerminating makes only the first call do anything.
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			RowFinalize();
			// TaskFinalize returns early when IsActive is false, so it must run before IsActive is
			// cleared on the next line.
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableSGrupWNP = null;
			tableSGrupWNP.ResetIdentity();
			DataSource6tableAMSGrpWNP = null;
			tableAMSGrpWNPLink6.ResetIdentity();
		}
		
		public virtual void CloseForm()
		{
			// IsOnClosed stops Close being called again while the form is already inside OnClosed.
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}
		
		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so the CloseForm call inside Terminate skips Close.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		private void AMSGrpWNP_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		/// <summary>
		/// Tu nalezy umiesicic specyficzna dla programu logike pobierania rekordu danych z bufora
		/// danych programu lub repozytorium danych tak aby byl zgodny z tabela danych screenu.
		/// Ogólnie realizowane przez obiekty TableX i DataEngine tabel.
		/// Dane poczatkowe zawsze sa w buforze jezeli formularz byl uruchomiony z wywołania
		/// Prg.Run lub SCR.Run .
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys and binding are off while the row is read. On success the controls are bound,
			// the dirty flags are cleared, keys are re-enabled and the controls are bound again. A
			// false result ends the row loop in InitializeForm.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool dataInitResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (dataInitResult)
			{
				this.BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Inicjalizacja danych grupy.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Handlers are detached so loading values does not fire the update events, and are
			// reattached on both return paths. In create mode RowNumber is ignored and the result
			// is always true.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableSGrupWNP.ResetIdentity();
				tableAMSGrpWNPLink6.ResetIdentity();

				// With no source, or no row at RowNumber, the result is false; for example, an
				// empty table makes RowLoadData(0) fail at once.
				if (DataSourcetableSGrupWNP == null || !DataSourcetableSGrupWNP.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				System.Data.DataRowView rowtableSGrupWNP = DataSourcetableSGrupWNP.ReadRow(RowNumber);
				tableSGrupWNP.ReadIdentity(rowtableSGrupWNP);
				tableSGrupWNP.ReadRok(rowtableSGrupWNP);
				tableSGrupWNP.ReadSyGrWNP(rowtableSGrupWNP);
				tableSGrupWNP.ReadNaGrWNP(rowtableSGrupWNP);
				tableSGrupWNP.ReadMinIloMies(rowtableSGrupWNP);
				tableSGrupWNP.ReadOpis(rowtableSGrupWNP);
				{
					if (DataSource6tableAMSGrpWNP != null)
					{
						DataSource6tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink6.PrepareRok(tableSGrupWNP.Rok.Rok));
						DataSource6tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink6.PrepareRok(tableSGrupWNP.Rok.Rok));
						DataSource6tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink6.PrepareSyGrWNP(tableSGrupWNP.SyGrWNP.SySlownik));
						DataSource6tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink6.PrepareSyGrWNP(tableSGrupWNP.SyGrWNP.SySlownik));
						DataSource6tableAMSGrpWNP.ReinitSource();
					}
					
					if (DataSource6tableAMSGrpWNP != null)
					{
						
						if (DataSource6tableAMSGrpWNP.HasRow(0))
						{
							System.Data.DataRowView row = DataSource6tableAMSGrpWNP.ReadRow(0);
							tableAMSGrpWNPLink6.ReadIdentity(row);
							tableAMSGrpWNPLink6.ReadRok(row);
							tableAMSGrpWNPLink6.ReadSyGrWNP(row);
							tableAMSGrpWNPLink6.ReadNaGrWNP(row);
							tableAMSGrpWNPLink6.ReadMinIloMies(row);
							tableAMSGrpWNPLink6.ReadOpis(row);
						}
						else
						{
							tableAMSGrpWNPLink6.ResetIdentity();
							tableAMSGrpWNPLink6.Rok = tableSGrupWNP.Rok.Rok;
							tableAMSGrpWNPLink6.SyGrWNP = tableSGrupWNP.SyGrWNP.SySlownik;
							tableAMSGrpWNPLink6.NaGrWNP = tableSGrupWNP.NaGrWNP.nazwa_1;
							tableAMSGrpWNPLink6.MinIloMies = tableSGrupWNP.MinIloMies;
							tableAMSGrpWNPLink6.Opis = tableSGrupWNP.Opis.S_Opis;
						}
					}
				}
				
			}
			else
			{
				// Create mode starts from cleared fields and looks up the link row for those
				// cleared key values. Because this branch always returns true, the row loop in
				// create mode ends only through IsTerminating.
				tableSGrupWNP.ResetIdentity();
				tableAMSGrpWNPLink6.ResetIdentity();
				tableSGrupWNP.Rok.Rok = 0;
				tableSGrupWNP.SyGrWNP.SySlownik = "";
				tableSGrupWNP.NaGrWNP.nazwa_1 = "";
				tableSGrupWNP.MinIloMies = 0;
				tableSGrupWNP.Opis.S_Opis = "";
				{
					if (DataSource6tableAMSGrpWNP != null)
					{
						DataSource6tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink6.PrepareRok(tableSGrupWNP.Rok.Rok));
						DataSource6tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink6.PrepareRok(tableSGrupWNP.Rok.Rok));
						DataSource6tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink6.PrepareSyGrWNP(tableSGrupWNP.SyGrWNP.SySlownik));
						DataSource6tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink6.PrepareSyGrWNP(tableSGrupWNP.SyGrWNP.SySlownik));
						DataSource6tableAMSGrpWNP.ReinitSource();
					}
					
					if (DataSource6tableAMSGrpWNP != null)
					{
						
						if (DataSource6tableAMSGrpWNP.HasRow(0))
						{
							System.Data.DataRowView row = DataSource6tableAMSGrpWNP.ReadRow(0);
							tableAMSGrpWNPLink6.ReadIdentity(row);
							tableAMSGrpWNPLink6.ReadRok(row);
							tableAMSGrpWNPLink6.ReadSyGrWNP(row);
							tableAMSGrpWNPLink6.ReadNaGrWNP(row);
							tableAMSGrpWNPLink6.ReadMinIloMies(row);
							tableAMSGrpWNPLink6.ReadOpis(row);
						}
						else
						{
							tableAMSGrpWNPLink6.ResetIdentity();
							tableAMSGrpWNPLink6.Rok = tableSGrupWNP.Rok.Rok;
							tableAMSGrpWNPLink6.SyGrWNP = tableSGrupWNP.SyGrWNP.SySlownik;
							tableAMSGrpWNPLink6.NaGrWNP = tableSGrupWNP.NaGrWNP.nazwa_1;
							tableAMSGrpWNPLink6.MinIloMies = tableSGrupWNP.MinIloMies;
							tableAMSGrpWNPLink6.Opis = tableSGrupWNP.Opis.S_Opis;
						}
					}
				}
				
			}
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Obsluguje logike programu zaleznie od wybranej opcji.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (! executionControl.CanAcceptKeys(this, recordInitControl))
				{
					// The buffer is cleared, so keys typed while the screen cannot accept them are
					// dropped.
					Keyboard.KeyClear();
					return false;
				}

				executionControl.DisableKeys = true;
				
				string key = Keyboard.PeekKeyBuffer();
				// The finally block still re-enables keys on this early return.
				if (String.IsNullOrEmpty(key))
					return false;
				key = Keyboard.PoolKeyBuffer();

				// The main program gets the first chance at the key; when it handles the key, the
				// key is cleared.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
					key = null;

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					this.Terminate();
					key = null;
				}
				// Cancel and ViewRefresh both reopen the sources and reload row 0, and they
				// terminate the screen when that row is missing.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// Shift+Tab is sent only if the active control does not take the key itself.
					if (! Keyboard.AcceptsKey(key, this.ActiveControl))
						Keyboard.SendShiftTabKey();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (! Keyboard.AcceptsKey(key, this.ActiveControl))
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && ! sendKeyBack)
							return true;
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				
				// When sendKeyBack is true, a key nothing handled is re-sent to the window.
				if (sendKeyBack && (key != null))
					Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Wyswietala AMSGrpWNP.
		/// </summary>
		private void InitializeForm()
		{
			// The mode checks below are independent ifs, and every mode shown also writes the link
			// row after acting on tableSGrupWNP.
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// Each pass handles one row; the loop ends when RowLoadData fails or Terminate has
			// started.
			for (int rowNumber = 0; RowLoadData(rowNumber); ++rowNumber)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsTerminating)
					break;
				if (executionControl.IsCreateMode)
				{
					tableSGrupWNP.Insert();
					tableAMSGrpWNPLink6.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableSGrupWNP.Update();
					tableAMSGrpWNPLink6.Write();
				}
				if (executionControl.IsSelectMode)
					tableAMSGrpWNPLink6.Write();
				if (executionControl.IsDeleteMode)
				{
					tableSGrupWNP.Delete();
					tableAMSGrpWNPLink6.Write();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate normally runs its body here; if OnClosed already ran it, the call is a
			// no-op.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if(Visible)
				Close();
		}

		private void AMSGrpWNP_Shown(object sender, EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// On reaching the off-screen finalize control, focus moves to the first control in tab
			// order. The nested call with tabIndex 0 does not match 16, so it returns at once. The
			// method always returns true.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void AMSGrpWNP_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees keys before its controls do.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// Wiaze dane programu z kontrolkami.
		/// </summary>
		private void BindControls()
		{
			// Does nothing until Run has created executionControl, or while binding is switched
			// off. In select mode the editors are read-only.
			if (executionControl == null || ! executionControl.BindControls)
				return;
			ControlBox = false;
			EdittableSGrupWNP_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal EdittableSGrupWNP_Rok_Rok_Rok = tableSGrupWNP.Rok.Rok;
			// The SetValueIfDifferent and SetTextIfDifferent calls touch a control only when its
			// value differs.
			EdittableSGrupWNP_Rok_Rok.SetValueIfDifferent(EdittableSGrupWNP_Rok_Rok_Rok);
			EdittableSGrupWNP_SyGrWNP_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string EdittableSGrupWNP_SyGrWNP_SySlownik_SySlownik = tableSGrupWNP.SyGrWNP.SySlownik;
			EdittableSGrupWNP_SyGrWNP_SySlownik.SetTextIfDifferent(EdittableSGrupWNP_SyGrWNP_SySlownik_SySlownik);
			Runtime.UpdateActiveControl(this);
		}

		private void EdittableSGrupWNP_Rok_Rok_Enter(object sender, EventArgs e)
		{
			// The status message is cleared only when focus lands on a different control.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableSGrupWNP_Rok_Rok_Validated(object sender, EventArgs e)
		{
			// Only a user edit in an enabled, editable field is written back. Writing Rok raises
			// eventUpdate_Rok, which re-queries the link row and rebinds.
			if (executionControl.BindControls && EdittableSGrupWNP_Rok_Rok.Enabled && !EdittableSGrupWNP_Rok_Rok.ReadOnly &&
				EdittableSGrupWNP_Rok_Rok.IsUserModified)
			{
				// The editor's range is 0 to 9999, so the value fits in an int.
				tableSGrupWNP.Rok.Rok = (int)EdittableSGrupWNP_Rok_Rok.Value;
			}
			executionControl.PreviousControl = (Control)EdittableSGrupWNP_Rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableSGrupWNP_SyGrWNP_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same pattern as the Rok editor; a new SyGrWNP value triggers the link lookup through
		/// eventUpdate_SySlownik.
		/// </summary>
		private void EdittableSGrupWNP_SyGrWNP_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableSGrupWNP_SyGrWNP_SySlownik.Enabled && !EdittableSGrupWNP_SyGrWNP_SySlownik.ReadOnly &&
				EdittableSGrupWNP_SyGrWNP_SySlownik.IsUserModified)
			{
				tableSGrupWNP.SyGrWNP.SySlownik = EdittableSGrupWNP_SyGrWNP_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EdittableSGrupWNP_SyGrWNP_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Runs the flow only the first time the cursor leaves the init control, since
			// PreviousControl is then set to that control.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
	
		/// <summary>
		/// Returning true marks the key as handled; otherwise normal command key processing
		/// continues.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
				return true;
			else
				return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Disposes the designer container, if one exists, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Wymagana metoda obsługi projektanta — nie należy modyfikować
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			LabelRok = new WideLabel();
			EdittableSGrupWNP_Rok_Rok = new NumberEditor();
			LabelSyGrWNP = new WideLabel();
			EdittableSGrupWNP_SyGrWNP_SySlownik = new TextEditor();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			LabelRok.AllowBreak = true;
			LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRok.Location = new System.Drawing.Point(50, 13);
			LabelRok.Name = "LabelRok";
			LabelRok.Size = new System.Drawing.Size(25, 13);
			LabelRok.TabIndex = 0;
			LabelRok.TabStop = false;
			LabelRok.Text = "Rok";
			EdittableSGrupWNP_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableSGrupWNP_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EdittableSGrupWNP_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableSGrupWNP_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableSGrupWNP_Rok_Rok.Location = new System.Drawing.Point(80, 13);
			EdittableSGrupWNP_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			EdittableSGrupWNP_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableSGrupWNP_Rok_Rok.Name = "EdittableSGrupWNP_Rok_Rok";
			EdittableSGrupWNP_Rok_Rok.Size = new System.Drawing.Size(38, 16);
			EdittableSGrupWNP_Rok_Rok.TabIndex = 1;
			EdittableSGrupWNP_Rok_Rok.TabStop = true;
			EdittableSGrupWNP_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableSGrupWNP_Rok_Rok.Enter += EdittableSGrupWNP_Rok_Rok_Enter;
			EdittableSGrupWNP_Rok_Rok.Validated += EdittableSGrupWNP_Rok_Rok_Validated;
			LabelSyGrWNP.AllowBreak = true;
			LabelSyGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSyGrWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			LabelSyGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSyGrWNP.Location = new System.Drawing.Point(50, 39);
			LabelSyGrWNP.Name = "LabelSyGrWNP";
			LabelSyGrWNP.Size = new System.Drawing.Size(54, 13);
			LabelSyGrWNP.TabIndex = 0;
			LabelSyGrWNP.TabStop = false;
			LabelSyGrWNP.Text = "SyGrWNP";
			EdittableSGrupWNP_SyGrWNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableSGrupWNP_SyGrWNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EdittableSGrupWNP_SyGrWNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableSGrupWNP_SyGrWNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableSGrupWNP_SyGrWNP_SySlownik.Location = new System.Drawing.Point(109, 39);
			EdittableSGrupWNP_SyGrWNP_SySlownik.Mask = "UUUUUU";
			EdittableSGrupWNP_SyGrWNP_SySlownik.Name = "EdittableSGrupWNP_SyGrWNP_SySlownik";
			EdittableSGrupWNP_SyGrWNP_SySlownik.Size = new System.Drawing.Size(51, 16);
			EdittableSGrupWNP_SyGrWNP_SySlownik.TabIndex = 2;
			EdittableSGrupWNP_SyGrWNP_SySlownik.TabStop = true;
			EdittableSGrupWNP_SyGrWNP_SySlownik.Enter += EdittableSGrupWNP_SyGrWNP_SySlownik_Enter;
			EdittableSGrupWNP_SyGrWNP_SySlownik.Validated += EdittableSGrupWNP_SyGrWNP_SySlownik_Validated;
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 16;
			this.recordFinalizeControl.Enter += recordFinalizeControl_Enter;
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(238, 179);
			this.Controls.Add(EdittableSGrupWNP_SyGrWNP_SySlownik);
			this.Controls.Add(LabelSyGrWNP);
			this.Controls.Add(EdittableSGrupWNP_Rok_Rok);
			this.Controls.Add(LabelRok);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "AMSGrpWNP";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "AM SGrpWNP";
			this.Click += AMSGrpWNP_Click;
			this.Shown += AMSGrpWNP_Shown;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
