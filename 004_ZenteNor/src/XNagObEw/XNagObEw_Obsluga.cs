using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.XNagObEw
{
	/// <summary>
	/// The list of the ledger's dictionaries (XNagObEw rows of the categories vKatOd to vKatDo, in
	/// symbol order), placed on the caller's symbol RET_SySlow. Enter (or a double click) picks the
	/// current dictionary into RET_SySlow and closes the list; Esc closes it and keeps the symbol.
	/// </summary>
	public class XNagObEw_Obsluga : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public XNagObEw parent;
		public TableXNagObEw tableXNagObEw = new TableXNagObEw();
		private DataEngine DataSourcetableXNagObEw;
		private ListView lista;

		public XNagObEw_Obsluga()
		{
			InitializeComponent();
			RegisterFields();
		}

		public XNagObEw_Obsluga(XNagObEw parentControl)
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
			lista.Columns.Add("Symbol", 60);
			lista.Columns.Add("Kat.", 40);
			lista.Columns.Add("Nazwa słownika", 280);
			// The window takes the keys before the list: Mono's ListView reads a key's code as a letter
			// and moves to the next row starting with it (F3 as 'r') before its KeyDown is raised.
			KeyPreview = true;
			KeyDown += new KeyEventHandler(Lista_KeyDown);
			lista.DoubleClick += delegate { Wybierz(); };
			Controls.Add(lista);
			ClientSize = new Size(400, 320);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Słowniki  (Enter - wybór, Esc - koniec)";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableXNagObEw.RegisterSySlow(reflect);
			tableXNagObEw.RegisterKategoria(reflect);
			tableXNagObEw.RegisterNzSlow(reflect);
		}

		public static XNagObEw_Obsluga Provide(XNagObEw parentControl)
		{
			return new XNagObEw_Obsluga(parentControl);
		}

		private void InitDatabase()
		{
			tableXNagObEw.SetFields("SySlow,Kategoria,NzSlow");
			tableXNagObEw.CreateTable();
			tableXNagObEw.SetWhereFilter("(Kategoria >= @KategoriaMin) AND (Kategoria <= @KategoriaMax)");
			tableXNagObEw.SetOrder(tableXNagObEw.GetKey(1, true));
			DataSourcetableXNagObEw = tableXNagObEw.GetSource();
		}

		/// <summary>Reads the dictionaries of the category range and places the list on RET_SySlow.</summary>
		private void Wczytaj()
		{
			DataSourcetableXNagObEw.AddQuery("KategoriaMin", tableXNagObEw.PrepareKategoria(parent.vKatOd));
			DataSourcetableXNagObEw.AddQuery("KategoriaMax", tableXNagObEw.PrepareKategoria(parent.vKatDo));
			DataSourcetableXNagObEw.ReinitSource();
			lista.Items.Clear();
			TableXNagObEw slownik = new TableXNagObEw();
			int biezacy = 0;
			for (int row = 0; DataSourcetableXNagObEw.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableXNagObEw.ReadRow(row);
				slownik.ReadSySlow(rec);
				slownik.ReadKategoria(rec);
				slownik.ReadNzSlow(rec);
				ListViewItem item = lista.Items.Add(slownik.SySlow);
				item.SubItems.Add(slownik.Kategoria);
				item.SubItems.Add(Strings.STrim(slownik.NzSlow));
				item.Tag = row;
				if (Strings.StrEquals(Strings.STrim(slownik.SySlow), Strings.STrim(parent.RET_SySlow)))
					biezacy = row;
			}
			if (lista.Items.Count > 0)
			{
				ListViewItem item = lista.Items[biezacy];
				item.Selected = item.Focused = true;
				item.EnsureVisible();
			}
		}

		/// <summary>The current dictionary's symbol goes back to the caller; the list closes.</summary>
		private void Wybierz()
		{
			if (lista.SelectedItems.Count == 0)
				return;
			DataRowView rec = DataSourcetableXNagObEw.ReadRow((int)lista.SelectedItems[0].Tag);
			tableXNagObEw.ReadIdentity(rec);
			tableXNagObEw.ReadSySlow(rec);
			tableXNagObEw.ReadKategoria(rec);
			tableXNagObEw.ReadNzSlow(rec);
			parent.RET_SySlow = tableXNagObEw.SySlow;
			Close();
		}

		private void Lista_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:
					Wybierz();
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
			executionControl.IsActive = false;
			CloseForm();
			DataSourcetableXNagObEw = null;
			tableXNagObEw.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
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
	}
}
