using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.KontaMPK
{
	/// <summary>
	/// The list of the cost-centre accounts (SMPK) of the year in v0_Rok, in the order v0_Klucz
	/// (1 by account, 2 by name), standing at v0_KontoMPK. Enter picks the account into
	/// RET_KontoMPK when the list is a picker (P_CzySlownik); F3/Del deletes it (Usun, which refuses
	/// while an asset's definition uses the account), F6 prints the list (Drukuj), F9 switches the
	/// order and reopens the list (v0_Modyfikacja). Esc closes.
	/// </summary>
	public class KontaMPKObslugaWykazu : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public KontaMPK parent;
		/// <summary>The current account, read in full before Usun runs on it.</summary>
		public TableSMPK tableSMPK = new TableSMPK();
		private DataEngine DataSourcetableSMPK;
		public Usun TaskUsun;
		public Drukuj TaskDrukuj;
		private ListView lista;

		public KontaMPKObslugaWykazu()
		{
			InitializeComponent();
			RegisterFields();
		}

		public KontaMPKObslugaWykazu(KontaMPK parentControl)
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
			lista.Columns.Add("Konto MPK", 200);
			lista.Columns.Add("Nazwa", 260);
			lista.Columns.Add("Pod.", 45);
			lista.Columns.Add("Pom.", 45);
			lista.Columns.Add("Poz.", 45);
			lista.Columns.Add("Zlec.", 45);
			// The window takes the keys before the list: Mono's ListView reads a key's code as a letter
			// and moves to the next row starting with it (F3 as 'r') before its KeyDown is raised.
			KeyPreview = true;
			KeyDown += new KeyEventHandler(Lista_KeyDown);
			lista.DoubleClick += delegate { Wybierz(); };
			Controls.Add(lista);
			ClientSize = new Size(660, 400);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Konta MPK  (Enter - wybór, F3 - usunięcie, F6 - wydruk, F9 - kolejność, Esc - koniec)";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableSMPK.RegisterRok(reflect);
			tableSMPK.RegisterKontoMPK(reflect);
			tableSMPK.RegisterNaMPK(reflect);
		}

		public static KontaMPKObslugaWykazu Provide(KontaMPK parentControl)
		{
			return new KontaMPKObslugaWykazu(parentControl);
		}

		private void InitDatabase()
		{
			tableSMPK.SetFields("Rok,KontoMPK,NaMPK,Pod,Pom,Poz,Zlecenia");
			tableSMPK.CreateTable();
			tableSMPK.SetWhereFilter("(Rok = @RokMin)");
			tableSMPK.SetOrder(tableSMPK.GetKey(parent.v0_Klucz, true));
			DataSourcetableSMPK = tableSMPK.GetSource();
		}

		/// <summary>Reads the accounts of the year into the list and stands at v0_KontoMPK.</summary>
		private void Wczytaj()
		{
			DataSourcetableSMPK.AddQuery("RokMin", tableSMPK.PrepareRok((decimal)parent.v0_Rok));
			DataSourcetableSMPK.ReinitSource();
			lista.Items.Clear();
			string szukane = Strings.STrim(parent.v0_KontoMPK);
			TableSMPK konto = new TableSMPK();
			for (int row = 0; DataSourcetableSMPK.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableSMPK.ReadRow(row);
				konto.ReadKontoMPK(rec);
				konto.ReadNaMPK(rec);
				konto.ReadPod(rec);
				konto.ReadPom(rec);
				konto.ReadPoz(rec);
				konto.ReadZlecenia(rec);
				ListViewItem item = lista.Items.Add(Strings.STrim(konto.KontoMPK));
				item.SubItems.Add(Strings.STrim(konto.NaMPK.nazwa_1));
				item.SubItems.Add(konto.Pod.Tak_Nie_P ? "T" : "N");
				item.SubItems.Add(konto.Pom.Tak_Nie_P ? "T" : "N");
				item.SubItems.Add(konto.Poz.Tak_Nie_P ? "T" : "N");
				item.SubItems.Add(konto.Zlecenia.Tak_Nie_P ? "T" : "N");
				item.Tag = row;
				if (Strings.StrEquals(item.Text, szukane))
					item.Selected = item.Focused = true;
			}
			if (lista.SelectedItems.Count == 0 && lista.Items.Count > 0)
				lista.Items[0].Selected = lista.Items[0].Focused = true;
			if (lista.SelectedItems.Count > 0)
				lista.SelectedItems[0].EnsureVisible();
		}

		/// <summary>Reads the current row into tableSMPK and v0_KontoMPK; false when the list is empty.</summary>
		private bool CzytajBiezacy()
		{
			tableSMPK.ResetIdentity();
			if (lista.SelectedItems.Count == 0)
				return false;
			DataRowView rec = DataSourcetableSMPK.ReadRow((int)lista.SelectedItems[0].Tag);
			tableSMPK.ReadIdentity(rec);
			tableSMPK.ReadRok(rec);
			tableSMPK.ReadKontoMPK(rec);
			tableSMPK.ReadNaMPK(rec);
			parent.v0_KontoMPK = tableSMPK.KontoMPK;
			parent.v0_Nazwa = tableSMPK.NaMPK.nazwa_1;
			return true;
		}

		/// <summary>Enter: a picker hands the account and its year back and closes.</summary>
		private void Wybierz()
		{
			if (!parent.P_CzySlownik || !CzytajBiezacy())
				return;
			parent.RET_KontoMPK = tableSMPK.KontoMPK;
			parent.RET_Rok = parent.v0_Rok;
			Close();
		}

		/// <summary>Runs Usun on the current account and reloads the list on the F2 it queues.</summary>
		private void Usun()
		{
			if (!CzytajBiezacy())
				return;
			if (TaskUsun != null)
				TaskUsun.Terminate();
			TaskUsun = ZenteNor.KontaMPK.Usun.Provide(this);
			TaskUsun.Run();
			if (Keyboard.PeekKeyBuffer() == EventDefs.KeyF2)
				Keyboard.PoolKeyBuffer();
			Wczytaj();
		}

		private void Drukuj()
		{
			if (TaskDrukuj != null)
				TaskDrukuj.Terminate();
			TaskDrukuj = ZenteNor.KontaMPK.Drukuj.Provide(this);
			TaskDrukuj.Run();
		}

		/// <summary>F9: the other order (account or name); the procedure opens the list again in it.</summary>
		private void ZmienKlucz()
		{
			CzytajBiezacy();
			parent.v0_Klucz = parent.v0_Klucz == 1 ? 2 : 1;
			parent.v0_Modyfikacja = true;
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
				case Keys.F3:
				case Keys.Delete:
					Usun();
					break;
				case Keys.F6:
					Drukuj();
					break;
				case Keys.F9:
					ZmienKlucz();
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
			if (TaskUsun != null)
				TaskUsun.Terminate();
			if (TaskDrukuj != null)
				TaskDrukuj.Terminate();
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableSMPK = null;
			tableSMPK.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskUsun != null)
				TaskUsun.CloseForm();
			if (TaskDrukuj != null)
				TaskDrukuj.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskUsun != null)
				TaskUsun.ProcessKeys(sendKeyBack);
			if (TaskDrukuj != null)
				TaskDrukuj.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
