using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Rodzaje_dzialalnosci
{
	/// <summary>
	/// The list of the kinds of activity (AMRodzDz) of the year in v0_Rok, by symbol, standing at
	/// v0_RodzDz. Enter picks the kind into RET_RodzDz when the list is a picker
	/// (P_Slownik), else changes it (Edycja); F4/Ins adds a kind, F3/Del deletes it (Usun, which
	/// refuses while a document (Spr_Dok) or an asset card (Spr_Kastra) has the kind); a save or a delete reloads the list. Esc closes.
	/// </summary>
	public class Obsluga_wykazu : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Rodzaje_dzialalnosci parent;
		/// <summary>The current kind, read in full before Edycja or Usun runs on it.</summary>
		public TableAMRodzDz tableAMRodzDz = new TableAMRodzDz();
		private DataEngine DataSourcetableAMRodzDz;
		private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();
		/// <summary>True while the list holds at least one kind.</summary>
		public virtual DataTak_Nie_P V_Sa_rekordy { get { return data_V_Sa_rekordy; } }
		public Edycja TaskEdycja;
		public Usun TaskUsun;
		private ListView lista;

		public Obsluga_wykazu()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Obsluga_wykazu(P_Rodzaje_dzialalnosci parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		private void InitializeComponent()
		{
			lista = new ListView();
			lista.View = View.Details;
			lista.FullRowSelect = true;
			lista.HideSelection = false;
			lista.MultiSelect = false;
			lista.Dock = DockStyle.Fill;
			lista.Columns.Add("Symbol", 80);
			lista.Columns.Add("Nazwa", 260);
			lista.Columns.Add("Opis", 340);
			lista.KeyDown += new KeyEventHandler(Lista_KeyDown);
			lista.DoubleClick += delegate { Wybierz(); };
			Controls.Add(lista);
			ClientSize = new Size(700, 400);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Rodzaje działalności  (Enter - wybór/zmiana, F4 - dopisanie, F3 - usunięcie, Esc - koniec)";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_V_Sa_rekordy.Register(reflect, "V_Sa_rekordy");
			tableAMRodzDz.RegisterRok(reflect);
			tableAMRodzDz.RegisterSyRoDz(reflect);
			tableAMRodzDz.RegisterNaRoDz(reflect);
			tableAMRodzDz.RegisterOpis(reflect);
		}

		public static Obsluga_wykazu Provide(P_Rodzaje_dzialalnosci parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		private void InitDatabase()
		{
			tableAMRodzDz.SetFields("Rok,SyRoDz,NaRoDz,Opis");
			tableAMRodzDz.CreateTable();
			tableAMRodzDz.SetWhereFilter("(Rok = @RokMin)");
			tableAMRodzDz.SetOrder(tableAMRodzDz.GetKey(1, true));
			DataSourcetableAMRodzDz = tableAMRodzDz.GetSource();
		}

		/// <summary>Reads the kinds of the year into the list and stands at v0_RodzDz.</summary>
		private void Wczytaj()
		{
			DataSourcetableAMRodzDz.AddQuery("RokMin", tableAMRodzDz.PrepareRok((decimal)parent.v0_Rok.Rok));
			DataSourcetableAMRodzDz.ReinitSource();
			lista.Items.Clear();
			string szukany = Strings.STrim(parent.v0_RodzDz.SySlownik);
			TableAMRodzDz rodzaj = new TableAMRodzDz();
			for (int row = 0; DataSourcetableAMRodzDz.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableAMRodzDz.ReadRow(row);
				rodzaj.ReadSyRoDz(rec);
				rodzaj.ReadNaRoDz(rec);
				rodzaj.ReadOpis(rec);
				ListViewItem item = lista.Items.Add(Strings.STrim(rodzaj.SyRoDz));
				item.SubItems.Add(Strings.STrim(rodzaj.NaRoDz));
				item.SubItems.Add(Strings.STrim(rodzaj.Opis));
				item.Tag = row;
				if (Strings.StrEquals(item.Text, szukany))
					item.Selected = item.Focused = true;
			}
			V_Sa_rekordy.Tak_Nie_P = lista.Items.Count > 0;
			if (lista.SelectedItems.Count == 0 && lista.Items.Count > 0)
				lista.Items[0].Selected = lista.Items[0].Focused = true;
			if (lista.SelectedItems.Count > 0)
				lista.SelectedItems[0].EnsureVisible();
		}

		/// <summary>Reads the current row into tableAMRodzDz; false when the list is empty.</summary>
		private bool CzytajBiezacy()
		{
			tableAMRodzDz.ResetIdentity();
			if (lista.SelectedItems.Count == 0)
				return false;
			DataRowView rec = DataSourcetableAMRodzDz.ReadRow((int)lista.SelectedItems[0].Tag);
			tableAMRodzDz.ReadIdentity(rec);
			tableAMRodzDz.ReadRok(rec);
			tableAMRodzDz.ReadSyRoDz(rec);
			tableAMRodzDz.ReadNaRoDz(rec);
			tableAMRodzDz.ReadOpis(rec);
			return true;
		}

		/// <summary>Enter: a picker hands the symbol back and closes, else the kind is changed.</summary>
		private void Wybierz()
		{
			if (!CzytajBiezacy())
				return;
			if (parent.P_Slownik)
			{
				parent.RET_RodzDz.SySlownik = tableAMRodzDz.SyRoDz;
				Close();
				return;
			}
			Edytuj(true);
		}

		/// <summary>Runs Edycja on the current kind (zmiana) or a new one; a save reloads the list at it.</summary>
		private void Edytuj(bool zmiana)
		{
			if (zmiana && !CzytajBiezacy())
				return;
			parent.v0_modyfikacja = false;
			if (TaskEdycja != null)
				TaskEdycja.Terminate();
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run(zmiana);
			// Edycja queues an Esc after a save in a list with rows: it ends the edit, not the list.
			Keyboard.PoolEscKey();
			if (parent.v0_modyfikacja)
				Wczytaj();
		}

		/// <summary>Runs Usun on the current kind and reloads the list on the F2 it queues.</summary>
		private void Usun()
		{
			if (!CzytajBiezacy())
				return;
			if (TaskUsun != null)
				TaskUsun.Terminate();
			TaskUsun = ZenteNor.P_Rodzaje_dzialalnosci.Usun.Provide(this);
			TaskUsun.Run();
			if (Keyboard.PeekKeyBuffer() == EventDefs.KeyF2)
				Keyboard.PoolKeyBuffer();
			Wczytaj();
		}

		private void Lista_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:
					Wybierz();
					break;
				case Keys.F4:
				case Keys.Insert:
					Edytuj(false);
					break;
				case Keys.F3:
				case Keys.Delete:
					Usun();
					break;
				case Keys.Escape:
					Close();
					break;
				default:
					return;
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
			executionControl.FormInitMethod = this.InitializeForm;
			executionControl.TerminateMethod = this.Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskEdycja != null)
				TaskEdycja.Terminate();
			if (TaskUsun != null)
				TaskUsun.Terminate();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableAMRodzDz = null;
			tableAMRodzDz.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskEdycja != null)
				TaskEdycja.CloseForm();
			if (TaskUsun != null)
				TaskUsun.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskEdycja != null)
				TaskEdycja.ProcessKeys(sendKeyBack);
			if (TaskUsun != null)
				TaskUsun.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
