using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.SlownikPodgrupKRST
{
	/// <summary>
	/// One slot of the subgroup grid: the subgroup symbol and its name. The slot shows the subgroup at
	/// RowNumber; the list changes subgroups through its edit form, not here.
	/// </summary>
	public class BrowsePodgrupKRSTTableRow : UserControl
	{
		public int RowNumber;
		private BrowsePodgrupKRSTTable parentTable;
		public NumberEditor EdittableSPodGr_SyPodgr_SyPodgr;
		public TextEditor EdittableSPodGr_Nazwa_S_Opis;
		private Label borderLabelTop;
		private Label borderLabelBottom;

		public BrowsePodgrupKRSTTableRow()
		{
			InitializeComponent();
		}

		public virtual BrowsePodgrupKRSTTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		private BrowsePodgrupKRST parentTask
		{
			get { return Table.parentTask; }
		}

		private void Row_Enter(object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		/// <summary>Shows the subgroup at RowNumber; with none there the slot is hidden.</summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				EdittableSPodGr_SyPodgr_SyPodgr.SetValueIfDifferent(Table.tableSPodGr.SyPodgr.SyPodgr);
				EdittableSPodGr_Nazwa_S_Opis.SetTextIfDifferent(Table.tableSPodGr.Nazwa.S_Opis);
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
			label.Size = new Size(480, 2);
			label.BorderStyle = BorderStyle.Fixed3D;
			return label;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			EdittableSPodGr_SyPodgr_SyPodgr = new NumberEditor();
			EdittableSPodGr_SyPodgr_SyPodgr.Name = "EdittableSPodGr_SyPodgr_SyPodgr";
			EdittableSPodGr_SyPodgr_SyPodgr.Location = new Point(4, 3);
			EdittableSPodGr_SyPodgr_SyPodgr.Size = new Size(55, 16);
			EdittableSPodGr_SyPodgr_SyPodgr.Enabled = false;
			EdittableSPodGr_SyPodgr_SyPodgr.TabStop = false;
			EdittableSPodGr_SyPodgr_SyPodgr.TextAlign = ContentAlignment.MiddleRight;
			EdittableSPodGr_Nazwa_S_Opis = new TextEditor();
			EdittableSPodGr_Nazwa_S_Opis.Name = "EdittableSPodGr_Nazwa_S_Opis";
			EdittableSPodGr_Nazwa_S_Opis.Location = new Point(70, 3);
			EdittableSPodGr_Nazwa_S_Opis.Size = new Size(405, 16);
			EdittableSPodGr_Nazwa_S_Opis.Enabled = false;
			EdittableSPodGr_Nazwa_S_Opis.TabStop = false;
			EdittableSPodGr_Nazwa_S_Opis.ReadOnly = true;
			borderLabelTop = BorderLabel(-1);
			borderLabelBottom = BorderLabel(22);
			Controls.Add(borderLabelTop);
			Controls.Add(borderLabelBottom);
			Controls.Add(EdittableSPodGr_SyPodgr_SyPodgr);
			Controls.Add(EdittableSPodGr_Nazwa_S_Opis);
			Size = new Size(482, 23);
			Enter += new System.EventHandler(Row_Enter);
			ResumeLayout(false);
		}
	}
}
