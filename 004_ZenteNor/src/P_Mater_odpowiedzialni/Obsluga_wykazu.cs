/*
 * Shows a modal dialog that lists the persons of one year. Run hands PerformGUI, InitializeForm
 * and Terminate to an ExecutionControl and shows the form. InitializeForm first settles whether
 * the year has one plant, then builds the filtered, ordered source and loads the grid. ProcessKeys
 * takes one key from the buffer, dispatches it to a child task (Edycja, Kasuj, Wydruk or Szukaj),
 * to grid navigation or to the picker return, and then calls itself until the buffer is empty. The
 * dialog shares state with its procedure through the parent's v0_ fields, v_modyfikacja and RET_
 * fields. Terminate cascades to every child task before the form closes.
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

namespace ZenteNor.P_Mater_odpowiedzialni
{
	/// <summary>
	/// The list of the persons responsible for materials (AMSMOd) of the year in v0_Rok, within the
	/// plant and cost-centre range when P_Range is set, in the order of v0_Klucz (1 plant, cost centre
	/// and number, 2 name), standing at v0_SyZak/v0_SyStan/v0_SyMod or v0_NaMod. When the year has one
	/// plant, v0_jeden_zaklad and v0_SyZak_gdy_1 say so (Edycja and Wydruk then keep to it). Enter picks
	/// the person into RET_SyZak/RET_SyStan/RET_SyMod when the list is a picker, else changes it; F4
	/// adds a person, F5 changes it (Edycja), F3 deletes it (Kasuj, which queues F2 to reload the list),
	/// F6 prints the list (Wydruk), F7 searches (Szukaj) and F9 takes the other order; a save, a search
	/// or a new order closes the list and the procedure opens it again at the person. Esc closes it.
	/// </summary>
	public class Obsluga_wykazu : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Mater_odpowiedzialni parent;
		public DataEngine DataSourcetableAMSMOd;
		public TableAMSMOd tableAMSMOd = new TableAMSMOd();
		/// <summary>
		/// Used only by UstalJedenZaklad, to count the plants of the year.
		/// </summary>
		private TableAMSZakl tableAMSZakl = new TableAMSZakl();
		private DataTak_Nie_P data_v_sa_rekordy = new DataTak_Nie_P();
		public Edycja TaskEdycja;
		public Kasuj TaskKasuj;
		public Szukaj TaskSzukaj;
		public Wydruk TaskWydruk;
		private Obsluga_wykazuTable_2 TableObsluga_wykazu;
		private FlowLayoutPanel PanelKlawisze;
		/// <summary>
		/// Both parking controls sit at -500,-500, outside the client area. recordInitControl is
		/// passed to CanAcceptKeys and is hidden once a row has loaded.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		public Obsluga_wykazu()
		{
			InitializeComponent();
			RegisterFields();
			// Gives the grid, and through it every row control, a way back to this task.
			TableObsluga_wykazu.parentTask = this;
		}

		public Obsluga_wykazu(P_Mater_odpowiedzialni parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableObsluga_wykazu.parentTask = this;
		}

		/// <summary>True once a person of the year was loaded; Edycja then ends itself after a save.</summary>
		public virtual DataTak_Nie_P v_sa_rekordy { get { return data_v_sa_rekordy; } }

		private void RegisterFields()
		{
			// Each field is registered under the name used at run time; the flag v_sa_rekordy is
			// registered as "v-są rekordy".
			reflect = new FieldStack(this, false);
			tableAMSMOd.RegisterRok(reflect);
			tableAMSMOd.RegisterSyZak(reflect);
			tableAMSMOd.RegisterSyStan(reflect);
			tableAMSMOd.RegisterSyMOd(reflect);
			tableAMSMOd.RegisterNaMOd(reflect);
			tableAMSMOd.RegisterOpis(reflect);
			data_v_sa_rekordy.Register(reflect, "v-są rekordy");
		}

		public static Obsluga_wykazu Provide(P_Mater_odpowiedzialni parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		private void InitDatabase()
		{
			// InitDatabase also runs again on Cancel or ViewRefresh, so the current mode is
			// restored before the table is set up anew.
			executionControl.RestoreCurrentMode();
			tableAMSMOd.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd,Opis");
			tableAMSMOd.CreateTable();
			// With P_Range set, both plant and cost centre are bounded inclusively. For example,
			// SyZak 1..3 and SyStan 100..199 keep plant 2, cost centre 150 and drop plant 4.
			// Without P_Range only the year filters.
			tableAMSMOd.SetWhereFilter(parent.P_Range
				? "(Rok = @RokMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax)"
				: "(Rok = @RokMin)");
			// A custom sort chosen in the grid takes precedence over the v0_Klucz key.
			tableAMSMOd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSMOd.GetKey(parent.v0_Klucz, true));
			DataSourcetableAMSMOd = tableAMSMOd.GetSource();
			if (DataSourcetableAMSMOd != null)
			{
				DataSourcetableAMSMOd.AddQuery("RokMin", tableAMSMOd.PrepareRok(parent.v0_Rok.Rok));
				if (parent.P_Range)
				{
					// The range parameters are added only when the range filter above uses them.
					DataSourcetableAMSMOd.AddQuery("SyZakMin", tableAMSMOd.PrepareSyZak(parent.P_Range_Od_SyZak.SY_zakladu_Z));
					DataSourcetableAMSMOd.AddQuery("SyZakMax", tableAMSMOd.PrepareSyZak(parent.P_Range_Do_SyZak.SY_zakladu_Z));
					DataSourcetableAMSMOd.AddQuery("SyStanMin", tableAMSMOd.PrepareSyStan(parent.P_Range_Od_SyStan.Konto_anal_));
					DataSourcetableAMSMOd.AddQuery("SyStanMax", tableAMSMOd.PrepareSyStan(parent.P_Range_Do_SyStan.Konto_anal_));
				}
				DataSourcetableAMSMOd.InitSource();
			}
		}

		/// <summary>Whether the year has a single plant (AMSZakl), and which.</summary>
		private void UstalJedenZaklad()
		{
			tableAMSZakl.SetFields("Rok,SyZak");
			tableAMSZakl.CreateTable();
			tableAMSZakl.SetWhereFilter("(Rok = @RokMin)");
			tableAMSZakl.SetOrder(tableAMSZakl.GetKey(1, true));
			DataEngine zaklady = tableAMSZakl.GetSource();
			if (zaklady == null)
				return;
			zaklady.AddQuery("RokMin", tableAMSZakl.PrepareRok(parent.v0_Rok.Rok));
			zaklady.InitSource();
			// True for exactly one row of the year. With no plants HasRow(0) fails, and with two
			// or more HasRow(1) succeeds, so both cases give false.
			bool jeden = zaklady.HasRow(0) && !zaklady.HasRow(1);
			if (jeden)
			{
				tableAMSZakl.ReadSyZak(zaklady.ReadRow(0));
				parent.v0_SyZak_gdy_1.SY_zakladu_Z = (int)tableAMSZakl.SyZak;
			}
			// Assigned even when false, so a value left by an earlier year is cleared.
			parent.v0_jeden_zaklad = jeden;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, false, false, false);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// OnClosed calls Terminate, and Terminate closes the form through CloseForm, which
			// would raise OnClosed again. IsTerminating stops the second pass.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskEdycja != null) TaskEdycja.Terminate();
			if (TaskKasuj != null) TaskKasuj.Terminate();
			if (TaskSzukaj != null) TaskSzukaj.Terminate();
			if (TaskWydruk != null) TaskWydruk.Terminate();
			// Grid update handlers are removed before the form closes and the source is dropped.
			TableObsluga_wykazu.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableAMSMOd = null;
			// Dropping the source and the identity leaves no current person behind for a later
			// run.
			tableAMSMOd.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate, so CloseForm does not call Close on a form that is already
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
			if (TaskWydruk != null) TaskWydruk.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while a row loads and are enabled again whether or not it loaded.
			executionControl.DisableKeys = true;
			bool loaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (loaded)
			{
				// The flag only becomes true here; a ViewRefresh that finds nothing clears it in
				// ProcessKeys.
				v_sa_rekordy.Tak_Nie_P = true;
				recordInitControl.Visible = false;
			}
			// Clears the dirty marks so freshly read values do not count as edits.
			tableAMSMOd.ResetDirty();
			executionControl.DisableKeys = false;
			return loaded;
		}

		/// <summary>Reads person RowNumber of the list.</summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// The identity is reset first, so a missing row leaves no identity from the previous
			// person.
			tableAMSMOd.ResetIdentity();
			if (DataSourcetableAMSMOd == null || !DataSourcetableAMSMOd.HasRow(RowNumber))
				return false;
			DataRowView row = DataSourcetableAMSMOd.ReadRow(RowNumber);
			tableAMSMOd.ReadIdentity(row);
			tableAMSMOd.ReadRok(row);
			tableAMSMOd.ReadSyZak(row);
			tableAMSMOd.ReadSyStan(row);
			tableAMSMOd.ReadSyMOd(row);
			tableAMSMOd.ReadNaMOd(row);
			tableAMSMOd.ReadOpis(row);
			return true;
		}

		/// <summary>Changes (zmiana) the current person or adds one through Edycja.</summary>
		private void Edytuj(bool zmiana)
		{
			// A change needs a loaded person; adding (zmiana false) always proceeds, even on an
			// empty list.
			if (zmiana && !v_sa_rekordy.Tak_Nie_P)
				return;
			// Only one Edycja lives at a time: the previous one is ended before a new one is made.
			if (TaskEdycja != null) TaskEdycja.Terminate();
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run(zmiana);
		}

		/// <summary>
		/// F9: the other order of the list (by plant, cost centre and number, or by name), kept at the
		/// current person; the procedure opens the list again in it.
		/// </summary>
		private void NastepnyKlucz()
		{
			// The current person's key and name are saved in the v0_ fields, so the list can be
			// reopened at that person.
			parent.v0_SyZak.SY_zakladu_Z = (int)tableAMSMOd.SyZak;
			parent.v0_SyStan.Konto_anal_ = (int)tableAMSMOd.SyStan;
			parent.v0_SyMod.Konto_anal_ = (int)tableAMSMOd.SyMOd;
			parent.v0_NaMod.nazwa_1 = tableAMSMOd.NaMOd;
			// Toggles the order: 1 gives 2 and 2 gives 1; any other value maps into 1..2, for
			// example 3 gives 2.
			parent.v0_Klucz = parent.v0_Klucz % 2 + 1;
			// Set before Terminate closes the dialog.
			parent.v_modyfikacja = true;
			Terminate();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When keys are refused, the whole buffer is cleared and nothing is handled.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peeking first means an empty buffer returns without taking anything and ends the
				// recursion.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
					return false;
				key = Keyboard.PoolKeyBuffer();
				// Each handled key is set to null, so no later test matches it and it is not sent
				// back. F3 works only when a person is loaded.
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
					if (TaskWydruk != null) TaskWydruk.Terminate();
					TaskWydruk = Wydruk.Provide(this);
					TaskWydruk.Run();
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
				// Keys not handled above go to the main program next; it may consume them.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
					key = null;
				if (Keyboard.IsEventKey(key, EventDefs.EventClose) || Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				// Cancel and refresh rebuild the query and redraw the grid. If nothing is left,
				// the flag is cleared, so F3, F5, F9 and Enter are refused.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel) || Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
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
				// In picker mode Enter writes the person's key into the RET_ fields and closes the
				// list; otherwise it opens the person for change.
				if (Keyboard.IsEventKey(key, EventDefs.EventSelect) && v_sa_rekordy.Tak_Nie_P)
				{
					if (parent.P_Czy_slownik)
					{
						parent.RET_SyZak.SY_zakladu_Z = (int)tableAMSMOd.SyZak;
						parent.RET_SyStan.Konto_anal_ = (int)tableAMSMOd.SyStan;
						parent.RET_SyMod.Konto_anal_ = (int)tableAMSMOd.SyMOd;
						Terminate();
					}
					else
						Edytuj(true);
					key = null;
				}
				// Whatever is still unhandled goes to the global handler. With sendKeyBack set, a
				// key that survives even that is put back into the key stream.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				// Keys are enabled again on every exit, including the early returns above.
				executionControl.DisableKeys = false;
			}
			// Each call handles one key and then calls itself, so the buffer is drained. The early
			// returns end the chain when keys are refused or the buffer is empty. The result is
			// always false, so ProcessCmdKey always goes on to the base handler.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>Loads the persons and stands at the v0_ key (the grid's Locate); an empty list opens Edycja for the first person.</summary>
		private void InitializeForm()
		{
			// Runs first, so v0_jeden_zaklad and v0_SyZak_gdy_1 are set before any child task
			// reads them.
			UstalJedenZaklad();
			InitDatabase();
			TableObsluga_wykazu.LoadData();
			// FetchData runs only when InitializeTable succeeds; found is false when there is no
			// row to stand at.
			bool found = TableObsluga_wykazu.InitializeTable(true) && TableObsluga_wykazu.FetchData();
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			// The list takes keys also when it is empty (Esc, F4): no row hides the record-init control.
			recordInitControl.Visible = false;
			if (!found)
			{
				Edytuj(false);
				// Queued after Edycja returns, so the ProcessKeys call below rebuilds the list and
				// shows the person just added.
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
			// Keys marked to be ignored go straight to the base handler, without entering the key
			// buffer.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Each button puts its key into the buffer and runs ProcessKeys, just as pressing the key
		/// does. TabStop is false, so the buttons never take the grid's place in tab order.
		/// </summary>
		private void AddKey(string caption, string key)
		{
			WideButton button = new WideButton();
			button.Text = caption;
			button.Size = new System.Drawing.Size(66, 23);
			button.TabStop = false;
			button.Click += delegate
			{
				Keyboard.KeyPut(key);
				ProcessKeys(true);
			};
			PanelKlawisze.Controls.Add(button);
		}

		/// <summary>
		/// The buttons are created in the order F3 to F9 and flow left to right in the 440-wide
		/// panel under the grid.
		/// </summary>
		private void InitializeComponent()
		{
			this.TableObsluga_wykazu = new Obsluga_wykazuTable_2();
			this.PanelKlawisze = new FlowLayoutPanel();
			this.recordInitControl = new CursorParkControl();
			this.recordFinalizeControl = new CursorParkControl();
			this.SuspendLayout();
			this.TableObsluga_wykazu.Name = "TableObsluga_wykazu";
			this.TableObsluga_wykazu.Location = new System.Drawing.Point(15, 13);
			this.PanelKlawisze.Location = new System.Drawing.Point(15, 396);
			this.PanelKlawisze.Size = new System.Drawing.Size(440, 29);
			AddKey("F3 Usuń", EventDefs.KeyF3);
			AddKey("F4 Dopisz", EventDefs.KeyF4);
			AddKey("F5 Mod.", EventDefs.KeyF5);
			AddKey("F6 Druk", EventDefs.KeyF6);
			AddKey("F7 Szukaj", EventDefs.KeyF7);
			AddKey("F9 Klucz", EventDefs.KeyF9);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 2;
			this.ClientSize = new System.Drawing.Size(450, 432);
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
			this.Text = "Materialnie odpowiedzialni";
			this.ResumeLayout(false);
		}
	}
}
