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
	/// The list of the analytic dictionary PAR_SySlow of the ledger period vOkresO (XSlAnal rows, in
	/// code order), placed on the caller's code RET_SlAnal. Enter (or a double click) picks the
	/// current entry's code and short name into RET_SlAnal and RET_SlAnalNazwa and closes the list;
	/// Esc closes it and keeps them.
	/// </summary>
	public class XSlAnal_Obsluga : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public XSlAnal parent;
		public TableXSlAnal tableXSlAnal = new TableXSlAnal();
		private DataEngine DataSourcetableXSlAnal;
		private ListView lista;

		public XSlAnal_Obsluga()
		{
			InitializeComponent();
			RegisterFields();
		}

		public XSlAnal_Obsluga(XSlAnal parentControl)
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
			lista.Columns.Add("Symbol", 120);
			lista.Columns.Add("Nazwa", 280);
			// The window takes the keys before the list: Mono's ListView reads a key's code as a letter
			// and moves to the next row starting with it (F3 as 'r') before its KeyDown is raised.
			KeyPreview = true;
			KeyDown += new KeyEventHandler(Lista_KeyDown);
			lista.DoubleClick += delegate { Wybierz(); };
			Controls.Add(lista);
			ClientSize = new Size(400, 320);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Słownik analityczny  (Enter - wybór, Esc - koniec)";
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableXSlAnal.RegisterOkresO(reflect);
			tableXSlAnal.RegisterSySlow(reflect);
			tableXSlAnal.RegisterSyAnal(reflect);
			tableXSlAnal.RegisterNazwaSkr(reflect);
		}

		public static XSlAnal_Obsluga Provide(XSlAnal parentControl)
		{
			return new XSlAnal_Obsluga(parentControl);
		}

		private void InitDatabase()
		{
			tableXSlAnal.SetFields("OkresO,SySlow,SyAnal,NazwaSkr");
			tableXSlAnal.CreateTable();
			tableXSlAnal.SetWhereFilter("(OkresO = @OkresOMin) AND (SySlow = @SySlowMin)");
			tableXSlAnal.SetOrder(tableXSlAnal.GetKey(1, true));
			DataSourcetableXSlAnal = tableXSlAnal.GetSource();
		}

		/// <summary>Reads the entries of the dictionary and places the list on RET_SlAnal.</summary>
		private void Wczytaj()
		{
			DataSourcetableXSlAnal.AddQuery("OkresOMin", tableXSlAnal.PrepareOkresO((decimal)parent.vOkresO));
			DataSourcetableXSlAnal.AddQuery("SySlowMin", tableXSlAnal.PrepareSySlow(parent.PAR_SySlow));
			DataSourcetableXSlAnal.ReinitSource();
			lista.Items.Clear();
			TableXSlAnal pozycja = new TableXSlAnal();
			int biezacy = 0;
			for (int row = 0; DataSourcetableXSlAnal.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableXSlAnal.ReadRow(row);
				pozycja.ReadOkresO(rec);
				pozycja.ReadSySlow(rec);
				pozycja.ReadSyAnal(rec);
				pozycja.ReadNazwaSkr(rec);
				ListViewItem item = lista.Items.Add(Strings.STrim(pozycja.SyAnal));
				item.SubItems.Add(Strings.STrim(pozycja.NazwaSkr));
				item.Tag = row;
				if (Strings.StrEquals(Strings.STrim(pozycja.SyAnal), Strings.STrim(parent.RET_SlAnal)))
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
			DataRowView rec = DataSourcetableXSlAnal.ReadRow((int)lista.SelectedItems[0].Tag);
			tableXSlAnal.ReadIdentity(rec);
			tableXSlAnal.ReadOkresO(rec);
			tableXSlAnal.ReadSySlow(rec);
			tableXSlAnal.ReadSyAnal(rec);
			tableXSlAnal.ReadNazwaSkr(rec);
			parent.RET_SlAnal = tableXSlAnal.SyAnal;
			parent.RET_SlAnalNazwa = tableXSlAnal.NazwaSkr;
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
			DataSourcetableXSlAnal = null;
			tableXSlAnal.ResetIdentity();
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
