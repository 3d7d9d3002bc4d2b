using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.SlownikGrupKRST
{
	/// <summary>
	/// The list of the classification groups (SGrup) of the year in v0_Rok, by symbol, standing at
	/// v0_SGrup, as the WNP groups' list. Enter picks the group into RET_SGrup when the list is a
	/// picker (P_Slownik), else changes its name (BrowseGrupKRSTDM); F4/Ins adds a group, F3/Del
	/// deletes it (Usun, which refuses while subgroups stand in it); F6 prints the list (Drukuj). A
	/// save closes the list with v0_Modyfikacja set and the procedure opens it again at the group; a
	/// delete reads it again. Esc closes.
	/// </summary>
	public class BrowseGrupKRST : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public SlownikGrupKRST parent;

		/// <summary>The current group, the one BrowseGrupKRSTDM and Usun work on.</summary>
		public TableSGrup tableSGrup = new TableSGrup();
		public DataEngine DataSourcetableSGrup;

		public BrowseGrupKRSTDM TaskBrowseGrupKRSTDM;
		public Usun TaskUsun;
		public Drukuj TaskDrukuj;
		private ListView lista;

		public BrowseGrupKRST()
		{
			InitializeComponent();
			RegisterFields();
		}

		public BrowseGrupKRST(SlownikGrupKRST parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		public static BrowseGrupKRST Provide(SlownikGrupKRST parentControl)
		{
			return new BrowseGrupKRST(parentControl);
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableSGrup.RegisterRok(reflect);
			tableSGrup.RegisterSyGrupy(reflect);
			tableSGrup.RegisterNazwa(reflect);
		}

		private void InitializeComponent()
		{
			lista = new ListView();
			lista.View = View.Details;
			lista.FullRowSelect = true;
			lista.HideSelection = false;
			lista.MultiSelect = false;
			lista.Dock = DockStyle.Fill;
			lista.Columns.Add("Symbol", 60);
			lista.Columns.Add("Nazwa", 420);
			// The window takes the keys before the list: Mono's ListView reads a key's code as a letter
			// and moves to the next row starting with it (F3 as 'r') before its KeyDown is raised.
			KeyPreview = true;
			KeyDown += new KeyEventHandler(Lista_KeyDown);
			lista.DoubleClick += delegate { Wybierz(); };
			Controls.Add(lista);
			ClientSize = new Size(500, 300);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Grupy KRŚT  (Enter - wybór/zmiana, F4 - dopisanie, F3 - usunięcie, F6 - wydruk, Esc - koniec)";
		}

		private void InitDatabase()
		{
			tableSGrup.SetFields("Rok,SyGrupy,Nazwa");
			tableSGrup.CreateTable();
			tableSGrup.SetWhereFilter("(Rok = @RokMin)");
			tableSGrup.SetOrder(tableSGrup.GetKey(1, true));
			DataSourcetableSGrup = tableSGrup.GetSource();
		}

		/// <summary>Reads the groups of the year into the list and stands at v0_SGrup.</summary>
		private void Wczytaj()
		{
			DataSourcetableSGrup.AddQuery("RokMin", tableSGrup.PrepareRok(parent.v0_Rok));
			DataSourcetableSGrup.ReinitSource();
			lista.Items.Clear();
			TableSGrup grupa = new TableSGrup();
			for (int row = 0; DataSourcetableSGrup.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableSGrup.ReadRow(row);
				grupa.ReadSyGrupy(rec);
				grupa.ReadNazwa(rec);
				ListViewItem item = lista.Items.Add(Language.Str(grupa.SyGrupy.SyGrupy, "#"));
				item.SubItems.Add(Strings.STrim(grupa.Nazwa.S_Opis));
				item.Tag = row;
				if (grupa.SyGrupy.SyGrupy == parent.v0_SGrup)
					item.Selected = item.Focused = true;
			}
			if (lista.SelectedItems.Count == 0 && lista.Items.Count > 0)
				lista.Items[0].Selected = lista.Items[0].Focused = true;
			if (lista.SelectedItems.Count > 0)
				lista.SelectedItems[0].EnsureVisible();
		}

		/// <summary>Reads the current row into tableSGrup; false when the list is empty.</summary>
		private bool CzytajBiezacy()
		{
			tableSGrup.ResetIdentity();
			if (lista.SelectedItems.Count == 0)
				return false;
			DataRowView rec = DataSourcetableSGrup.ReadRow((int)lista.SelectedItems[0].Tag);
			tableSGrup.ReadIdentity(rec);
			tableSGrup.ReadRok(rec);
			tableSGrup.ReadSyGrupy(rec);
			tableSGrup.ReadNazwa(rec);
			return true;
		}

		/// <summary>Enter: a picker hands the group back and closes, else the group is changed.</summary>
		private void Wybierz()
		{
			if (!CzytajBiezacy())
				return;
			if (parent.P_Slownik)
			{
				parent.RET_SGrup = tableSGrup.SyGrupy.SyGrupy;
				Close();
				return;
			}
			Edytuj(true);
		}

		/// <summary>Runs the edit on the current group (zmiana) or a new one; a save closes the list.</summary>
		private void Edytuj(bool zmiana)
		{
			if (zmiana && !CzytajBiezacy())
				return;
			if (TaskBrowseGrupKRSTDM != null)
				TaskBrowseGrupKRSTDM.Terminate();
			TaskBrowseGrupKRSTDM = BrowseGrupKRSTDM.Provide(this);
			TaskBrowseGrupKRSTDM.Run(zmiana);
			if (parent.v0_Modyfikacja)
				Close();
		}

		/// <summary>Runs Usun on the current group and reads the list again on the F2 it queues.</summary>
		private void Usun()
		{
			if (!CzytajBiezacy())
				return;
			if (TaskUsun != null)
				TaskUsun.Terminate();
			TaskUsun = ZenteNor.SlownikGrupKRST.Usun.Provide(this);
			TaskUsun.Run();
			if (Keyboard.PeekKeyBuffer() == EventDefs.KeyF2)
				Keyboard.PoolKeyBuffer();
			Wczytaj();
		}

		/// <summary>F6: prints the year's groups.</summary>
		private void Drukuj()
		{
			if (TaskDrukuj != null)
				TaskDrukuj.Terminate();
			TaskDrukuj = ZenteNor.SlownikGrupKRST.Drukuj.Provide(this);
			TaskDrukuj.Run();
		}

		private void Lista_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.SetLastKey(e.KeyData);
			switch (e.KeyCode)
			{
				case Keys.Enter: Wybierz(); break;
				case Keys.F4:
				case Keys.Insert: Edytuj(false); break;
				case Keys.F3:
				case Keys.Delete: Usun(); break;
				case Keys.F6: Drukuj(); break;
				case Keys.Escape: Close(); break;
				default: return;
			}
			e.Handled = true;
		}

		private void InitializeForm()
		{
			InitDatabase();
			Wczytaj();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskBrowseGrupKRSTDM != null)
				TaskBrowseGrupKRSTDM.Terminate();
			if (TaskUsun != null)
				TaskUsun.Terminate();
			if (TaskDrukuj != null)
				TaskDrukuj.Terminate();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableSGrup = null;
			tableSGrup.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskBrowseGrupKRSTDM != null)
				TaskBrowseGrupKRSTDM.CloseForm();
			if (TaskUsun != null)
				TaskUsun.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskBrowseGrupKRSTDM != null)
				TaskBrowseGrupKRSTDM.ProcessKeys(sendKeyBack);
			if (TaskUsun != null)
				TaskUsun.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
