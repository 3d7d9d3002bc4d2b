using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_SRoMaj
{
	/// <summary>
	/// The list of the kinds of assets (AMRoMaj) of the year in v0_Rok, in the order of v0_klucz
	/// (1 symbol, 2 name, 3 group), standing at v0_SyRoMaj. Enter picks the kind into RET_SyRoMaj
	/// when the list is a picker (P_Slownik), else changes it (Edycja); F4/Ins adds a kind, F5
	/// changes it, F3/Del deletes it (Usun, which refuses while a document or a card carries it),
	/// F6 prints the list (Drukuj), F7 searches (Szukaj), F9 takes the next order. A save, a search or a new order closes the list
	/// and the procedure opens it again there; a delete reloads it. Esc closes it.
	/// </summary>
	public class Obsluga_wykazu : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_SRoMaj parent;
		/// <summary>The current kind, read in full before Edycja or Usun runs on it.</summary>
		public TableAMRoMaj tableAMRoMaj = new TableAMRoMaj();
		private DataEngine DataSourcetableAMRoMaj;
		private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();
		/// <summary>True while the list holds at least one kind; Edycja then ends itself after a save.</summary>
		public virtual DataTak_Nie_P V_Sa_rekordy { get { return data_V_Sa_rekordy; } }
		public Edycja TaskEdycja;
		public Usun TaskUsun;
		public Szukaj TaskSzukaj;
		public Drukuj TaskDrukuj;
		private ListView lista;

		public Obsluga_wykazu()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Obsluga_wykazu(P_SRoMaj parentControl)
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
			lista.Columns.Add("Nazwa", 240);
			lista.Columns.Add("Grupa", 80);
			lista.Columns.Add("Opis", 300);
			// The window takes the keys before the list: Mono's ListView reads a key's code as a letter
			// and moves to the next row starting with it (F3 as 'r') before its KeyDown is raised.
			KeyPreview = true;
			KeyDown += new KeyEventHandler(Lista_KeyDown);
			lista.DoubleClick += delegate { Wybierz(); };
			Controls.Add(lista);
			ClientSize = new Size(720, 400);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Rodzaje majątku  (Enter - wybór/zmiana, F4 - dopisanie, F5 - zmiana, F3 - usunięcie, F6 - druk, F7 - szukaj, F9 - klucz, Esc - koniec)";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_V_Sa_rekordy.Register(reflect, "V Są rekordy");
			tableAMRoMaj.RegisterRok(reflect);
			tableAMRoMaj.RegisterSyRoMaj(reflect);
			tableAMRoMaj.RegisterNaRoMaj(reflect);
			tableAMRoMaj.RegisterSyGrRoMaj(reflect);
			tableAMRoMaj.RegisterOpis(reflect);
		}

		public static Obsluga_wykazu Provide(P_SRoMaj parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		private void InitDatabase()
		{
			tableAMRoMaj.SetFields("Rok,SyRoMaj,NaRoMaj,SyGrRoMaj,Opis");
			tableAMRoMaj.CreateTable();
			tableAMRoMaj.SetWhereFilter("(Rok = @RokMin)");
			tableAMRoMaj.SetOrder(tableAMRoMaj.GetKey(parent.v0_klucz, true));
			DataSourcetableAMRoMaj = tableAMRoMaj.GetSource();
		}

		/// <summary>Reads the kinds of the year into the list and stands at v0_SyRoMaj.</summary>
		private void Wczytaj()
		{
			DataSourcetableAMRoMaj.AddQuery("RokMin", tableAMRoMaj.PrepareRok(parent.v0_Rok.Rok));
			DataSourcetableAMRoMaj.ReinitSource();
			lista.Items.Clear();
			string szukany = Strings.STrim(parent.v0_SyRoMaj.SySlownik);
			TableAMRoMaj rodzaj = new TableAMRoMaj();
			for (int row = 0; DataSourcetableAMRoMaj.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableAMRoMaj.ReadRow(row);
				rodzaj.ReadSyRoMaj(rec);
				rodzaj.ReadNaRoMaj(rec);
				rodzaj.ReadSyGrRoMaj(rec);
				rodzaj.ReadOpis(rec);
				ListViewItem item = lista.Items.Add(Strings.STrim(rodzaj.SyRoMaj));
				item.SubItems.Add(Strings.STrim(rodzaj.NaRoMaj));
				item.SubItems.Add(Strings.STrim(rodzaj.SyGrRoMaj));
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

		/// <summary>Reads the current row into tableAMRoMaj; false when the list is empty.</summary>
		private bool CzytajBiezacy()
		{
			tableAMRoMaj.ResetIdentity();
			if (lista.SelectedItems.Count == 0)
				return false;
			DataRowView rec = DataSourcetableAMRoMaj.ReadRow((int)lista.SelectedItems[0].Tag);
			tableAMRoMaj.ReadIdentity(rec);
			tableAMRoMaj.ReadRok(rec);
			tableAMRoMaj.ReadSyRoMaj(rec);
			tableAMRoMaj.ReadNaRoMaj(rec);
			tableAMRoMaj.ReadSyGrRoMaj(rec);
			tableAMRoMaj.ReadOpis(rec);
			return true;
		}

		/// <summary>Enter: a picker hands the symbol back and closes, else the kind is changed.</summary>
		private void Wybierz()
		{
			if (!CzytajBiezacy())
				return;
			if (parent.P_Slownik)
			{
				parent.RET_SyRoMaj.SySlownik = tableAMRoMaj.SyRoMaj;
				Close();
				return;
			}
			Edytuj(true);
		}

		/// <summary>Runs Edycja on the current kind (zmiana) or a new one; a save closes the list to reopen it.</summary>
		private void Edytuj(bool zmiana)
		{
			if (zmiana && !CzytajBiezacy())
				return;
			if (TaskEdycja != null)
				TaskEdycja.Terminate();
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run(zmiana);
			Keyboard.PoolEscKey();
			if (parent.v0_modyfikacja)
				Close();
		}

		/// <summary>Runs Usun on the current kind and reloads the list on the F2 it queues.</summary>
		private void Usun()
		{
			if (!CzytajBiezacy())
				return;
			if (TaskUsun != null)
				TaskUsun.Terminate();
			TaskUsun = ZenteNor.P_SRoMaj.Usun.Provide(this);
			TaskUsun.Run();
			if (Keyboard.PeekKeyBuffer() == EventDefs.KeyF2)
				Keyboard.PoolKeyBuffer();
			Wczytaj();
		}

		/// <summary>F7: Szukaj; a found kind closes the list to reopen it in the order of the search.</summary>
		private void Szukaj()
		{
			if (TaskSzukaj != null)
				TaskSzukaj.Terminate();
			TaskSzukaj = ZenteNor.P_SRoMaj.Szukaj.Provide(this);
			TaskSzukaj.Run();
			Keyboard.PoolEscKey();
			if (parent.v0_modyfikacja)
				Close();
		}

		/// <summary>F6: prints the kinds of the year in the list's order.</summary>
		private void Drukuj()
		{
			if (TaskDrukuj != null)
				TaskDrukuj.Terminate();
			TaskDrukuj = ZenteNor.P_SRoMaj.Drukuj.Provide(this);
			TaskDrukuj.Run();
		}

		/// <summary>F9: the next order (symbol, name, group), kept at the current kind.</summary>
		private void NastepnyKlucz()
		{
			if (!CzytajBiezacy())
				return;
			parent.v0_SyRoMaj.SySlownik = tableAMRoMaj.SyRoMaj;
			parent.v0_NaRoMaj.nazwa_1 = tableAMRoMaj.NaRoMaj;
			parent.v0_SyGrRoMaj.SySlownik = tableAMRoMaj.SyGrRoMaj;
			parent.v0_klucz = parent.v0_klucz % 3 + 1;
			parent.v0_modyfikacja = true;
			Close();
		}

		private void Lista_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.SetLastKey(e.KeyData);
			switch (e.KeyCode)
			{
				case Keys.Enter:
					Wybierz();
					break;
				case Keys.F4:
				case Keys.Insert:
					Edytuj(false);
					break;
				case Keys.F5:
					Edytuj(true);
					break;
				case Keys.F3:
				case Keys.Delete:
					Usun();
					break;
				case Keys.F6:
					Drukuj();
					break;
				case Keys.F7:
					Szukaj();
					break;
				case Keys.F9:
					NastepnyKlucz();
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
			if (TaskSzukaj != null)
				TaskSzukaj.Terminate();
			if (TaskDrukuj != null)
				TaskDrukuj.Terminate();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableAMRoMaj = null;
			tableAMRoMaj.ResetIdentity();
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
			if (TaskSzukaj != null)
				TaskSzukaj.CloseForm();
			if (TaskDrukuj != null)
				TaskDrukuj.CloseForm();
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
