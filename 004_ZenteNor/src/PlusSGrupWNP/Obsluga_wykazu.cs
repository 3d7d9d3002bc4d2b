using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusSGrupWNP
{
	/// <summary>
	/// The list of the intangible-asset groups (AMSGrpWNP) of the year in v0_Rok, by symbol,
	/// standing at v0_SyGrpWNP, as P_SGrup's list. Enter picks the group into RET_SyGrpWNP when the
	/// list is a picker (P_Slownik), else changes it (Edycja); F4/Ins adds a group, F3/Del deletes it
	/// (Usun, which refuses while a kind of WNP is in the group); F6 prints the list (Drukuj); a save
	/// or a delete reloads the list. Esc closes.
	/// </summary>
	public class Obsluga_wykazu : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusSGrupWNP parent;
		/// <summary>The current group, read in full before Edycja or Usun runs on it.</summary>
		public TableAMSGrpWNP tableAMSGrpWNP = new TableAMSGrpWNP();
		private DataEngine DataSourcetableAMSGrpWNP;
		private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();
		/// <summary>True while the list holds at least one group.</summary>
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

		public Obsluga_wykazu(PlusSGrupWNP parentControl)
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
			lista.Columns.Add("Opis", 280);
			lista.Columns.Add("Min. il. mies.", 60);
			// The window takes the keys before the list: Mono's ListView reads a key's code as a letter
			// and moves to the next row starting with it (F3 as 'r') before its KeyDown is raised.
			KeyPreview = true;
			KeyDown += new KeyEventHandler(Lista_KeyDown);
			lista.DoubleClick += delegate { Wybierz(); };
			Controls.Add(lista);
			ClientSize = new Size(700, 400);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Grupy WNP  (Enter - wybór/zmiana, F4 - dopisanie, F3 - usunięcie, F6 - wydruk, Esc - koniec)";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_V_Sa_rekordy.Register(reflect, "V_Sa_rekordy");
			tableAMSGrpWNP.RegisterRok(reflect);
			tableAMSGrpWNP.RegisterSyGrWNP(reflect);
			tableAMSGrpWNP.RegisterNaGrWNP(reflect);
			tableAMSGrpWNP.RegisterOpis(reflect);
			tableAMSGrpWNP.RegisterMinIloMies(reflect);
		}

		public static Obsluga_wykazu Provide(PlusSGrupWNP parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		private void InitDatabase()
		{
			tableAMSGrpWNP.SetFields("Rok,SyGrWNP,NaGrWNP,Opis,MinIloMies");
			tableAMSGrpWNP.CreateTable();
			tableAMSGrpWNP.SetWhereFilter("(Rok = @RokMin)");
			tableAMSGrpWNP.SetOrder(tableAMSGrpWNP.GetKey(1, true));
			DataSourcetableAMSGrpWNP = tableAMSGrpWNP.GetSource();
		}

		/// <summary>Reads the groups of the year into the list and stands at v0_SyGrpWNP.</summary>
		private void Wczytaj()
		{
			DataSourcetableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNP.PrepareRok((decimal)parent.v0_Rok.Rok));
			DataSourcetableAMSGrpWNP.ReinitSource();
			lista.Items.Clear();
			string szukany = Strings.STrim(parent.v0_SyGrpWNP.SySlownik);
			TableAMSGrpWNP grupa = new TableAMSGrpWNP();
			for (int row = 0; DataSourcetableAMSGrpWNP.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableAMSGrpWNP.ReadRow(row);
				grupa.ReadSyGrWNP(rec);
				grupa.ReadNaGrWNP(rec);
				grupa.ReadOpis(rec);
				grupa.ReadMinIloMies(rec);
				ListViewItem item = lista.Items.Add(Strings.STrim(grupa.SyGrWNP));
				item.SubItems.Add(Strings.STrim(grupa.NaGrWNP));
				item.SubItems.Add(Strings.STrim(grupa.Opis));
				item.SubItems.Add(grupa.MinIloMies.ToString());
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

		/// <summary>Reads the current row into tableAMSGrpWNP; false when the list is empty.</summary>
		private bool CzytajBiezacy()
		{
			tableAMSGrpWNP.ResetIdentity();
			if (lista.SelectedItems.Count == 0)
				return false;
			DataRowView rec = DataSourcetableAMSGrpWNP.ReadRow((int)lista.SelectedItems[0].Tag);
			tableAMSGrpWNP.ReadIdentity(rec);
			tableAMSGrpWNP.ReadRok(rec);
			tableAMSGrpWNP.ReadSyGrWNP(rec);
			tableAMSGrpWNP.ReadNaGrWNP(rec);
			tableAMSGrpWNP.ReadOpis(rec);
			tableAMSGrpWNP.ReadMinIloMies(rec);
			return true;
		}

		/// <summary>Enter: a picker hands the symbol back and closes, else the group is changed.</summary>
		private void Wybierz()
		{
			if (!CzytajBiezacy())
				return;
			if (parent.P_Slownik)
			{
				parent.RET_SyGrpWNP.SySlownik = tableAMSGrpWNP.SyGrWNP;
				Close();
				return;
			}
			Edytuj(true);
		}

		/// <summary>Runs Edycja on the current group (zmiana) or a new one; a save reloads the list at it.</summary>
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

		/// <summary>Runs Usun on the current group and reloads the list on the F2 it queues.</summary>
		private void Usun()
		{
			if (!CzytajBiezacy())
				return;
			if (TaskUsun != null)
				TaskUsun.Terminate();
			TaskUsun = ZenteNor.PlusSGrupWNP.Usun.Provide(this);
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
			TaskDrukuj = ZenteNor.PlusSGrupWNP.Drukuj.Provide(this);
			TaskDrukuj.Run();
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
					Drukuj();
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
			DataSourcetableAMSGrpWNP = null;
			tableAMSGrpWNP.ResetIdentity();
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
