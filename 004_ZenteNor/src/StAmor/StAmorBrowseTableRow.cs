using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.StAmor
{
	/// <summary>
	/// One slot of the depreciation-rate grid: the class, the kind of use DSP, the class name and the
	/// rates from and to. The slot shows the rate at RowNumber; the list changes rates through its
	/// edit form, not here.
	/// </summary>
	public class StAmorBrowseTableRow : UserControl
	{
		public int RowNumber;
		private StAmorBrowseTable parentTable;
		public NumberEditor EdittableStAmor_KRST_KRST;
		public TextEditor EdittableStAmor_DSP_DSP;
		public TextEditor EdittableAMSKRSTLink10_Nazwa1;
		public NumberEditor EdittableStAmor_StopaOdd_Odsetek;
		public NumberEditor EdittableStAmor_StopaDoo_Odsetek;
		private Label borderLabelTop;
		private Label borderLabelBottom;

		public StAmorBrowseTableRow()
		{
			InitializeComponent();
		}

		public virtual StAmorBrowseTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		private StAmorBrowse parentTask
		{
			get { return Table.parentTask; }
		}

		private void Row_Enter(object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		/// <summary>Shows the rate at RowNumber; with none there the slot is hidden.</summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				EdittableStAmor_KRST_KRST.SetValueIfDifferent(Table.tableStAmor.KRST.KRST);
				EdittableStAmor_DSP_DSP.SetTextIfDifferent(Table.tableStAmor.DSP.DSP);
				EdittableAMSKRSTLink10_Nazwa1.SetTextIfDifferent(Table.tableAMSKRSTLink10.Nazwa1);
				EdittableStAmor_StopaOdd_Odsetek.SetValueIfDifferent(Table.tableStAmor.StopaOdd._Odsetek);
				EdittableStAmor_StopaDoo_Odsetek.SetValueIfDifferent(Table.tableStAmor.StopaDoo._Odsetek);
				Visible = true;
			}
			else
			{
				Visible = false;
			}
		}

		/// <summary>The selected slot has flat borders, the others sunken ones.</summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected && parentTask.ContainsFocus)
			{
				Visible = true;
				Runtime.Focus(this);
			}
			// Else this slot takes the focus with the window (a list built again stands on the saved row).
			else if (selected && Visible)
				Table.ActiveControl = this;
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabelTop.BorderStyle = style;
			borderLabelBottom.BorderStyle = style;
		}

		private static Label BorderLabel(int y)
		{
			Label label = new Label();
			label.AutoSize = false;
			label.Location = new Point(0, y);
			label.Size = new Size(634, 2);
			label.BorderStyle = BorderStyle.Fixed3D;
			return label;
		}

		private void Editor(Control editor, string name, int x, int width)
		{
			editor.Name = name;
			editor.Location = new Point(x, 3);
			editor.Size = new Size(width, 16);
			editor.Enabled = false;
			editor.TabStop = false;
			Controls.Add(editor);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			borderLabelTop = BorderLabel(-1);
			borderLabelBottom = BorderLabel(22);
			Controls.Add(borderLabelTop);
			Controls.Add(borderLabelBottom);
			EdittableStAmor_KRST_KRST = new NumberEditor();
			Editor(EdittableStAmor_KRST_KRST, "EdittableStAmor_KRST_KRST", 4, 40);
			EdittableStAmor_KRST_KRST.TextAlign = ContentAlignment.MiddleRight;
			EdittableStAmor_DSP_DSP = new TextEditor();
			Editor(EdittableStAmor_DSP_DSP, "EdittableStAmor_DSP_DSP", 50, 35);
			EdittableAMSKRSTLink10_Nazwa1 = new TextEditor();
			Editor(EdittableAMSKRSTLink10_Nazwa1, "EdittableAMSKRSTLink10_Nazwa1", 90, 375);
			EdittableAMSKRSTLink10_Nazwa1.ReadOnly = true;
			EdittableStAmor_StopaOdd_Odsetek = new NumberEditor();
			Editor(EdittableStAmor_StopaOdd_Odsetek, "EdittableStAmor_StopaOdd_Odsetek", 470, 80);
			EdittableStAmor_StopaOdd_Odsetek.TextAlign = ContentAlignment.MiddleRight;
			EdittableStAmor_StopaDoo_Odsetek = new NumberEditor();
			Editor(EdittableStAmor_StopaDoo_Odsetek, "EdittableStAmor_StopaDoo_Odsetek", 555, 80);
			EdittableStAmor_StopaDoo_Odsetek.TextAlign = ContentAlignment.MiddleRight;
			Size = new Size(636, 23);
			Enter += new System.EventHandler(Row_Enter);
			ResumeLayout(false);
		}
	}
}
