using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
	/// <summary>
	/// The list of the procedures' licences (Licen_na_PROCEDURY), the task its windows name as their
	/// parent (no file holds it; written from them): one line a row, its program and key
	/// description. The selected row is read into tableLicen_na_PROCEDURY, which the windows change:
	/// F5 opens the activation (F5_Wpis_LICENCJI), F8 the time activation (F8_Czas); the list is read
	/// again when the window closes. Esc closes the list.
	/// </summary>
	public class Brows : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public PlusiLicencja_dla_PROCEDUR_PR parent;

		public DataEngine DataSourcetableLicen_na_PROCEDURY;
		public TableLicen_na_PROCEDURY tableLicen_na_PROCEDURY = new TableLicen_na_PROCEDURY();
		public F5_Wpis_LICENCJI TaskF5_Wpis_LICENCJI;
		public F8_Czas TaskF8_Czas;
		public ListBox ListaLicencji;

		public Brows()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public Brows(PlusiLicencja_dla_PROCEDUR_PR parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Brows Provide(PlusiLicencja_dla_PROCEDUR_PR parentControl)
		{
			return new Brows(parentControl);
		}

		private void InitDatabase()
		{
			tableLicen_na_PROCEDURY.SetFields("id_num,Program,Nr_KLUCZA,Kod_AKTYWACJI,Aktywacja_Czas,Dl_kl,OPIS_Klucza,Czy_dod_inf_");
			tableLicen_na_PROCEDURY.CreateTable();
			tableLicen_na_PROCEDURY.SetWhereFilter("");
			tableLicen_na_PROCEDURY.SetOrder(tableLicen_na_PROCEDURY.GetKey(1, true));
			DataSourcetableLicen_na_PROCEDURY = tableLicen_na_PROCEDURY.GetSource();
			DataSourcetableLicen_na_PROCEDURY.InitSource();
		}

		/// <summary>
		/// Shows the rows of the data source, one line each, and selects the line of row selected.
		/// </summary>
		private void FillList(int selected)
		{
			ListaLicencji.Items.Clear();
			for (int i = 0; DataSourcetableLicen_na_PROCEDURY.HasRow(i); i++)
			{
				DataRowView row = DataSourcetableLicen_na_PROCEDURY.ReadRow(i);
				ListaLicencji.Items.Add(Language.Str(Storage.DbStringToString(row["Program"]), "XXXXXXXXXXXXXXXXXXXX") + "  " + Storage.DbStringToString(row["OPIS_Klucza"]));
			}
			if (ListaLicencji.Items.Count > 0)
				ListaLicencji.SelectedIndex = Math.Min(Math.Max(selected, 0), ListaLicencji.Items.Count - 1);
		}

		private void InitializeForm()
		{
			InitDatabase();
			FillList(0);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', false, true, true, false);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Reads row RowNumber into tableLicen_na_PROCEDURY; false when there is none.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			tableLicen_na_PROCEDURY.ResetIdentity();
			executionControl.CurrentDataRow = RowNumber;
			if (DataSourcetableLicen_na_PROCEDURY == null || RowNumber < 0 || !DataSourcetableLicen_na_PROCEDURY.HasRow(RowNumber))
				return false;
			DataRowView row = DataSourcetableLicen_na_PROCEDURY.ReadRow(RowNumber);
			tableLicen_na_PROCEDURY.ReadIdentity(row);
			tableLicen_na_PROCEDURY.ReadProgram(row);
			tableLicen_na_PROCEDURY.ReadNr_KLUCZA(row);
			tableLicen_na_PROCEDURY.ReadKod_AKTYWACJI(row);
			tableLicen_na_PROCEDURY.ReadAktywacja_Czas(row);
			tableLicen_na_PROCEDURY.ReadDl_kl(row);
			tableLicen_na_PROCEDURY.ReadOPIS_Klucza(row);
			tableLicen_na_PROCEDURY.ReadCzy_dod_inf_(row);
			tableLicen_na_PROCEDURY.ResetDirty();
			return true;
		}

		/// <summary>
		/// F5 and F8 open their window over the selected row, then the list is read again.
		/// </summary>
		private void Brows_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				Terminate();
				return;
			}
			if (e.KeyCode != Keys.F5 && e.KeyCode != Keys.F8)
				return;
			e.Handled = true;
			int selected = ListaLicencji.SelectedIndex;
			if (!RowLoadData(selected))
				return;
			if (e.KeyCode == Keys.F5)
			{
				TaskF5_Wpis_LICENCJI = F5_Wpis_LICENCJI.Provide(this);
				TaskF5_Wpis_LICENCJI.Run();
			}
			else
			{
				TaskF8_Czas = F8_Czas.Provide(this);
				TaskF8_Czas.Run();
			}
			if (executionControl.IsActive)
			{
				DataSourcetableLicen_na_PROCEDURY.ReinitSource();
				FillList(selected);
			}
		}

		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskF5_Wpis_LICENCJI != null)
				TaskF5_Wpis_LICENCJI.Terminate();
			if (TaskF8_Czas != null)
				TaskF8_Czas.Terminate();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableLicen_na_PROCEDURY = null;
			tableLicen_na_PROCEDURY.ResetIdentity();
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
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}

		private void InitializeComponent()
		{
			this.ListaLicencji = new ListBox();
			this.SuspendLayout();
			this.ListaLicencji.Font = new Font("Courier New", 9f);
			this.ListaLicencji.Location = new Point(5, 5);
			this.ListaLicencji.Name = "ListaLicencji";
			this.ListaLicencji.Size = new Size(600, 300);
			this.ListaLicencji.TabIndex = 0;
			this.Controls.Add(this.ListaLicencji);
			this.ClientSize = new Size(610, 310);
			this.KeyPreview = true;
			this.Name = "Brows";
			this.ShowInTaskbar = false;
			this.Text = "Licencje procedur (F5 - aktywacja, F8 - aktywacja czasowa)";
			this.KeyDown += new KeyEventHandler(this.Brows_KeyDown);
			this.ResumeLayout(false);
		}
	}
}
