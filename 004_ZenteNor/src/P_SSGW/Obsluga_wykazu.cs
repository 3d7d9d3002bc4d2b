using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_SSGW
{
	/// <summary>
	/// The list of the economic sectors (AMSSGW) of the year in v0_rok, by symbol, standing at
	/// v0_SyGoWy. Enter picks the sector into RET_SyGoWy when the list is a picker
	/// (P_Slownik), else changes it (Edycja); F4/Ins adds a sector, F3/Del deletes it (Usun, which
	/// refuses while a document (Spr_Dok) or an asset card (Spr_Kastra) has the sector), F6 prints the year's sectors (Drukuj); a save or a delete reloads
	/// the list. Esc closes.
	/// </summary>
	public class Obsluga_wykazu : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_SSGW parent;
		/// <summary>The current sector, read in full before Edycja or Usun runs on it.</summary>
		public TableAMSSGW tableAMSSGW = new TableAMSSGW();
		private DataEngine DataSourcetableAMSSGW;
		private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();
		/// <summary>True while the list holds at least one sector.</summary>
		public virtual DataTak_Nie_P V_Sa_rekordy { get { return data_V_Sa_rekordy; } }
		public Edycja TaskEdycja;
		public Usun TaskUsun;
		public Drukuj TaskDrukuj;
		private ListView lista;

		public Obsluga_wykazu()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Obsluga_wykazu(P_SSGW parentControl)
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
			// The window takes the keys before the list: Mono's ListView reads a key's code as a letter
			// and moves to the next row starting with it (F3 as 'r') before its KeyDown is raised.
			KeyPreview = true;
			KeyDown += new KeyEventHandler(Lista_KeyDown);
			lista.DoubleClick += delegate { Wybierz(); };
			Controls.Add(lista);
			ClientSize = new Size(700, 400);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Sektory gospodarki  (Enter - wybór/zmiana, F4 - dopisanie, F3 - usunięcie, F6 - wydruk, Esc - koniec)";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_V_Sa_rekordy.Register(reflect, "V_Sa_rekordy");
			tableAMSSGW.RegisterRok(reflect);
			tableAMSSGW.RegisterSyGoWy(reflect);
			tableAMSSGW.RegisterNaGoWy(reflect);
			tableAMSSGW.RegisterOpis(reflect);
		}

		public static Obsluga_wykazu Provide(P_SSGW parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		private void InitDatabase()
		{
			tableAMSSGW.SetFields("Rok,SyGoWy,NaGoWy,Opis");
			tableAMSSGW.CreateTable();
			tableAMSSGW.SetWhereFilter("(Rok = @RokMin)");
			tableAMSSGW.SetOrder(tableAMSSGW.GetKey(1, true));
			DataSourcetableAMSSGW = tableAMSSGW.GetSource();
		}

		/// <summary>Reads the sectors of the year into the list and stands at v0_SyGoWy.</summary>
		private void Wczytaj()
		{
			DataSourcetableAMSSGW.AddQuery("RokMin", tableAMSSGW.PrepareRok((decimal)parent.v0_rok.Rok));
			DataSourcetableAMSSGW.ReinitSource();
			lista.Items.Clear();
			string szukany = Strings.STrim(parent.v0_SyGoWy.SySlownik);
			TableAMSSGW sektor = new TableAMSSGW();
			for (int row = 0; DataSourcetableAMSSGW.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableAMSSGW.ReadRow(row);
				sektor.ReadSyGoWy(rec);
				sektor.ReadNaGoWy(rec);
				sektor.ReadOpis(rec);
				ListViewItem item = lista.Items.Add(Strings.STrim(sektor.SyGoWy));
				item.SubItems.Add(Strings.STrim(sektor.NaGoWy));
				item.SubItems.Add(Strings.STrim(sektor.Opis));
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

		/// <summary>Reads the current row into tableAMSSGW; false when the list is empty.</summary>
		private bool CzytajBiezacy()
		{
			tableAMSSGW.ResetIdentity();
			if (lista.SelectedItems.Count == 0)
				return false;
			DataRowView rec = DataSourcetableAMSSGW.ReadRow((int)lista.SelectedItems[0].Tag);
			tableAMSSGW.ReadIdentity(rec);
			tableAMSSGW.ReadRok(rec);
			tableAMSSGW.ReadSyGoWy(rec);
			tableAMSSGW.ReadNaGoWy(rec);
			tableAMSSGW.ReadOpis(rec);
			return true;
		}

		/// <summary>Enter: a picker hands the symbol back and closes, else the sector is changed.</summary>
		private void Wybierz()
		{
			if (!CzytajBiezacy())
				return;
			if (parent.P_Slownik)
			{
				parent.RET_SyGoWy.SySlownik = tableAMSSGW.SyGoWy;
				Close();
				return;
			}
			Edytuj(true);
		}

		/// <summary>Runs Edycja on the current sector (zmiana) or a new one; a save reloads the list at it.</summary>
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

		/// <summary>Runs Usun on the current sector and reloads the list on the F2 it queues.</summary>
		private void Usun()
		{
			if (!CzytajBiezacy())
				return;
			if (TaskUsun != null)
				TaskUsun.Terminate();
			TaskUsun = ZenteNor.P_SSGW.Usun.Provide(this);
			TaskUsun.Run();
			if (Keyboard.PeekKeyBuffer() == EventDefs.KeyF2)
				Keyboard.PoolKeyBuffer();
			Wczytaj();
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
				case Keys.F3:
				case Keys.Delete:
					Usun();
					break;
				case Keys.F6:
					if (TaskDrukuj != null)
						TaskDrukuj.Terminate();
					TaskDrukuj = Drukuj.Provide(this);
					TaskDrukuj.Run();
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
			if (TaskDrukuj != null)
				TaskDrukuj.Terminate();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableAMSSGW = null;
			tableAMSSGW.ResetIdentity();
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
