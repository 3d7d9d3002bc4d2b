using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.XSlAnal
{
	/// <summary>
	/// The list of the persons of the dictionary PAR_SySlow (XKOP rows, in short-name order), placed
	/// on the caller's code RET_SlAnal. Enter (or a double click) picks the current person's record
	/// number and short name into RET_SlAnal and RET_SlAnalNazwa and closes the list; Esc closes it
	/// and keeps them.
	/// </summary>
	public class XKOP_Obsluga : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public XSlAnal parent;
		public TableXKOP tableXKOP = new TableXKOP();
		private DataEngine DataSourcetableXKOP;
		private ListView lista;

		public XKOP_Obsluga()
		{
			InitializeComponent();
			RegisterFields();
		}

		public XKOP_Obsluga(XSlAnal parentControl)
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
			lista.Columns.Add("Nr ewid.", 90);
			lista.Columns.Add("Nazwa", 280);
			// The window takes the keys before the list: Mono's ListView reads a key's code as a letter
			// and moves to the next row starting with it (F3 as 'r') before its KeyDown is raised.
			KeyPreview = true;
			KeyDown += new KeyEventHandler(Lista_KeyDown);
			lista.DoubleClick += delegate { Wybierz(); };
			Controls.Add(lista);
			ClientSize = new Size(400, 320);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Osoby  (Enter - wybór, Esc - koniec)";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableXKOP.RegisterSySlow(reflect);
			tableXKOP.RegisterNrEwid(reflect);
			tableXKOP.RegisterNazwaSkr(reflect);
		}

		public static XKOP_Obsluga Provide(XSlAnal parentControl)
		{
			return new XKOP_Obsluga(parentControl);
		}

		private void InitDatabase()
		{
			tableXKOP.SetFields("SySlow,NrEwid,NazwaSkr");
			tableXKOP.CreateTable();
			tableXKOP.SetWhereFilter("(SySlow = @SySlowMin)");
			tableXKOP.SetOrder(tableXKOP.GetKey(2, true));
			DataSourcetableXKOP = tableXKOP.GetSource();
		}

		/// <summary>Reads the entries of the dictionary and places the list on RET_SlAnal.</summary>
		private void Wczytaj()
		{
			DataSourcetableXKOP.AddQuery("SySlowMin", tableXKOP.PrepareSySlow(parent.PAR_SySlow));
			DataSourcetableXKOP.ReinitSource();
			lista.Items.Clear();
			TableXKOP pozycja = new TableXKOP();
			int biezacy = 0;
			for (int row = 0; DataSourcetableXKOP.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableXKOP.ReadRow(row);
				pozycja.ReadSySlow(rec);
				pozycja.ReadNrEwid(rec);
				pozycja.ReadNazwaSkr(rec);
				ListViewItem item = lista.Items.Add(Strings.STrim(Language.Str(pozycja.NrEwid, pozycja.FormatNrEwid)));
				item.SubItems.Add(Strings.STrim(pozycja.NazwaSkr));
				item.Tag = row;
				if (Strings.StrEquals(Strings.STrim(Language.Str(pozycja.NrEwid, pozycja.FormatNrEwid)), Strings.STrim(parent.RET_SlAnal)))
					biezacy = row;
			}
			if (lista.Items.Count > 0)
			{
				ListViewItem item = lista.Items[biezacy];
				item.Selected = item.Focused = true;
				item.EnsureVisible();
			}
		}

		/// <summary>The current entry's code and name go back to the caller; the list closes.</summary>
		private void Wybierz()
		{
			if (lista.SelectedItems.Count == 0)
				return;
			DataRowView rec = DataSourcetableXKOP.ReadRow((int)lista.SelectedItems[0].Tag);
			tableXKOP.ReadIdentity(rec);
			tableXKOP.ReadSySlow(rec);
			tableXKOP.ReadNrEwid(rec);
			tableXKOP.ReadNazwaSkr(rec);
			parent.RET_SlAnal = Strings.STrim(Language.Str(tableXKOP.NrEwid, tableXKOP.FormatNrEwid));
			parent.RET_SlAnalNazwa = tableXKOP.NazwaSkr;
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
			DataSourcetableXKOP = null;
			tableXKOP.ResetIdentity();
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
