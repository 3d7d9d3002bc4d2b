using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	/// <summary>
	/// The list of the document's component parts (CzSklaDok_KOP rows of PAR_Rok, PAR_GrNum,
	/// PAR_Nr_Dok). Enter changes the current part, F4 adds one (Edycja); a list without parts
	/// starts with a new one, and while the user answers yes to adding another part (vs_daj_F4)
	/// the next one follows. A saved part (v0_modyfikacja) reloads the list. Esc closes it.
	/// </summary>
	public class Obsluga_wykazu : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusF5_Czesci_skladowe_DOK parent;
		/// <summary>The current part, read in full before Edycja changes it.</summary>
		public TableCzSklaDok_KOP tableCzSklaDok_KOP = new TableCzSklaDok_KOP();
		private DataEngine DataSourcetableCzSklaDok_KOP;
		private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();
		/// <summary>True while the list holds at least one part.</summary>
		public virtual DataTak_Nie_P V_Sa_rekordy { get { return data_V_Sa_rekordy; } }
		public Edycja TaskEdycja;
		private ListView lista;

		public Obsluga_wykazu()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Obsluga_wykazu(PlusF5_Czesci_skladowe_DOK parentControl)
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
			lista.Columns.Add("Nr", 50);
			lista.Columns.Add("Nazwa", 260);
			lista.Columns.Add("Ilość", 60);
			lista.Columns.Add("Wartość", 110);
			lista.Columns.Add("Umorzenie", 110);
			// The window takes the keys before the list: Mono's ListView reads a key's code as a letter
			// and moves to the next row starting with it (F3 as 'r') before its KeyDown is raised.
			KeyPreview = true;
			KeyDown += new KeyEventHandler(Lista_KeyDown);
			lista.DoubleClick += delegate { Edytuj(true); };
			Controls.Add(lista);
			ClientSize = new Size(620, 320);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Części składowe  (Enter - zmiana, F4 - dopisanie, Esc - koniec)";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_V_Sa_rekordy.Register(reflect, "V_Sa_rekordy");
			tableCzSklaDok_KOP.RegisterRokS(reflect);
			tableCzSklaDok_KOP.RegisterGrNum(reflect);
			tableCzSklaDok_KOP.RegisterNrDok(reflect);
			tableCzSklaDok_KOP.RegisterNrCzSkl(reflect);
		}

		public static Obsluga_wykazu Provide(PlusF5_Czesci_skladowe_DOK parentControl)
		{
			return new Obsluga_wykazu(parentControl);
		}

		private void InitDatabase()
		{
			tableCzSklaDok_KOP.SetFields("Rok,Miesiac,KRST,DSP,NrInw,SyDok,RokS,GrNum,NrDok,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
			tableCzSklaDok_KOP.CreateTable();
			tableCzSklaDok_KOP.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			tableCzSklaDok_KOP.SetOrder(tableCzSklaDok_KOP.GetKey(4, true));
			DataSourcetableCzSklaDok_KOP = tableCzSklaDok_KOP.GetSource();
		}

		/// <summary>Reads the parts of the document into the list.</summary>
		private void Wczytaj()
		{
			DataSourcetableCzSklaDok_KOP.AddQuery("RokSMin", tableCzSklaDok_KOP.PrepareRokS((decimal)parent.PAR_Rok.Rok));
			DataSourcetableCzSklaDok_KOP.AddQuery("GrNumMin", tableCzSklaDok_KOP.PrepareGrNum(parent.PAR_GrNum));
			DataSourcetableCzSklaDok_KOP.AddQuery("NrDokMin", tableCzSklaDok_KOP.PrepareNrDok((decimal)parent.PAR_Nr_Dok.NR_dokumentu));
			DataSourcetableCzSklaDok_KOP.ReinitSource();
			int biezacy = lista.SelectedIndices.Count > 0 ? lista.SelectedIndices[0] : 0;
			lista.Items.Clear();
			TableCzSklaDok_KOP czesc = new TableCzSklaDok_KOP();
			for (int row = 0; DataSourcetableCzSklaDok_KOP.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableCzSklaDok_KOP.ReadRow(row);
				czesc.ReadNrCzSkl(rec);
				czesc.ReadNazwa(rec);
				czesc.ReadIlo(rec);
				czesc.ReadWPBrutto(rec);
				czesc.ReadUmNarast(rec);
				ListViewItem item = lista.Items.Add(Language.Str(czesc.NrCzSkl.NrCzSkl, czesc.NrCzSkl.FormatNrCzSkl));
				item.SubItems.Add(Strings.STrim(czesc.Nazwa.NZ_asortymentu));
				item.SubItems.Add(czesc.Ilo.ToString());
				item.SubItems.Add(czesc.WPBrutto.wartosc.ToString("N2"));
				item.SubItems.Add(czesc.UmNarast.wartosc.ToString("N2"));
				item.Tag = row;
			}
			V_Sa_rekordy.Tak_Nie_P = lista.Items.Count > 0;
			if (lista.Items.Count > 0)
			{
				ListViewItem item = lista.Items[Math.Min(biezacy, lista.Items.Count - 1)];
				item.Selected = item.Focused = true;
				item.EnsureVisible();
			}
		}

		/// <summary>
		/// Runs Edycja on the current part (zmiana) or on a new one, again while the user asks for
		/// another part, and reloads the list after a save.
		/// </summary>
		private void Edytuj(bool zmiana)
		{
			do
			{
				tableCzSklaDok_KOP.ResetIdentity();
				if (zmiana)
				{
					if (lista.SelectedItems.Count == 0)
						return;
					DataRowView rec = DataSourcetableCzSklaDok_KOP.ReadRow((int)lista.SelectedItems[0].Tag);
					tableCzSklaDok_KOP.ReadIdentity(rec);
					tableCzSklaDok_KOP.ReadRok(rec);
					tableCzSklaDok_KOP.ReadMiesiac(rec);
					tableCzSklaDok_KOP.ReadKRST(rec);
					tableCzSklaDok_KOP.ReadDSP(rec);
					tableCzSklaDok_KOP.ReadNrInw(rec);
					tableCzSklaDok_KOP.ReadSyDok(rec);
					tableCzSklaDok_KOP.ReadRokS(rec);
					tableCzSklaDok_KOP.ReadGrNum(rec);
					tableCzSklaDok_KOP.ReadNrDok(rec);
					tableCzSklaDok_KOP.ReadNrCzSkl(rec);
					tableCzSklaDok_KOP.ReadNazwa(rec);
					tableCzSklaDok_KOP.ReadIlo(rec);
					tableCzSklaDok_KOP.ReadCena(rec);
					tableCzSklaDok_KOP.ReadWPBrutto(rec);
					tableCzSklaDok_KOP.ReadUmNarast(rec);
					tableCzSklaDok_KOP.ReadSDostaw(rec);
					tableCzSklaDok_KOP.ReadWskRozchCalk(rec);
					tableCzSklaDok_KOP.ReadDzZakup(rec);
					tableCzSklaDok_KOP.ReadDzPrzych(rec);
					tableCzSklaDok_KOP.ReadDzRozch(rec);
					tableCzSklaDok_KOP.ReadDzEkspl(rec);
					tableCzSklaDok_KOP.ReadRokProd(rec);
					tableCzSklaDok_KOP.ReadMcProd(rec);
					tableCzSklaDok_KOP.ReadNrFabr(rec);
					tableCzSklaDok_KOP.ReadOpis1(rec);
					tableCzSklaDok_KOP.ReadOpis2(rec);
				}
				parent.vs_daj_F4 = false;
				parent.v0_modyfikacja = false;
				if (TaskEdycja != null)
					TaskEdycja.Terminate();
				TaskEdycja = Edycja.Provide(this);
				TaskEdycja.Run(zmiana);
				if (parent.v0_modyfikacja)
					Wczytaj();
				zmiana = false;
			} while (parent.vs_daj_F4);
		}

		private void Lista_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:
					Edytuj(true);
					break;
				case Keys.F4:
				case Keys.Insert:
					Edytuj(false);
					break;
				case Keys.Escape:
					Close();
					break;
				default:
					return;
			}
			e.Handled = true;
		}

		/// <summary>Reads the list; a document without parts starts with a new part.</summary>
		private void InitializeForm()
		{
			InitDatabase();
			Wczytaj();
			if (!V_Sa_rekordy.Tak_Nie_P)
				Edytuj(false);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, false, true);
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
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableCzSklaDok_KOP = null;
			tableCzSklaDok_KOP.ResetIdentity();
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
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskEdycja != null)
				TaskEdycja.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
