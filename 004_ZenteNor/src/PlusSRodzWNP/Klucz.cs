/*
 * Shows a three-item list of orderings as a modal dialog over the owning list. When the dialog
 * opens, the item matching parent.parent.v0_klucz is selected. Enter or a double-click stores the
 * choice there, queues a view refresh and closes. Escape closes with nothing changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusSRodzWNP
{
	/// <summary>
	/// The order of the kinds list (F9), as the kinds dictionary PlusSDSP's Klucz: offers the keys
	/// of TableAMRodzWNP.GetKey (1 symbols, 2 names, 3 groups) standing at the dictionary's
	/// v0_klucz; O.K. (Enter) sets v0_klucz and has the list refresh itself in that order, which
	/// Wydruk also prints in; Esc changes nothing.
	/// </summary>
	public class Klucz : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		private ListBox lista;

		public Klucz()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public Klucz(Obsluga_wykazu parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		private void InitializeComponent()
		{
			lista = new ListBox();
			lista.Items.AddRange(new object[] { "Symbolami", "Nazwami", "Grupami" });
			lista.Dock = DockStyle.Fill;
			lista.KeyDown += delegate(object sender, KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Enter) { e.Handled = true; Wybierz(); }
				if (e.KeyCode == Keys.Escape) { e.Handled = true; Close(); }
			};
			lista.DoubleClick += delegate { Wybierz(); };
			Controls.Add(lista);
			ClientSize = new Size(200, 70);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Kolejność";
		}

		public static Klucz Provide(Obsluga_wykazu parentControl)
		{
			return new Klucz(parentControl);
		}

		private void Wybierz()
		{
			// The index 0..2 becomes 1..3, so the third item stores 3; with no item selected,
			// SelectedIndex is -1 and 0 is stored.
			parent.parent.v0_klucz = lista.SelectedIndex + 1;
			Keyboard.KeyPut(EventDefs.EventViewRefresh);
			Close();
		}

		private void InitializeForm()
		{
			int klucz = parent.parent.v0_klucz;
			// A stored value outside 1..3, such as 0 or 5, falls back to the first item; 2 selects
			// index 1.
			lista.SelectedIndex = klucz >= 1 && klucz <= lista.Items.Count ? klucz - 1 : 0;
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
			// Both OnClosed and CloseForm lead here, so the IsTerminating flag lets the shutdown
			// steps run only once.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			executionControl.IsActive = false;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// This is set before Terminate so that CloseForm does not call Close again on a form
			// that is already closing.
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
