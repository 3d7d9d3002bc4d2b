/*
 * Shows the year's subsidies in a modal grid and turns keys into actions. Run wires the
 * ExecutionControl (flow, init and terminate callbacks) and shows the form. InitializeForm loads
 * the rows, and ProcessKeys takes one key per call from the shared keyboard buffer and calls
 * itself until the buffer is empty. Child tasks (Edycja, Usun, Szukaj, Drukuj) are created fresh
 * for each use, after the previous one is terminated. They see the list through their parent link,
 * and the list talks to the procedure only through parent's v0_ fields, RET_SyDotac and
 * v0_modyfikacja. Terminate is guarded so that it runs once, however it is reached.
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

namespace ZenteNor.P_Slownik_dotacji
{
	/// <summary>
	/// The list of the subsidies (AMSDotac) of the year in v0_Rok, in the order of v0_klucz (1 symbol,
	/// 2 name), standing at v0_SyDotac/v0_NaDotac. Enter picks the symbol into RET_SyDotac when the
	/// list is a picker (P_Slownik), else changes it; F4 adds a subsidy, F5 changes it (Edycja), F3
	/// deletes it (Usun, which refuses while a document or a card carries it and queues F2 to reload
	/// the list), F6 prints the year's subsidies (Drukuj), F7 searches (Szukaj) and F9 takes the other order; a save, a search or a new order
	/// closes the list and the procedure opens it again there. Esc closes it.
	/// </summary>
	public class Obsluga_wykazu : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Slownik_dotacji parent;
		public DataEngine DataSourcetableAMSDotac;
		public TableAMSDotac tableAMSDotac = new TableAMSDotac();
		private DataTak_Nie_P data_v_sa_rekordy = new DataTak_Nie_P();
		public Edycja TaskEdycja;
		public Usun TaskUsun;
		public Szukaj TaskSzukaj;
		public Drukuj TaskDrukuj;
		private Obsluga_wykazuTable_4 TableObsluga_wykazu;
		private FlowLayoutPanel PanelKlawisze;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		public Obsluga_wykazu()
		{
			InitializeComponent();
			RegisterFields();
			// The grid is created in InitializeComponent and is given its owning task only
			// afterwards, so it must not need parentTask during construction.
			TableObsluga_wykazu.parentTask = this;
		}

		public Obsluga_wykazu(P_Slownik_dotacji parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableObsluga_wykazu.parentTask = this;
		}

		/// <summary>The keys of the list.</summary>
		private const string kl_F3_usun = "F3 Usuń", kl_F4_dopisz = "F4 Dopisz", kl_F5_modyfikuj = "F5 Mod.", kl_F6_drukuj = "F6 Drukuj", kl_F7_szukaj = "F7 Szukaj", kl_F9_klucz = "F9 Klucz";

		/// <summary>True once a subsidy was loaded.</summary>
		public virtual DataTak_Nie_P V_Sa_rekordy { get { return data_v_sa_rekordy; } }

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSDotac.RegisterRok(reflect);
			tableAMSDotac.RegisterSyDotac(reflect);
			tableAMSDotac.RegisterNaDotac(reflect);
			tableAMSDotac.RegisterOpis(reflect);
			data_v_sa_rekordy.Register(reflect, "V Są rekordy");
		}

		public static Obsluga_wykazu Provide(P_Slownik_dotacji parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		private void InitDatabase()
		{
			// The mode is restored before the query is rebuilt, so a refresh starts from the
			// list's mode.
			executionControl.RestoreCurrentMode();
			tableAMSDotac.SetFields("Rok,SyDotac,NaDotac,Opis");
			tableAMSDotac.CreateTable();
			tableAMSDotac.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort set on the control wins. Otherwise the key is picked by v0_klucz,
			// which F9 toggles.
			tableAMSDotac.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSDotac.GetKey(parent.v0_klucz, true));
			DataSourcetableAMSDotac = tableAMSDotac.GetSource();
			// When no source is returned, no parameters are bound, the source stays null and
			// DataInitialize then reports every row as missing.
			if (DataSourcetableAMSDotac != null)
			{
				DataSourcetableAMSDotac.AddQuery("RokMin", tableAMSDotac.PrepareRok(parent.v0_Rok.Rok));
				DataSourcetableAMSDotac.AddQuery("RokMax", tableAMSDotac.PrepareRok(parent.v0_Rok.Rok));
				DataSourcetableAMSDotac.InitSource();
			}
		}

		public virtual void Run()
		{
			// The ExecutionControl calls the three methods wired below; ShowDialog keeps the form
			// modal until it closes.
			executionControl = new ExecutionControl('Q', true, false, false, false);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// After the first call has set IsTerminating, every later call returns at once. For
			// example, CloseForm calls Close, Close leads to OnClosed, and OnClosed calls
			// Terminate again, which then does nothing.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			// The children are shut before the grid's update handlers are removed and the form is
			// closed; only after that are the source and the identity dropped.
			if (TaskEdycja != null) TaskEdycja.Terminate();
			if (TaskUsun != null) TaskUsun.Terminate();
			if (TaskSzukaj != null) TaskSzukaj.Terminate();
			if (TaskDrukuj != null) TaskDrukuj.Terminate();
			TableObsluga_wykazu.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableAMSDotac = null;
			tableAMSDotac.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set before Terminate, so CloseForm does not call Close on a form that
			// is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskEdycja != null) TaskEdycja.CloseForm();
			if (TaskUsun != null) TaskUsun.CloseForm();
			if (TaskSzukaj != null) TaskSzukaj.CloseForm();
			if (TaskDrukuj != null) TaskDrukuj.CloseForm();
			// Closes the form only while it is shown and not already closing, which avoids closing
			// it twice.
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are held off while a row is loaded, so a key cannot act on half-read fields.
			executionControl.DisableKeys = true;
			bool loaded = DataInitialize(RowNumber);
			// The current row is recorded even when nothing was loaded. V_Sa_rekordy is only
			// raised here and only falls back on a refresh that finds no rows.
			executionControl.CurrentDataRow = RowNumber;
			if (loaded)
			{
				V_Sa_rekordy.Tak_Nie_P = true;
				recordInitControl.Visible = false;
			}
			// Clears the dirty marks left by reading, so the values just loaded do not count as
			// edits.
			tableAMSDotac.ResetDirty();
			executionControl.DisableKeys = false;
			return loaded;
		}

		/// <summary>Reads subsidy RowNumber.</summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// The identity is cleared first, so a missing row leaves no identity from a previous
			// row behind.
			tableAMSDotac.ResetIdentity();
			if (DataSourcetableAMSDotac == null || !DataSourcetableAMSDotac.HasRow(RowNumber))
				return false;
			DataRowView row = DataSourcetableAMSDotac.ReadRow(RowNumber);
			tableAMSDotac.ReadIdentity(row);
			tableAMSDotac.ReadRok(row);
			tableAMSDotac.ReadSyDotac(row);
			tableAMSDotac.ReadNaDotac(row);
			tableAMSDotac.ReadOpis(row);
			return true;
		}

		/// <summary>
		/// Changes (zmiana) the current subsidy or adds one through Edycja; after a save the list
		/// closes and the procedure opens it again at the saved subsidy.
		/// </summary>
		private void Edytuj(bool zmiana)
		{
			// Changing needs a loaded subsidy, while adding works on an empty list as well.
			if (zmiana && !V_Sa_rekordy.Tak_Nie_P)
				return;
			if (TaskEdycja != null) TaskEdycja.Terminate();
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run(zmiana);
			// The list closes only when Edycja reports a save; after a cancel it stays open as it
			// is.
			if (parent.v0_modyfikacja)
				Terminate();
		}

		/// <summary>
		/// F9: the other order of the list (symbol or name), kept at the current subsidy; the
		/// procedure opens the list again in it.
		/// </summary>
		private void NastepnyKlucz()
		{
			// The current symbol and name are saved so that the list, reopened in the other order,
			// stands at the same subsidy.
			parent.v0_SyDotac.SySlownik = tableAMSDotac.SyDotac;
			parent.v0_NaDotac.nazwa_1 = tableAMSDotac.NaDotac;
			// Toggles between the two keys: 1 gives 1%2+1 = 2, and 2 gives 0+1 = 1. Any other
			// value lands in that range too; for example 3 gives 2.
			parent.v0_klucz = parent.v0_klucz % 2 + 1;
			parent.v0_modyfikacja = true;
			Terminate();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When keys are refused, the whole buffer is emptied, so keys typed meanwhile are
				// not replayed later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peeks first, so an empty buffer ends the call without taking anything. That
				// return skips the self-call at the end and stops the chain.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
					return false;
				key = Keyboard.PoolKeyBuffer();
				// Each handled branch sets key to null, so the later checks skip it and it is not
				// sent back. F3 and F9 need a loaded subsidy, while F4, F6 and F7 work on an empty
				// list too.
				if (key == EventDefs.KeyF3 && V_Sa_rekordy.Tak_Nie_P)
				{
					if (TaskUsun != null) TaskUsun.Terminate();
					TaskUsun = Usun.Provide(this);
					TaskUsun.Run();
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
				if (key == EventDefs.KeyF9 && V_Sa_rekordy.Tak_Nie_P)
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
				// Cancel and refresh both rebuild the query and the grid. A refresh that finds no
				// row marks the list as empty, which blocks F3, F5, F9 and Enter.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel) || Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (!TableObsluga_wykazu.ViewRefresh())
						V_Sa_rekordy.Tak_Nie_P = false;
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
				// As a picker, Enter hands the symbol back and closes the list; otherwise it edits
				// the subsidy.
				if (Keyboard.IsEventKey(key, EventDefs.EventSelect) && V_Sa_rekordy.Tak_Nie_P)
				{
					if (parent.P_Slownik)
					{
						parent.RET_SyDotac.SySlownik = tableAMSDotac.SyDotac;
						Terminate();
					}
					else
						Edytuj(true);
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// A key nobody handled is sent on only when the caller asked for it. ProcessCmdKey
				// passes false, so there the key goes on to the base handler instead.
				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				// Keys are re-enabled even when a handler throws.
				executionControl.DisableKeys = false;
			}
			// Handles the next queued key, such as one put by KeyPut. The chain ends when the
			// buffer is empty or keys are refused.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>Loads the subsidies and stands at v0_SyDotac (the grid's Locate); an empty list opens Edycja for the first one.</summary>
		private void InitializeForm()
		{
			InitDatabase();
			TableObsluga_wykazu.LoadData();
			// FetchData runs only when InitializeTable succeeds, because the && stops at the first
			// false.
			bool found = TableObsluga_wykazu.InitializeTable(true) && TableObsluga_wykazu.FetchData();
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			// The list takes keys also when it is empty (Esc, F4): no row hides the record-init control.
			recordInitControl.Visible = false;
			// With no subsidy, the form for adding the first one opens. The queued refresh then
			// reloads the grid when ProcessKeys(true) below drains the buffer.
			if (!found)
			{
				Edytuj(false);
				Keyboard.KeyPut(EventDefs.EventViewRefresh);
			}
			ProcessKeys(true);
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			return true;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// A key that is to be ignored goes straight to the base handler without entering the
			// buffer.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			// ProcessKeys always returns false, so the base handling also runs for every key put
			// here.
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Each button queues its key and processes the buffer, so a click acts exactly like the
		/// key itself. TabStop is off, so the buttons are skipped by Tab.
		/// </summary>
		private void AddKey(string caption, string key)
		{
			WideButton button = new WideButton();
			button.Text = caption;
			button.Size = new System.Drawing.Size(80, 23);
			button.TabStop = false;
			button.Click += delegate
			{
				Keyboard.KeyPut(key);
				ProcessKeys(true);
			};
			PanelKlawisze.Controls.Add(button);
		}

		private void InitializeComponent()
		{
			this.TableObsluga_wykazu = new Obsluga_wykazuTable_4();
			this.PanelKlawisze = new FlowLayoutPanel();
			this.recordInitControl = new CursorParkControl();
			this.recordFinalizeControl = new CursorParkControl();
			this.SuspendLayout();
			this.TableObsluga_wykazu.Name = "TableObsluga_wykazu";
			this.TableObsluga_wykazu.Location = new System.Drawing.Point(15, 26);
			this.PanelKlawisze.Location = new System.Drawing.Point(15, 344);
			this.PanelKlawisze.Size = new System.Drawing.Size(340, 58);
			AddKey(kl_F3_usun, EventDefs.KeyF3);
			AddKey(kl_F4_dopisz, EventDefs.KeyF4);
			AddKey(kl_F5_modyfikuj, EventDefs.KeyF5);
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
			this.ClientSize = new System.Drawing.Size(370, 410);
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
			this.Text = "Słownik dotacji";
			this.ResumeLayout(false);
		}
	}
}
