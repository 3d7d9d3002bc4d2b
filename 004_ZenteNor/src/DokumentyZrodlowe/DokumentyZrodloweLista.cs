using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.DokumentyZrodlowe
{
	/// <summary>
	/// The list of the source-document symbols (AMSlDok) of the year in v0_Rok, in the order of
	/// v0_klucz, standing at v0_SyDok (its grid DokumentyZrodloweListaTable), as the operation kinds'
	/// list. Enter picks the symbol into RETSyDok when the list is a picker (P_CzySlownik), else
	/// changes it (DokumentyZrodloweDM); F4/Ins adds a symbol, F3/Del deletes it (Usun, which refuses
	/// while postings use it); F6 prints the list (Drukuj). A save closes the list with v0_modyfikacja
	/// set, and the procedure opens it again at the symbol. Esc closes.
	/// </summary>
	public class DokumentyZrodloweLista : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public DokumentyZrodlowe parent;

		/// <summary>The symbols of the year, in the order of v0_klucz.</summary>
		public DataEngine DataSourcetableAMSlDok;

		/// <summary>The current symbol, the one DokumentyZrodloweDM and Usun work on, and its operation.</summary>
		public TableAMSlDok tableAMSlDok = new TableAMSlDok();
		public TableSOperacji tableSOperacjiLink8 = new TableSOperacji();

		public bool field_V_SaRekordy;
		public bool isDirty_V_SaRekordy;
		public event EventHandler eventUpdate_V_SaRekordy;

		/// <summary>True while the list holds at least one symbol.</summary>
		public virtual bool V_SaRekordy
		{
			get { return field_V_SaRekordy; }
			set { if (field_V_SaRekordy != value) { field_V_SaRekordy = value; isDirty_V_SaRekordy = true; if (eventUpdate_V_SaRekordy != null) eventUpdate_V_SaRekordy(this, null); } }
		}

		public DokumentyZrodloweDM TaskEdycja;
		public Usun TaskUsun;
		public Drukuj TaskDrukuj;
		private DokumentyZrodloweListaTable TableDokumentyZrodloweLista;

		public DokumentyZrodloweLista()
		{
			InitializeComponent();
			RegisterFields();
			TableDokumentyZrodloweLista.parentTask = this;
		}

		public DokumentyZrodloweLista(DokumentyZrodlowe parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableDokumentyZrodloweLista.parentTask = this;
		}

		public static DokumentyZrodloweLista Provide(DokumentyZrodlowe parentControl)
		{
			return new DokumentyZrodloweLista(parentControl);
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSlDok.RegisterRok(reflect);
			tableAMSlDok.RegisterSyDok(reflect);
			tableAMSlDok.RegisterNaDok(reflect);
			tableAMSlDok.RegisterRoOper(reflect);
			tableAMSlDok.RegisterSyOper(reflect);
			tableAMSlDok.RegisterGrDok(reflect);
			tableAMSlDok.RegisterGrNr(reflect);
			tableSOperacjiLink8.RegisterNaOper(reflect);
			reflect.Register("V_SaRekordy", null, typeof(bool), delegate { return V_SaRekordy; }, delegate(object val) { V_SaRekordy = (bool)val; }, delegate(object val) { field_V_SaRekordy = (bool)val; }, delegate { return isDirty_V_SaRekordy; });
		}

		private void InitDatabase()
		{
			tableAMSlDok.SetFields("Rok,SyDok,NaDok,RoOper,SyOper,GrDok,GrNr");
			tableAMSlDok.CreateTable();
			tableAMSlDok.SetWhereFilter("(Rok = @RokMin)");
			tableAMSlDok.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSlDok.GetKey(parent.v0_klucz, true));
			DataSourcetableAMSlDok = tableAMSlDok.GetSource();
			if (DataSourcetableAMSlDok != null)
			{
				DataSourcetableAMSlDok.AddQuery("RokMin", tableAMSlDok.PrepareRok((decimal)parent.v0_Rok));
				DataSourcetableAMSlDok.InitSource();
				V_SaRekordy = DataSourcetableAMSlDok.HasRow(0);
			}
		}

		private void InitializeForm()
		{
			InitDatabase();
			TableDokumentyZrodloweLista.LoadData();
			if (!TableDokumentyZrodloweLista.InitializeTable(true))
			{
				// An empty list still opens, so that F4 can add the first symbol.
				tableAMSlDok.ResetIdentity();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl(parent.P_CzySlownik ? 'Q' : 'M', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Saves the symbol left (the grid changes its fields in place), then reads symbol RowNumber
		/// as the current one.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			RowFinalize();
			tableAMSlDok.ResetIdentity();
			executionControl.CurrentDataRow = RowNumber;
			if (DataSourcetableAMSlDok == null || RowNumber < 0 || !DataSourcetableAMSlDok.HasRow(RowNumber))
			{
				return false;
			}
			DataRowView row = DataSourcetableAMSlDok.ReadRow(RowNumber);
			tableAMSlDok.ReadIdentity(row);
			tableAMSlDok.ReadRok(row);
			tableAMSlDok.ReadSyDok(row);
			tableAMSlDok.ReadNaDok(row);
			tableAMSlDok.ReadRoOper(row);
			tableAMSlDok.ReadSyOper(row);
			tableAMSlDok.ReadGrDok(row);
			tableAMSlDok.ReadGrNr(row);
			tableAMSlDok.ResetDirty();
			return true;
		}

		public virtual void RowFinalize()
		{
			if (executionControl.IsUpdateMode && executionControl.CurrentDataRow >= 0)
			{
				tableAMSlDok.Update();
				tableAMSlDok.ResetDirty();
			}
		}

		/// <summary>Enter: a picker hands the symbol back and closes, else the symbol is changed.</summary>
		private void Wybierz()
		{
			if (!V_SaRekordy)
			{
				return;
			}
			if (parent.P_CzySlownik)
			{
				parent.RETSyDok = tableAMSlDok.SyDok;
				Terminate();
				return;
			}
			Edytuj(true);
		}

		/// <summary>Runs DokumentyZrodloweDM on the current symbol (zmiana) or a new one; a save closes the list, which opens again at the symbol.</summary>
		private void Edytuj(bool zmiana)
		{
			if (zmiana && !V_SaRekordy)
			{
				return;
			}
			RowFinalize();
			if (TaskEdycja != null)
			{
				TaskEdycja.Terminate();
			}
			TaskEdycja = DokumentyZrodloweDM.Provide(this);
			TaskEdycja.Run(zmiana);
			if (parent.v0_modyfikacja)
			{
				Terminate();
			}
		}

		/// <summary>
		/// The edit panel stays in the window once Edytuj ran it (ShowControl); when it ends after a save
		/// it leaves the window, and the list closes to open again at the symbol; without a save (Esc) the
		/// list takes the cursor back (Mono leaves it on the panel's field gone).
		/// </summary>
		private void DokumentyZrodloweLista_ControlRemoved(object sender, ControlEventArgs e)
		{
			if (!(e.Control is DokumentyZrodloweDM) || executionControl == null || executionControl.IsTerminating)
				return;
			if (!parent.v0_modyfikacja)
			{
				TableDokumentyZrodloweLista.Focus();
				return;
			}
			BeginInvoke(new Action(Terminate));
		}

		/// <summary>Runs Usun on the current symbol; the F2 it queues reads the list again.</summary>
		private void Usun()
		{
			if (!V_SaRekordy)
			{
				return;
			}
			RowFinalize();
			if (TaskUsun != null)
			{
				TaskUsun.Terminate();
			}
			TaskUsun = ZenteNor.DokumentyZrodlowe.Usun.Provide(this);
			TaskUsun.Run();
			if (Keyboard.PeekKeyBuffer() == EventDefs.KeyF2)
			{
				Keyboard.PoolKeyBuffer();
				InitDatabase();
				executionControl.CurrentDataRow = -1;
				TableDokumentyZrodloweLista.ViewRefresh();
			}
		}

		/// <summary>F6: prints the year's symbols.</summary>
		private void Drukuj()
		{
			RowFinalize();
			if (TaskDrukuj != null)
			{
				TaskDrukuj.Terminate();
			}
			TaskDrukuj = ZenteNor.DokumentyZrodlowe.Drukuj.Provide(this);
			TaskDrukuj.Run();
		}

		/// <summary>
		/// The list's keys; while the edit panel stands in the window its task takes every key, as a
		/// window hands its keys to the task it runs (Esc then ends the panel without a save). The key
		/// goes into the buffer as a window's ProcessCmdKey and KeyDown put it (KeyPress, then KeyPut
		/// of the same key, which it takes as put), so an earlier press no KeyDown followed drops none.
		/// </summary>
		private void DokumentyZrodloweLista_KeyDown(object sender, KeyEventArgs e)
		{
			if (TaskEdycja != null && TaskEdycja.Parent == this)
			{
				Keyboard.KeyPress(e.KeyData);
				Keyboard.KeyPut(e.KeyData);
				e.Handled = TaskEdycja.ProcessKeys(false);
				return;
			}
			Keyboard.SetLastKey(e.KeyData);
			switch (e.KeyCode)
			{
				case Keys.Down: TableDokumentyZrodloweLista.NextRow(); break;
				case Keys.Up: TableDokumentyZrodloweLista.PreviousRow(); break;
				case Keys.PageDown: TableDokumentyZrodloweLista.NextScreen(); break;
				case Keys.PageUp: TableDokumentyZrodloweLista.PreviousScreen(); break;
				case Keys.Home: TableDokumentyZrodloweLista.FirstRow(); break;
				case Keys.End: TableDokumentyZrodloweLista.LastRow(); break;
				case Keys.Enter: Wybierz(); break;
				case Keys.F4:
				case Keys.Insert: Edytuj(false); break;
				case Keys.F3:
				case Keys.Delete: Usun(); break;
				case Keys.F6: Drukuj(); break;
				case Keys.Escape: Terminate(); break;
				default: return;
			}
			e.Handled = true;
		}

		public virtual void Terminate()
		{
			if (executionControl == null || executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			if (TaskEdycja != null) TaskEdycja.Terminate();
			if (TaskUsun != null) TaskUsun.Terminate();
			if (TaskDrukuj != null) TaskDrukuj.Terminate();
			TableDokumentyZrodloweLista.TerminateTable();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableAMSlDok = null;
			tableAMSlDok.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskEdycja != null) TaskEdycja.CloseForm();
			if (TaskUsun != null) TaskUsun.CloseForm();
			if (TaskDrukuj != null) TaskDrukuj.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskEdycja != null) TaskEdycja.ProcessKeys(sendKeyBack);
			if (TaskUsun != null) TaskUsun.ProcessKeys(sendKeyBack);
			if (TaskDrukuj != null) TaskDrukuj.ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeComponent()
		{
			TableDokumentyZrodloweLista = new DokumentyZrodloweListaTable();
			SuspendLayout();
			TableDokumentyZrodloweLista.Name = "TableDokumentyZrodloweLista";
			TableDokumentyZrodloweLista.Location = new Point(5, 5);
			Controls.Add(TableDokumentyZrodloweLista);
			ClientSize = new Size(372, 362);
			KeyPreview = true;
			Name = "DokumentyZrodloweLista";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Dokumenty źródłowe  (Enter - wybór/zmiana, F4 - dopisanie, F3 - usunięcie, F6 - wydruk, Esc - koniec)";
			KeyDown += new KeyEventHandler(DokumentyZrodloweLista_KeyDown);
			ControlRemoved += new ControlEventHandler(DokumentyZrodloweLista_ControlRemoved);
			ResumeLayout(false);
		}
	}
}
