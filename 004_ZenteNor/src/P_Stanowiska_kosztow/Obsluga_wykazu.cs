/*
 * Shows the cost-centre list as a modal form and drives it from the keyboard buffer. ProcessCmdKey
 * and the key buttons put a key into the buffer and call ProcessKeys, which takes one key. Each
 * handler claims it by setting it to null, and whatever is left goes on to the main program and
 * the global handlers. The grid reads its rows through RowLoadData and DataInitialize from the
 * source that InitDatabase builds from the parent's year, plant range and order. Edycja, Kasuj and
 * Wydruk are created anew for each use and terminated before they are replaced. Setting the
 * parent's v_modyfikacja and then closing the form hands control back to the procedure so it can
 * reopen the list.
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

namespace ZenteNor.P_Stanowiska_kosztow
{
	/// <summary>
	/// The list of the cost centres (AMStanKosz) of the year in v0_Rok, of the plants of P_Range
	/// (all plants without it), in the order of v0_Klucz (1 plant and centre, 2 name), standing at
	/// v0_SyZak/v0_SyStan. Enter picks the centre into RET_SyZak/RET_SyStan when the list is a
	/// picker, else changes it; F4 adds a centre, F5 changes it (Edycja), F3 deletes it (Kasuj, which
	/// queues F2 to reload the list), F6 prints the centres (Wydruk) and F9 takes the other order; a
	/// save or a new order closes the list and the procedure opens it again at the centre. Esc closes it.
	/// </summary>
	public class Obsluga_wykazu : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Stanowiska_kosztow parent;
		public DataEngine DataSourcetableAMStanKosz;
		public TableAMStanKosz tableAMStanKosz = new TableAMStanKosz();
		/// <summary>
		/// Set true only in RowLoadData and set false when a refresh finds nothing; F3, F5, F9 and
		/// Enter require it.
		/// </summary>
		private DataTak_Nie_P data_v_sa_rekordy = new DataTak_Nie_P();
		public Edycja TaskEdycja;
		public Kasuj TaskKasuj;
		public Wydruk TaskWydruk;
		private Obsluga_wykazuTable_1 TableObsluga_wykazu;
		private FlowLayoutPanel PanelKlawisze;
		/// <summary>
		/// Parked off-screen at (-500, -500). It is passed to CanAcceptKeys and hidden once a row
		/// is loaded.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		public Obsluga_wykazu()
		{
			InitializeComponent();
			RegisterFields();
			// Set after InitializeComponent, because that method is where the grid is created.
			TableObsluga_wykazu.parentTask = this;
		}

		public Obsluga_wykazu(P_Stanowiska_kosztow parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableObsluga_wykazu.parentTask = this;
		}

		/// <summary>The captions of the list's keys, which the grid shows.</summary>
		public virtual string kl_F3_usun { get { return "F3 Usuń"; } }
		public virtual string kl_F4_dopisz { get { return "F4 Dopisz"; } }
		public virtual string kl_F5_modyfikuj { get { return "F5 Mod."; } }
		public virtual string kl_F6_drukuj { get { return "F6 Druk"; } }
		public virtual string kl_F7_szukaj { get { return "F7 Szukaj"; } }
		public virtual string kl_F9_klucz { get { return "F9 Klucz"; } }
		public virtual string kl_Enter { get { return "<- Wybór"; } }

		/// <summary>True once a centre was loaded.</summary>
		public virtual DataTak_Nie_P v_sa_rekordy { get { return data_v_sa_rekordy; } }

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMStanKosz.RegisterRok(reflect);
			tableAMStanKosz.RegisterSyZak(reflect);
			tableAMStanKosz.RegisterSyStan(reflect);
			tableAMStanKosz.RegisterNaStan(reflect);
			tableAMStanKosz.RegisterAdStan(reflect);
			tableAMStanKosz.RegisterOpis1(reflect);
			tableAMStanKosz.RegisterOpis2(reflect);
			tableAMStanKosz.RegisterOpis3(reflect);
			data_v_sa_rekordy.Register(reflect, "v-są rekordy");
		}

		public static Obsluga_wykazu Provide(P_Stanowiska_kosztow parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		private void InitDatabase()
		{
			// InitDatabase also runs on every Cancel or refresh, so the mode is restored before
			// the source is rebuilt.
			executionControl.RestoreCurrentMode();
			tableAMStanKosz.SetFields("Rok,SyZak,SyStan,NaStan,AdStan,Opis1,Opis2,Opis3");
			tableAMStanKosz.CreateTable();
			tableAMStanKosz.SetWhereFilter("(Rok = @RokMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
			// A custom sort chosen by the user overrides the order that v0_Klucz gives.
			tableAMStanKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMStanKosz.GetKey(parent.v0_Klucz, true));
			DataSourcetableAMStanKosz = tableAMStanKosz.GetSource();
			// When there is no source, no parameters are bound and DataInitialize returns false
			// for every row.
			if (DataSourcetableAMStanKosz != null)
			{
				DataSourcetableAMStanKosz.AddQuery("RokMin", tableAMStanKosz.PrepareRok((decimal)parent.v0_Rok.Rok));
				DataSourcetableAMStanKosz.AddQuery("RokMax", tableAMStanKosz.PrepareRok((decimal)parent.v0_Rok.Rok));
				// Example: without P_Range the plants run from 0 to 999, so all plants are listed;
				// with P_Range_Od 3 and P_Range_Do 5, only plants 3 to 5 are listed.
				DataSourcetableAMStanKosz.AddQuery("SyZakMin", tableAMStanKosz.PrepareSyZak((decimal)(parent.P_Range ? parent.P_Range_Od.SY_zakladu_Z : 0)));
				DataSourcetableAMStanKosz.AddQuery("SyZakMax", tableAMStanKosz.PrepareSyZak((decimal)(parent.P_Range ? parent.P_Range_Do.SY_zakladu_Z : 999)));
				DataSourcetableAMStanKosz.InitSource();
			}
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
			// Terminate can be reached twice, first directly and then again from OnClosed after
			// Close. IsTerminating makes the second call return at once, and a form that was never
			// run has no execution control.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskEdycja != null) TaskEdycja.Terminate();
			if (TaskKasuj != null) TaskKasuj.Terminate();
			if (TaskWydruk != null) TaskWydruk.Terminate();
			// The grid's handlers are removed before the form closes, so the grid does not react
			// while it is being torn down.
			TableObsluga_wykazu.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableAMStanKosz = null;
			tableAMStanKosz.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate, so that CloseForm does not call Close on a form that is
			// already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskEdycja != null) TaskEdycja.CloseForm();
			if (TaskKasuj != null) TaskKasuj.CloseForm();
			if (TaskWydruk != null) TaskWydruk.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are held off while a row is read, so a handler cannot act on a half-loaded
			// centre.
			executionControl.DisableKeys = true;
			bool loaded = DataInitialize(RowNumber);
			// The current row is recorded even when the read fails.
			executionControl.CurrentDataRow = RowNumber;
			if (loaded)
			{
				v_sa_rekordy.Tak_Nie_P = true;
				recordInitControl.Visible = false;
			}
			// The values just read are not counted as changes.
			tableAMStanKosz.ResetDirty();
			executionControl.DisableKeys = false;
			return loaded;
		}

		/// <summary>Reads centre RowNumber.</summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Cleared first, so a missing row leaves no identity from the previous centre behind.
			tableAMStanKosz.ResetIdentity();
			if (DataSourcetableAMStanKosz == null || !DataSourcetableAMStanKosz.HasRow(RowNumber))
				return false;
			DataRowView row = DataSourcetableAMStanKosz.ReadRow(RowNumber);
			tableAMStanKosz.ReadIdentity(row);
			tableAMStanKosz.ReadRok(row);
			tableAMStanKosz.ReadSyZak(row);
			tableAMStanKosz.ReadSyStan(row);
			tableAMStanKosz.ReadNaStan(row);
			tableAMStanKosz.ReadAdStan(row);
			tableAMStanKosz.ReadOpis1(row);
			tableAMStanKosz.ReadOpis2(row);
			tableAMStanKosz.ReadOpis3(row);
			return true;
		}

		/// <summary>
		/// Changes (zmiana) the current centre or adds one through Edycja; after a save the list
		/// closes and the procedure opens it again at the saved centre.
		/// </summary>
		private void Edytuj(bool zmiana)
		{
			// Changing needs a loaded centre; adding works on an empty list.
			if (zmiana && !v_sa_rekordy.Tak_Nie_P)
				return;
			if (TaskEdycja != null) TaskEdycja.Terminate();
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run(zmiana);
			if (parent.v_modyfikacja)
				Terminate();
		}

		/// <summary>
		/// F9: the other order of the list (plant and centre, or name), kept at the current centre;
		/// the procedure opens the list again in it.
		/// </summary>
		private void NastepnyKlucz()
		{
			// The current centre and its name are kept, so the reopened list stands on the same
			// centre in either order.
			parent.v0_SyZak.SY_zakladu_Z = (int)tableAMStanKosz.SyZak;
			parent.v0_SyStan.Konto_anal_ = (int)tableAMStanKosz.SyStan;
			parent.v0_NaStan.nazwa_1 = tableAMStanKosz.NaStan;
			// Example: 1 % 2 + 1 gives 2 and 2 % 2 + 1 gives 1, so the order flips; any other
			// value becomes 1 or 2.
			parent.v0_Klucz = parent.v0_Klucz % 2 + 1;
			parent.v_modyfikacja = true;
			Terminate();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// While keys cannot be accepted, the buffer is cleared, so waiting keys are
				// dropped rather than kept.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer return without taking anything; PoolKeyBuffer
				// then removes the key.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
					return false;
				key = Keyboard.PoolKeyBuffer();
				// The checks run in order and each handled key becomes null, so later checks, the
				// main program and the global handlers never see it.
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
				// Cancel and refresh both rebuild the source. An empty result clears v_sa_rekordy,
				// while a found row sets it again through RowLoadData.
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
				if (Keyboard.IsEventKey(key, EventDefs.EventSelect) && v_sa_rekordy.Tak_Nie_P)
				{
					// As a picker, Enter returns both the plant and the centre and closes the
					// list; otherwise Enter changes the centre.
					if (parent.P_Czy_slownik)
					{
						parent.RET_SyZak.SY_zakladu_Z = (int)tableAMStanKosz.SyZak;
						parent.RET_SyStan.Konto_anal_ = (int)tableAMStanKosz.SyStan;
						Terminate();
					}
					else
						Edytuj(true);
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// With sendKeyBack, a key nobody handled goes back into the buffer.
				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Calls itself to handle the next waiting key, one nested call per key, until the
			// buffer is empty or keys cannot be accepted. The result is always false.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>Loads the centres and stands at v0_SyZak/v0_SyStan (the grid's Locate); an empty list opens Edycja for the first centre.</summary>
		private void InitializeForm()
		{
			InitDatabase();
			TableObsluga_wykazu.LoadData();
			// The && skips FetchData when InitializeTable fails; found is true only when both
			// succeed.
			bool found = TableObsluga_wykazu.InitializeTable(true) && TableObsluga_wykazu.FetchData();
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			// The list takes keys also when it is empty (Esc, F4): no row hides the record-init control.
			recordInitControl.Visible = false;
			if (!found)
			{
				Edytuj(false);
				// After Edycja on an empty list, the queued refresh is handled by the ProcessKeys
				// call below and reloads the list with whatever was added.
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
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			// The key is queued and handled with sendKeyBack false, so an unhandled key is not put
			// back. ProcessKeys always returns false, so the base method still runs.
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
			button.TabStop = false;
			button.Click += delegate
			{
				// Each button queues its own key, captured for that call, and handles it with
				// sendKeyBack true.
				Keyboard.KeyPut(key);
				ProcessKeys(true);
			};
			PanelKlawisze.Controls.Add(button);
		}

		private void InitializeComponent()
		{
			this.TableObsluga_wykazu = new Obsluga_wykazuTable_1();
			this.PanelKlawisze = new FlowLayoutPanel();
			this.recordInitControl = new CursorParkControl();
			this.recordFinalizeControl = new CursorParkControl();
			this.SuspendLayout();
			this.TableObsluga_wykazu.Name = "TableObsluga_wykazu";
			this.TableObsluga_wykazu.Location = new System.Drawing.Point(5, 13);
			this.PanelKlawisze.Location = new System.Drawing.Point(5, 344);
			this.PanelKlawisze.Size = new System.Drawing.Size(430, 58);
			AddKey(kl_F3_usun, EventDefs.KeyF3);
			AddKey(kl_F4_dopisz, EventDefs.KeyF4);
			AddKey(kl_F5_modyfikuj, EventDefs.KeyF5);
			AddKey(kl_F6_drukuj, EventDefs.KeyF6);
			AddKey(kl_F9_klucz, EventDefs.KeyF9);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 2;
			this.ClientSize = new System.Drawing.Size(440, 410);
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
			this.Text = "Stanowiska kosztów";
			this.ResumeLayout(false);
		}
	}
}
