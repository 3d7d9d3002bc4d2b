/*
 * Shows the browsers as a modal list and handles its keys until one action ends the list. Run
 * opens the dialog, and InitializeForm builds the filtered, ordered data source and fills the
 * grid. RowLoadData copies one row into tablePrzegladarki, which F5 and F3 then act on. Each key
 * action ends in Terminate, which shuts down Edycja, the confirmation dialog and the grid, then
 * closes the window. Terminate runs only once, however many times close is reached.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPrzegladarki_MENU
{
	/// <summary>
	/// The list of the browsers (Przegladarki) in the grid Obsluga_wykazuTable_12, by base and
	/// symbol, standing at the parent's v_baza / v_symbol: all of them, or the operator's own while
	/// v_wszystkieoperator is off. F4 adds a browser and F5 changes the current one (Edycja), F3
	/// deletes it, TAB switches between all and the operator's own; each of these sets
	/// v0_modyfikacja and closes the list, so PlusPrzegladarki_MENU opens it again, read anew.
	/// </summary>
	public class Obsluga_wykazu : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusPrzegladarki_MENU parent;

		/// <summary>The browsers shown, in key order.</summary>
		public DataEngine DataSourcetablePrzegladarki;

		/// <summary>The current browser, the one Edycja changes and F3 deletes.</summary>
		public TablePrzegladarki tablePrzegladarki = new TablePrzegladarki();

		/// <summary>
		/// Key labels for the list; KL_TAB stays empty until InitializeForm fills it from the
		/// current mode.
		/// </summary>
		public string KL_usun = "F3 Usuń";
		public string KL_dopisz = "F4 Dopisz";
		public string KL_modyfikuj = "F5 Mod.";
		public string KL_Enter = "ENTER Uruchom";
		public string KL_TAB = "";

		/// <summary>
		/// Set only in InitDatabase, and only when a source was built; otherwise it keeps its
		/// initial value.
		/// </summary>
		private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();
		/// <summary>True while the list holds at least one browser.</summary>
		public virtual DataTak_Nie_P V_Sa_rekordy { get { return data_V_Sa_rekordy; } }

		public Edycja TaskEdycja;
		public IiTN_decyzja ProgiTN_decyzja;
		private Obsluga_wykazuTable_12 TableObsluga_wykazu;

		public Obsluga_wykazu()
		{
			// The grid is created in InitializeComponent, so it must run before parentTask is set
			// on the grid.
			InitializeComponent();
			RegisterFields();
			TableObsluga_wykazu.parentTask = this;
		}

		/// <summary>
		/// Only this constructor sets parent. InitializeForm, InitDatabase and the key actions all
		/// read parent, so the default constructor alone cannot open the list.
		/// </summary>
		public Obsluga_wykazu(PlusPrzegladarki_MENU parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableObsluga_wykazu.parentTask = this;
		}

		public static Obsluga_wykazu Provide(PlusPrzegladarki_MENU parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tablePrzegladarki.RegisterBaza(reflect);
			tablePrzegladarki.RegisterSymbol(reflect);
			tablePrzegladarki.RegisterOperator(reflect);
			tablePrzegladarki.RegisterOpis(reflect);
			data_V_Sa_rekordy.Register(reflect, "V Są rekordy");
		}

		private void InitDatabase()
		{
			tablePrzegladarki.SetFields("Baza,Symbol,Operator,Opis");
			tablePrzegladarki.CreateTable();
			// With v_wszystkieoperator on, OperatorMin is given null instead of the operator's
			// upper-case name, so the list is not limited to the operator's own browsers.
			tablePrzegladarki.SetWhereFilter("((@OperatorMinOption = 1) OR (Operator = @OperatorMin))");
			tablePrzegladarki.SetOrder(tablePrzegladarki.GetKey(1, true));
			DataSourcetablePrzegladarki = tablePrzegladarki.GetSource();
			if (DataSourcetablePrzegladarki != null)
			{
				DataSourcetablePrzegladarki.AddOption("OperatorMin", parent.v_wszystkieoperator ? null : tablePrzegladarki.PrepareOperator(Users.User(0).ToUpper()));
				DataSourcetablePrzegladarki.InitSource();
				// HasRow(0) tells whether the filtered source has any row at all, and this decides
				// whether F5 and F3 do anything.
				V_Sa_rekordy.Tak_Nie_P = DataSourcetablePrzegladarki.HasRow(0);
			}
		}

		private void InitializeForm()
		{
			// The label names the set that TAB would switch to. While only the operator's own
			// browsers are shown it reads "TAB Wszystkie", and otherwise "TAB Operatora".
			KL_TAB = "TAB " + (!parent.v_wszystkieoperator ? "Wszystkie" : "Operatora");
			InitDatabase();
			TableObsluga_wykazu.LoadData();
			// The non-short-circuit | calls FetchData even when InitializeTable fails. If either
			// call fails, the identity is cleared so that no stale row stays current.
			if (!TableObsluga_wykazu.InitializeTable(true) | !TableObsluga_wykazu.FetchData())
			{
				tablePrzegladarki.ResetIdentity();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', false, true, true, false);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		/// <summary>Loads browser RowNumber as the current one.</summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// The identity is cleared first, so a failed read leaves no current browser for Edycja
			// or Usun. CurrentDataRow is still moved to RowNumber.
			tablePrzegladarki.ResetIdentity();
			executionControl.CurrentDataRow = RowNumber;
			if (DataSourcetablePrzegladarki == null || !DataSourcetablePrzegladarki.HasRow(RowNumber))
			{
				return false;
			}
			DataRowView row = DataSourcetablePrzegladarki.ReadRow(RowNumber);
			tablePrzegladarki.ReadIdentity(row);
			tablePrzegladarki.ReadBaza(row);
			tablePrzegladarki.ReadSymbol(row);
			tablePrzegladarki.ReadOperator(row);
			tablePrzegladarki.ReadOpis(row);
			// Values just loaded from the row are not counted as user changes.
			tablePrzegladarki.ResetDirty();
			return true;
		}

		/// <summary>Edycja of the current browser (zmiana) or of a new one; a save closes the list.</summary>
		private void Edytuj(bool zmiana)
		{
			// F5 on an empty list does nothing, while F4 can add a browser even then.
			if (zmiana && !V_Sa_rekordy.Tak_Nie_P)
			{
				return;
			}
			if (TaskEdycja != null)
			{
				TaskEdycja.Terminate();
			}
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run(zmiana);
			// The list closes only if the run of Edycja set v0_modyfikacja. Otherwise the list
			// stays open with its data unchanged.
			if (parent.v0_modyfikacja)
			{
				Terminate();
			}
		}

		/// <summary>Deletes the current browser once the user confirms, and closes the list.</summary>
		private void Usun()
		{
			if (!V_Sa_rekordy.Tak_Nie_P)
			{
				return;
			}
			ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
			ProgiTN_decyzja.Run("Skasować przeglądarkę " + Strings.STrim(tablePrzegladarki.Symbol.Operator) + "?", false);
			// A "no" answer leaves both the row and the list untouched.
			if (!ProgiTN_decyzja.Odpowiedz)
			{
				return;
			}
			tablePrzegladarki.Delete();
			parent.v0_modyfikacja = true;
			Terminate();
		}

		/// <summary>TAB: the other set of browsers (all or the operator's own).</summary>
		private void Przelacz()
		{
			parent.v_wszystkieoperator = !parent.v_wszystkieoperator;
			parent.v0_modyfikacja = true;
			Terminate();
		}

		/// <summary>
		/// KeyPreview lets these keys reach the form before the grid. Keys not listed return
		/// without setting Handled, so they pass on as usual.
		/// </summary>
		private void Obsluga_wykazu_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Down: TableObsluga_wykazu.NextRow(); break;
				case Keys.Up: TableObsluga_wykazu.PreviousRow(); break;
				case Keys.PageDown: TableObsluga_wykazu.NextScreen(); break;
				case Keys.PageUp: TableObsluga_wykazu.PreviousScreen(); break;
				case Keys.F3: Usun(); break;
				case Keys.F4: Edytuj(false); break;
				case Keys.F5: Edytuj(true); break;
				case Keys.Tab: Przelacz(); break;
				case Keys.Escape: Terminate(); break;
				default: return;
			}
			e.Handled = true;
		}

		/// <summary>
		/// Windows Forms treats Tab as a dialog key for moving focus. Taking it here and returning
		/// true consumes it, so it switches the set instead.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Tab)
			{
				Przelacz();
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		public virtual void Terminate()
		{
			// This guard stops a second pass. CloseForm calls Close, which raises OnClosed, which
			// calls Terminate again. It also covers a call made before Run has created
			// executionControl.
			if (executionControl == null || executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			if (TaskEdycja != null)
			{
				TaskEdycja.Terminate();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
			TableObsluga_wykazu.TerminateTable();
			executionControl.IsActive = false;
			CloseForm();
			// The source is dropped last, after the grid and the window are done with it.
			DataSourcetablePrzegladarki = null;
		}

		protected override void OnClosed(EventArgs e)
		{
			// The flag is set before Terminate, so a window already closing is not closed a second
			// time through CloseForm.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskEdycja != null)
			{
				TaskEdycja.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// The call is forwarded to Edycja, but this always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskEdycja != null)
			{
				TaskEdycja.ProcessKeys(sendKeyBack);
			}
			return false;
		}

		private void InitializeComponent()
		{
			this.TableObsluga_wykazu = new Obsluga_wykazuTable_12();
			this.SuspendLayout();
			this.TableObsluga_wykazu.Location = new Point(5, 5);
			this.TableObsluga_wykazu.Name = "TableObsluga_wykazu";
			this.TableObsluga_wykazu.TabIndex = 0;
			this.Controls.Add(this.TableObsluga_wykazu);
			this.ClientSize = new Size(610, 362);
			this.KeyPreview = true;
			this.Name = "Obsluga_wykazu";
			this.ShowInTaskbar = false;
			this.Text = "Przeglądarki  (F3 Usuń, F4 Dopisz, F5 Mod., TAB Wszystkie/Operatora, Esc koniec)";
			this.KeyDown += new KeyEventHandler(this.Obsluga_wykazu_KeyDown);
			this.ResumeLayout(false);
		}
	}
}
