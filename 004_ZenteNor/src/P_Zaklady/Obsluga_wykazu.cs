/*
 * Shows the plant rows of one year in a key-driven grid and hands function keys to child tasks.
 * Run builds an ExecutionControl whose FormInitMethod, InitializeForm, opens the queries, loads
 * the grid and then works through the key buffer. Each grid row is read by RowLoadData through
 * DataInitialize, which also fetches the matching SZaklDodI row. Keys come from ProcessCmdKey or
 * from the on-screen buttons; both push them into Keyboard and call ProcessKeys. Leaving the list
 * (Esc, a pick, F9) goes through Terminate, which stops the child tasks before the form closes,
 * and the owning P_Zaklady then reads the v0_ fields and v_modyfikacja this list left behind.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_Zaklady
{
	/// <summary>
	/// The list of the plants (AMSZakl) of the year in v0_Rok, in the order of v0_Klucz (1 symbol,
	/// 2 name, 3 group), standing at v0_SyZak. Enter picks the plant into RET_Symbol when the list is
	/// a picker, else changes it; F4 adds a plant, F5 changes it (Edycja), F3 deletes it (Kasuj, which
	/// queues F2 to reload the list), F6 prints the register (Drukuj), F7 searches (Szukaj) and F9
	/// takes the next order; a save, a search or a new order closes the list and the procedure opens
	/// it again at the plant. Esc closes it.
	/// </summary>
	public class Obsluga_wykazu : Form
	{
		/// <summary>
		/// Created in Run, so it is null until then; Terminate checks for that before touching it.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Zaklady parent;
		public DataEngine DataSourcetableAMSZakl;
		/// <summary>
		/// The SZaklDodI query has its parameters bound anew for every plant in DataInitialize.
		/// </summary>
		private DataEngine DataSource18tableSZaklDodI;
		public TableAMSZakl tableAMSZakl = new TableAMSZakl();
		public TableSZaklDodI tableSZaklDodILink18 = new TableSZaklDodI();
		/// <summary>
		/// Set true by RowLoadData once a row loads, and set false when a refresh finds no row; it
		/// gates F3, F5, F9 and Enter.
		/// </summary>
		private DataTak_Nie_P data_v_sa_rekordy = new DataTak_Nie_P();
		public Edycja TaskEdycja;
		public Kasuj TaskKasuj;
		public Szukaj TaskSzukaj;
		public Drukuj TaskDrukuj;
		private Obsluga_wykazuTable TableObsluga_wykazu;
		private FlowLayoutPanel PanelKlawisze;
		/// <summary>
		/// Off-screen parking controls at (-500, -500); CanAcceptKeys is given recordInitControl,
		/// and it is hidden once a row loads or the form is set up.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// This constructor leaves parent null, while InitDatabase and NastepnyKlucz read parent,
		/// so Run needs the parent constructor or a parent set by other means.
		/// </summary>
		public Obsluga_wykazu()
		{
			InitializeComponent();
			RegisterFields();
			// The grid exists only after InitializeComponent, so it can take its back reference
			// only here.
			TableObsluga_wykazu.parentTask = this;
		}

		public Obsluga_wykazu(P_Zaklady parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableObsluga_wykazu.parentTask = this;
		}

		/// <summary>The captions of the list's keys, which the grid shows.</summary>
		public virtual string kl_F3_usun { get { return "F3 Usuń"; } }
		public virtual string kl_F4_dopisz { get { return "F4 Dopisz"; } }
		public virtual string fl_F5_modyfikuj { get { return "F5 Mod."; } }
		public virtual string kl_F6_drukuj { get { return "F6 Druk"; } }
		public virtual string kl_F7_szukaj { get { return "F7 Szukaj"; } }
		public virtual string kl_F9_klucz { get { return "F9 Klucz"; } }

		/// <summary>True once a plant of the year was loaded; Edycja then ends itself after a save.</summary>
		public virtual DataTak_Nie_P v_sa_rekordy { get { return data_v_sa_rekordy; } }

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Registers the plant columns and the shared-number column under their names in the
			// FieldStack; the link table's Rok and SyZak are read per row but not registered.
			tableAMSZakl.RegisterRok(reflect);
			tableAMSZakl.RegisterSyZak(reflect);
			tableAMSZakl.RegisterNaZak(reflect);
			tableAMSZakl.RegisterGrZak(reflect);
			tableAMSZakl.RegisterAdZakUlica(reflect);
			tableAMSZakl.RegisterKodPoczt(reflect);
			tableAMSZakl.RegisterPoczta(reflect);
			tableAMSZakl.RegisterMiasto(reflect);
			tableSZaklDodILink18.RegisterSyZakWspolny(reflect);
			data_v_sa_rekordy.Register(reflect, "v-są rekordy");
		}

		public static Obsluga_wykazu Provide(P_Zaklady parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		/// <summary>
		/// Rebuilds both queries from the parent's current year and order; called on form init and
		/// again on Cancel or ViewRefresh, so a refresh picks up a changed v0_Klucz.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMSZakl.SetFields("Rok,SyZak,NaZak,GrZak,AdZakUlica,KodPoczt,Poczta,Miasto");
			tableAMSZakl.CreateTable();
			tableAMSZakl.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort wins over the key; otherwise the key number v0_Klucz picks the order,
			// so 2 sorts by name.
			tableAMSZakl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSZakl.GetKey(parent.v0_Klucz, true));
			DataSourcetableAMSZakl = tableAMSZakl.GetSource();
			if (DataSourcetableAMSZakl != null)
			{
				// Both bounds take v0_Rok.Rok, so the range covers a single year.
				DataSourcetableAMSZakl.AddQuery("RokMin", tableAMSZakl.PrepareRok(parent.v0_Rok.Rok));
				DataSourcetableAMSZakl.AddQuery("RokMax", tableAMSZakl.PrepareRok(parent.v0_Rok.Rok));
				// When GetSource returns null, the source stays null and DataInitialize reports
				// every row as missing.
				DataSourcetableAMSZakl.InitSource();
			}
			tableSZaklDodILink18.SetFields("Rok,SyZak,SyZakWspolny");
			tableSZaklDodILink18.CreateTable();
			tableSZaklDodILink18.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableSZaklDodILink18.SetOrder(tableSZaklDodILink18.GetKey(1, true));
			// The link source is not initialised here; DataInitialize rebinds and reinitialises it
			// for each plant.
			DataSource18tableSZaklDodI = tableSZaklDodILink18.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, false, false, false);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			// Modal: returns only after the form closes, which lets the caller's loop go on.
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// Makes Terminate re-entrant: CloseForm's Close raises OnClosed, which calls Terminate
			// again and returns at once.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskEdycja != null) TaskEdycja.Terminate();
			if (TaskKasuj != null) TaskKasuj.Terminate();
			if (TaskSzukaj != null) TaskSzukaj.Terminate();
			if (TaskDrukuj != null) TaskDrukuj.Terminate();
			// The grid's update handlers are removed before the form closes, so they no longer
			// call back into a closing form.
			TableObsluga_wykazu.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			CloseForm();
			// With the source cleared, any later DataInitialize returns false.
			DataSourcetableAMSZakl = null;
			tableAMSZakl.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that CloseForm does not call Close on a form that is already
			// closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskEdycja != null) TaskEdycja.CloseForm();
			if (TaskKasuj != null) TaskKasuj.CloseForm();
			if (TaskSzukaj != null) TaskSzukaj.CloseForm();
			if (TaskDrukuj != null) TaskDrukuj.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are held back while a row is read, so no handler sees half-loaded fields.
			executionControl.DisableKeys = true;
			bool loaded = DataInitialize(RowNumber);
			// The row number is recorded even when nothing was loaded.
			executionControl.CurrentDataRow = RowNumber;
			if (loaded)
			{
				v_sa_rekordy.Tak_Nie_P = true;
				recordInitControl.Visible = false;
			}
			// Values just read from the row must not count as user changes.
			tableAMSZakl.ResetDirty();
			executionControl.DisableKeys = false;
			return loaded;
		}

		/// <summary>Reads plant RowNumber and its shared-number row (SZaklDodI).</summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Identities are reset first, so a missing row or link row leaves no values from the
			// previous plant.
			tableAMSZakl.ResetIdentity();
			tableSZaklDodILink18.ResetIdentity();
			if (DataSourcetableAMSZakl == null || !DataSourcetableAMSZakl.HasRow(RowNumber))
				return false;
			DataRowView row = DataSourcetableAMSZakl.ReadRow(RowNumber);
			tableAMSZakl.ReadIdentity(row);
			tableAMSZakl.ReadRok(row);
			tableAMSZakl.ReadSyZak(row);
			tableAMSZakl.ReadNaZak(row);
			tableAMSZakl.ReadGrZak(row);
			tableAMSZakl.ReadAdZakUlica(row);
			tableAMSZakl.ReadKodPoczt(row);
			tableAMSZakl.ReadPoczta(row);
			tableAMSZakl.ReadMiasto(row);
			// The link row is looked up by the plant's own Rok and SyZak; when none exists, the
			// link fields stay reset and the plant still counts as loaded.
			if (DataSource18tableSZaklDodI != null)
			{
				DataSource18tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink18.PrepareRok(tableAMSZakl.Rok));
				DataSource18tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink18.PrepareRok(tableAMSZakl.Rok));
				DataSource18tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink18.PrepareSyZak(tableAMSZakl.SyZak));
				DataSource18tableSZaklDodI.AddQuery("SyZakMax", tableSZaklDodILink18.PrepareSyZak(tableAMSZakl.SyZak));
				DataSource18tableSZaklDodI.ReinitSource();
				if (DataSource18tableSZaklDodI.HasRow(0))
				{
					DataRowView link = DataSource18tableSZaklDodI.ReadRow(0);
					tableSZaklDodILink18.ReadIdentity(link);
					tableSZaklDodILink18.ReadRok(link);
					tableSZaklDodILink18.ReadSyZak(link);
					tableSZaklDodILink18.ReadSyZakWspolny(link);
				}
			}
			return true;
		}

		/// <summary>Changes (zmiana) the current plant or adds one through Edycja.</summary>
		private void Edytuj(bool zmiana)
		{
			// F5 and Enter do nothing until a plant is loaded; F4 (zmiana false) always goes
			// through.
			if (zmiana && !v_sa_rekordy.Tak_Nie_P)
				return;
			// Only one Edycja runs at a time; a previous one is stopped first.
			if (TaskEdycja != null) TaskEdycja.Terminate();
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run(zmiana);
		}

		/// <summary>
		/// F9: the next order of the list (symbol, name, group), kept at the current plant; the
		/// procedure opens the list again in it.
		/// </summary>
		private void NastepnyKlucz()
		{
			parent.v0_SyZak.SY_zakladu_Z = (int)tableAMSZakl.SyZak;
			parent.v0_Nazwa.nazwa_1 = tableAMSZakl.NaZak;
			parent.v0_GrZak.GrZakl = tableAMSZakl.GrZak;
			// Cycles the order 1→2→3→1: for 3, 3 % 3 + 1 = 1; a 0 becomes 1.
			parent.v0_Klucz = parent.v0_Klucz % 3 + 1;
			// The flag makes P_Zaklady open the list again, now in the new order and at the stored
			// plant.
			parent.v_modyfikacja = true;
			Terminate();
		}

		/// <summary>
		/// Handles one buffered key per call and then calls itself for the next one, ending when
		/// the buffer is empty or keys are refused; it always returns false, so ProcessCmdKey also
		/// passes the key on to the base form.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					// When keys cannot be accepted, every pending key is thrown away, not just the
					// current one.
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the recursion without taking anything
				// out.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
					return false;
				key = Keyboard.PoolKeyBuffer();
				// Every handler sets key to null, so the later checks, Main_Program and the global
				// handler all skip a key that was already handled.
				if (key == EventDefs.KeyF3 && v_sa_rekordy.Tak_Nie_P)
				{
					if (TaskKasuj != null) TaskKasuj.Terminate();
					TaskKasuj = Kasuj.Provide(this);
					TaskKasuj.Run();
					key = null;
				}
				if (key == EventDefs.KeyF4)
				{
					Edytuj(false);
					key = null;
				}
				if (key == EventDefs.KeyF5)
				{
					Edytuj(true);
					key = null;
				}
				if (key == EventDefs.KeyF6)
				{
					if (TaskDrukuj != null) TaskDrukuj.Terminate();
					TaskDrukuj = Drukuj.Provide(this);
					TaskDrukuj.Run();
					key = null;
				}
				if (key == EventDefs.KeyF7)
				{
					if (TaskSzukaj != null) TaskSzukaj.Terminate();
					TaskSzukaj = Szukaj.Provide(this);
					TaskSzukaj.Run();
					key = null;
				}
				if (key == EventDefs.KeyF9 && v_sa_rekordy.Tak_Nie_P)
				{
					NastepnyKlucz();
					key = null;
				}
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
					key = null;
				if (Keyboard.IsEventKey(key, EventDefs.EventClose) || Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel) || Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					// The queries are rebuilt from the parent's values before the grid reloads;
					// when the grid finds no row, the keys that need a plant are disabled.
					InitDatabase();
					if (!TableObsluga_wykazu.ViewRefresh())
						v_sa_rekordy.Tak_Nie_P = false;
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
				{
					TableObsluga_wykazu.NextRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
				{
					TableObsluga_wykazu.NextScreen();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
				{
					TableObsluga_wykazu.LastRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
				{
					TableObsluga_wykazu.PreviousRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
				{
					TableObsluga_wykazu.PreviousScreen();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
				{
					TableObsluga_wykazu.FirstRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventSelect) && v_sa_rekordy.Tak_Nie_P)
				{
					// As a picker the chosen symbol goes back to the caller and the list closes;
					// otherwise Enter opens the plant for change.
					if (parent.P_Czy_slownik)
					{
						parent.RET_Symbol.SY_zakladu_Z = (int)tableAMSZakl.SyZak;
						Terminate();
					}
					else
						Edytuj(true);
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// With sendKeyBack set, a key nobody handled is put back into the keyboard stream.
				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Runs after finally, so DisableKeys is already cleared before the next key is taken.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>Loads the plants and stands at v0_SyZak (the grid's Locate); an empty year opens Edycja for the first plant.</summary>
		private void InitializeForm()
		{
			// The queries must exist before the grid loads; found is false when the year has no
			// plant.
			InitDatabase();
			TableObsluga_wykazu.LoadData();
			bool found = TableObsluga_wykazu.InitializeTable(true) && TableObsluga_wykazu.FetchData();
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			// The list takes keys also when it is empty (Esc, F4): no row hides the record-init control.
			recordInitControl.Visible = false;
			if (!found)
			{
				Edytuj(false);
				// For an empty year, Edycja opens for the first plant and a ViewRefresh is queued;
				// the ProcessKeys call below handles it and reloads the list.
				Keyboard.KeyPut(EventDefs.EventViewRefresh);
			}
			// Processes keys that were typed before the form was ready.
			ProcessKeys(true);
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			return true;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys flagged by IgnoreNextKey skip the buffer and go straight to the base handling.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void AddKey(string caption, string key)
		{
			WideButton button = new WideButton();
			button.Text = caption;
			button.Size = new System.Drawing.Size(80, 23);
			// The buttons take no tab stop, so focus stays in the grid.
			button.TabStop = false;
			// A click queues the button's key and processes it like a typed key, with sendKeyBack
			// set.
			button.Click += delegate
			{
				Keyboard.KeyPut(key);
				ProcessKeys(true);
			};
			PanelKlawisze.Controls.Add(button);
		}

		private void InitializeComponent()
		{
			this.TableObsluga_wykazu = new Obsluga_wykazuTable();
			this.PanelKlawisze = new FlowLayoutPanel();
			this.recordInitControl = new CursorParkControl();
			this.recordFinalizeControl = new CursorParkControl();
			this.SuspendLayout();
			this.TableObsluga_wykazu.Name = "TableObsluga_wykazu";
			this.TableObsluga_wykazu.Location = new System.Drawing.Point(15, 13);
			this.PanelKlawisze.Location = new System.Drawing.Point(15, 268);
			this.PanelKlawisze.Size = new System.Drawing.Size(572, 29);
			AddKey(kl_F3_usun, EventDefs.KeyF3);
			AddKey(kl_F4_dopisz, EventDefs.KeyF4);
			AddKey(fl_F5_modyfikuj, EventDefs.KeyF5);
			AddKey(kl_F6_drukuj, EventDefs.KeyF6);
			AddKey(kl_F7_szukaj, EventDefs.KeyF7);
			AddKey(kl_F9_klucz, EventDefs.KeyF9);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 2;
			this.ClientSize = new System.Drawing.Size(604, 306);
			this.Controls.Add(this.TableObsluga_wykazu);
			this.Controls.Add(this.PanelKlawisze);
			this.Controls.Add(this.recordInitControl);
			this.Controls.Add(this.recordFinalizeControl);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Obsluga_wykazu";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Słownik zakładów";
			this.ResumeLayout(false);
		}
	}
}
