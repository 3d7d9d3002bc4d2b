using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_STyp
{
	/// <summary>
	/// The list of the asset types (AMSTyp) of the year in v0_Rok, by symbol, standing at
	/// v0_SyTyp. Enter picks the type into RET_SyTyp when the list is a picker
	/// (P_Slownik), else changes it (Edycja); F4/Ins adds a type, F3/Del deletes it (Usun, which
	/// refuses while a document (Spr_Dok) or an asset card (Spr_Kastra) has the type); a save or a delete reloads the list. Esc closes.
	/// </summary>
	public class Obsluga_wykazu : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_STyp parent;
		/// <summary>The current type, read in full before Edycja or Usun runs on it.</summary>
		public TableAMSTyp tableAMSTyp = new TableAMSTyp();
		private DataEngine DataSourcetableAMSTyp;
		private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();
		/// <summary>True while the list holds at least one type.</summary>
		public virtual DataTak_Nie_P V_Sa_rekordy { get { return data_V_Sa_rekordy; } }
		public Edycja TaskEdycja;
		public Usun TaskUsun;
		private ListView lista;

		public Obsluga_wykazu()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Obsluga_wykazu(P_STyp parentControl)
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
			Text = "Typy  (Enter - wybór/zmiana, F4 - dopisanie, F3 - usunięcie, Esc - koniec)";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_V_Sa_rekordy.Register(reflect, "V_Sa_rekordy");
			tableAMSTyp.RegisterRok(reflect);
			tableAMSTyp.RegisterSyTyp(reflect);
			tableAMSTyp.RegisterNaTyp(reflect);
			tableAMSTyp.RegisterOpis(reflect);
		}

		public static Obsluga_wykazu Provide(P_STyp parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		private void InitDatabase()
		{
			tableAMSTyp.SetFields("Rok,SyTyp,NaTyp,Opis");
			tableAMSTyp.CreateTable();
			tableAMSTyp.SetWhereFilter("(Rok = @RokMin)");
			tableAMSTyp.SetOrder(tableAMSTyp.GetKey(1, true));
			DataSourcetableAMSTyp = tableAMSTyp.GetSource();
		}

		/// <summary>Reads the types of the year into the list and stands at v0_SyTyp.</summary>
		private void Wczytaj()
		{
			DataSourcetableAMSTyp.AddQuery("RokMin", tableAMSTyp.PrepareRok((decimal)parent.v0_Rok.Rok));
			DataSourcetableAMSTyp.ReinitSource();
			lista.Items.Clear();
			string szukany = Strings.STrim(parent.v0_SyTyp.SySlownik);
			TableAMSTyp typ = new TableAMSTyp();
			for (int row = 0; DataSourcetableAMSTyp.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableAMSTyp.ReadRow(row);
				typ.ReadSyTyp(rec);
				typ.ReadNaTyp(rec);
				typ.ReadOpis(rec);
				ListViewItem item = lista.Items.Add(Strings.STrim(typ.SyTyp));
				item.SubItems.Add(Strings.STrim(typ.NaTyp));
				item.SubItems.Add(Strings.STrim(typ.Opis));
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

		/// <summary>Reads the current row into tableAMSTyp; false when the list is empty.</summary>
		private bool CzytajBiezacy()
		{
			tableAMSTyp.ResetIdentity();
			if (lista.SelectedItems.Count == 0)
				return false;
			DataRowView rec = DataSourcetableAMSTyp.ReadRow((int)lista.SelectedItems[0].Tag);
			tableAMSTyp.ReadIdentity(rec);
			tableAMSTyp.ReadRok(rec);
			tableAMSTyp.ReadSyTyp(rec);
			tableAMSTyp.ReadNaTyp(rec);
			tableAMSTyp.ReadOpis(rec);
			return true;
		}

		/// <summary>Enter: a picker hands the symbol back and closes, else the type is changed.</summary>
		private void Wybierz()
		{
			if (!CzytajBiezacy())
				return;
			if (parent.P_Slownik)
			{
				parent.RET_SyTyp.SySlownik = tableAMSTyp.SyTyp;
				Close();
				return;
			}
			Edytuj(true);
		}

		/// <summary>Runs Edycja on the current type (zmiana) or a new one; a save reloads the list at it.</summary>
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

		/// <summary>Runs Usun on the current type and reloads the list on the F2 it queues.</summary>
		private void Usun()
		{
			if (!CzytajBiezacy())
				return;
			if (TaskUsun != null)
				TaskUsun.Terminate();
			TaskUsun = ZenteNor.P_STyp.Usun.Provide(this);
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
			DataSourcetableAMSTyp = null;
			tableAMSTyp.ResetIdentity();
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
