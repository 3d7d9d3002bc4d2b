using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.RodzajeOperacji
{
	/// <summary>
	/// The list of the operation kinds (SOperacji) of the year in v0_Rok, in the order of v0_Klucz,
	/// standing at v0_SyOper / v0_RoOper / v0_NaGrpWNP (its grid ObslugaWykazuTable). Enter picks the
	/// kind into RET_RodzOper / RET_SyOper when the list is a picker (P_CzySlownik), else changes it
	/// (Edycja); F4/Ins adds a kind, F3/Del deletes it (Usun, which refuses while the document
	/// dictionary uses the symbol); F6 prints the list (Drukuj); F9 changes the order (Klucz). A save
	/// or a new order closes the list with v0_modyfikacja set, and the procedure opens it again at
	/// the kind. Esc closes.
	/// </summary>
	public class ObslugaWykazu : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public RodzajeOperacji parent;

		/// <summary>The kinds of the year, in the order of v0_Klucz.</summary>
		public DataEngine DataSourcetableSOperacji;

		/// <summary>The current kind, the one Edycja, Usun and Klucz work on.</summary>
		public TableSOperacji tableSOperacji = new TableSOperacji();

		public bool field_v_SaRekordy;
		public bool isDirty_v_SaRekordy;
		public event EventHandler eventUpdate_v_SaRekordy;

		/// <summary>True while the list holds at least one kind.</summary>
		public virtual bool v_SaRekordy
		{
			get { return field_v_SaRekordy; }
			set { if (field_v_SaRekordy != value) { field_v_SaRekordy = value; isDirty_v_SaRekordy = true; if (eventUpdate_v_SaRekordy != null) eventUpdate_v_SaRekordy(this, null); } }
		}

		public Edycja TaskEdycja;
		public Usun TaskUsun;
		public Drukuj TaskDrukuj;
		public Klucz TaskKlucz;
		private ObslugaWykazuTable TableObslugaWykazu;

		public ObslugaWykazu()
		{
			InitializeComponent();
			RegisterFields();
			TableObslugaWykazu.parentTask = this;
		}

		public ObslugaWykazu(RodzajeOperacji parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableObslugaWykazu.parentTask = this;
		}

		public static ObslugaWykazu Provide(RodzajeOperacji parentControl)
		{
			return new ObslugaWykazu(parentControl);
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableSOperacji.RegisterRok(reflect);
			tableSOperacji.RegisterSyOper(reflect);
			tableSOperacji.RegisterNaOper(reflect);
			tableSOperacji.RegisterRodzOper(reflect);
			tableSOperacji.RegisterOpis1(reflect);
			tableSOperacji.RegisterOpis2(reflect);
			reflect.Register("v_SaRekordy", null, typeof(bool), delegate { return v_SaRekordy; }, delegate(object val) { v_SaRekordy = (bool)val; }, delegate(object val) { field_v_SaRekordy = (bool)val; }, delegate { return isDirty_v_SaRekordy; });
		}

		private void InitDatabase()
		{
			tableSOperacji.SetFields("Rok,SyOper,NaOper,RodzOper,Opis1,Opis2");
			tableSOperacji.CreateTable();
			tableSOperacji.SetWhereFilter("(Rok = @RokMin)");
			tableSOperacji.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSOperacji.GetKey(parent.v0_Klucz, true));
			DataSourcetableSOperacji = tableSOperacji.GetSource();
			if (DataSourcetableSOperacji != null)
			{
				DataSourcetableSOperacji.AddQuery("RokMin", tableSOperacji.PrepareRok((decimal)parent.v0_Rok));
				DataSourcetableSOperacji.InitSource();
				v_SaRekordy = DataSourcetableSOperacji.HasRow(0);
			}
		}

		private void InitializeForm()
		{
			InitDatabase();
			TableObslugaWykazu.LoadData();
			if (!TableObslugaWykazu.InitializeTable(true))
			{
				// An empty list still opens, so that F4 can add the first kind.
				tableSOperacji.ResetIdentity();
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
		/// Saves the kind left (the grid changes its symbol and name in place), then reads kind
		/// RowNumber as the current one.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			RowFinalize();
			tableSOperacji.ResetIdentity();
			executionControl.CurrentDataRow = RowNumber;
			if (DataSourcetableSOperacji == null || RowNumber < 0 || !DataSourcetableSOperacji.HasRow(RowNumber))
			{
				return false;
			}
			DataRowView row = DataSourcetableSOperacji.ReadRow(RowNumber);
			tableSOperacji.ReadIdentity(row);
			tableSOperacji.ReadRok(row);
			tableSOperacji.ReadSyOper(row);
			tableSOperacji.ReadNaOper(row);
			tableSOperacji.ReadRodzOper(row);
			tableSOperacji.ReadOpis1(row);
			tableSOperacji.ReadOpis2(row);
			tableSOperacji.ResetDirty();
			return true;
		}

		public virtual void RowFinalize()
		{
			if (executionControl.IsUpdateMode && executionControl.CurrentDataRow >= 0)
			{
				tableSOperacji.Update();
				tableSOperacji.ResetDirty();
			}
		}

		/// <summary>Enter: a picker hands the kind and symbol back and closes, else the kind is changed.</summary>
		private void Wybierz()
		{
			if (!v_SaRekordy)
			{
				return;
			}
			if (parent.P_CzySlownik)
			{
				parent.RET_RodzOper = tableSOperacji.RodzOper;
				parent.RET_SyOper = tableSOperacji.SyOper.SySlownik;
				Terminate();
				return;
			}
			Edytuj(true);
		}

		/// <summary>Runs Edycja on the current kind (zmiana) or a new one; a save closes the list, which opens again at the kind.</summary>
		private void Edytuj(bool zmiana)
		{
			if (zmiana && !v_SaRekordy)
			{
				return;
			}
			RowFinalize();
			if (TaskEdycja != null)
			{
				TaskEdycja.Terminate();
			}
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run(zmiana);
			if (parent.v0_modyfikacja)
			{
				Terminate();
			}
		}

		/// <summary>Runs Usun on the current kind; the F2 it queues reads the list again.</summary>
		private void Usun()
		{
			if (!v_SaRekordy)
			{
				return;
			}
			RowFinalize();
			if (TaskUsun != null)
			{
				TaskUsun.Terminate();
			}
			TaskUsun = ZenteNor.RodzajeOperacji.Usun.Provide(this);
			TaskUsun.Run();
			if (Keyboard.PeekKeyBuffer() == EventDefs.KeyF2)
			{
				Keyboard.PoolKeyBuffer();
				InitDatabase();
				executionControl.CurrentDataRow = -1;
				TableObslugaWykazu.ViewRefresh();
			}
		}

		/// <summary>F6: prints the year's kinds.</summary>
		private void Drukuj()
		{
			RowFinalize();
			if (TaskDrukuj != null)
			{
				TaskDrukuj.Terminate();
			}
			TaskDrukuj = ZenteNor.RodzajeOperacji.Drukuj.Provide(this);
			TaskDrukuj.Run();
		}

		/// <summary>F9: another order; a chosen one closes the list, which opens again in it.</summary>
		private void Kolejnosc()
		{
			RowFinalize();
			if (TaskKlucz != null)
			{
				TaskKlucz.Terminate();
			}
			TaskKlucz = Klucz.Provide(this);
			TaskKlucz.Run();
			if (parent.v0_modyfikacja)
			{
				Terminate();
			}
		}

		private void ObslugaWykazu_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.SetLastKey(e.KeyData);
			switch (e.KeyCode)
			{
				case Keys.Down: TableObslugaWykazu.NextRow(); break;
				case Keys.Up: TableObslugaWykazu.PreviousRow(); break;
				case Keys.PageDown: TableObslugaWykazu.NextScreen(); break;
				case Keys.PageUp: TableObslugaWykazu.PreviousScreen(); break;
				case Keys.Home: TableObslugaWykazu.FirstRow(); break;
				case Keys.End: TableObslugaWykazu.LastRow(); break;
				case Keys.Enter: Wybierz(); break;
				case Keys.F4:
				case Keys.Insert: Edytuj(false); break;
				case Keys.F3:
				case Keys.Delete: Usun(); break;
				case Keys.F6: Drukuj(); break;
				case Keys.F9: Kolejnosc(); break;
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
			if (TaskKlucz != null) TaskKlucz.Terminate();
			TableObslugaWykazu.TerminateTable();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableSOperacji = null;
			tableSOperacji.ResetIdentity();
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
			if (TaskKlucz != null) TaskKlucz.CloseForm();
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
			TableObslugaWykazu = new ObslugaWykazuTable();
			SuspendLayout();
			TableObslugaWykazu.Name = "TableObslugaWykazu";
			TableObslugaWykazu.Location = new Point(5, 5);
			Controls.Add(TableObslugaWykazu);
			ClientSize = new Size(372, 362);
			KeyPreview = true;
			Name = "ObslugaWykazu";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Rodzaje operacji  (Enter - wybór/zmiana, F4 - dopisanie, F3 - usunięcie, F6 - wydruk, F9 - klucz, Esc - koniec)";
			KeyDown += new KeyEventHandler(ObslugaWykazu_KeyDown);
			ResumeLayout(false);
		}
	}
}
