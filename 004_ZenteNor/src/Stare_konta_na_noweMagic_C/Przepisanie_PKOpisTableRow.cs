using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
	/// <summary>
	/// One row of Przepisanie_PKOpis's grid, which no file holds: written from what the window binds into
	/// the selected row (the editors of the year, month, subject, account side and extra key, read-only in
	/// select mode) and as the folder's grid rows (PrzepisanieTableRow): it shows its record and, entered,
	/// makes it the current one.
	/// </summary>
	public class Przepisanie_PKOpisTableRow : UserControl
	{
		public int RowNumber;
		private Przepisanie_PKOpisTable parentTable;

		public NumberEditor EdittablePK_Odpis_Rok_Rok;
		public NumberEditor EdittablePK_Odpis_Mies_Miesiac;
		public TextEditor EdittablePK_Odpis_Przedmiot;
		public TextEditor EdittablePK_Odpis_StrKonta_Strona_Ksiegowa;
		public TextEditor EdittablePK_Odpis_DodKlucz;

		public Przepisanie_PKOpisTableRow()
		{
			InitializeComponent();
		}

		public virtual Przepisanie_PKOpisTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		private void Przepisanie_PKOpisTableRow_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit && Table.parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		/// <summary>
		/// Shows record RowNumber of the grid, or hides the row past the last one.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				EdittablePK_Odpis_Rok_Rok.SetValueIfDifferent(Table.tablePK_Odpis.Rok.Rok);
				EdittablePK_Odpis_Mies_Miesiac.SetValueIfDifferent(Table.tablePK_Odpis.Mies.Miesiac);
				EdittablePK_Odpis_Przedmiot.SetTextIfDifferent(Table.tablePK_Odpis.Przedmiot);
				EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.SetTextIfDifferent(Table.tablePK_Odpis.StrKonta.Strona_Ksiegowa);
				EdittablePK_Odpis_DodKlucz.SetTextIfDifferent(Table.tablePK_Odpis.DodKlucz);
				Visible = true;
			}
			else
			{
				Visible = false;
			}
		}

		public virtual void SelectRow(bool selected)
		{
			if (selected && Table.parentTask.ContainsFocus)
			{
				Visible = true;
				Runtime.Focus(this);
			}
			BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.None;
		}

		private static void Place(Control editor, string name, int x, int width, int tabIndex)
		{
			editor.Name = name;
			editor.BackColor = SystemColors.ButtonFace;
			editor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			editor.Location = new Point(x, 3);
			editor.Size = new Size(width, 16);
			editor.TabIndex = tabIndex;
		}

		private void InitializeComponent()
		{
			EdittablePK_Odpis_Rok_Rok = new NumberEditor();
			EdittablePK_Odpis_Mies_Miesiac = new NumberEditor();
			EdittablePK_Odpis_Przedmiot = new TextEditor();
			EdittablePK_Odpis_StrKonta_Strona_Ksiegowa = new TextEditor();
			EdittablePK_Odpis_DodKlucz = new TextEditor();
			SuspendLayout();
			Place(EdittablePK_Odpis_Rok_Rok, "EdittablePK_Odpis_Rok_Rok", 4, 38, 1);
			EdittablePK_Odpis_Rok_Rok.Maximum = 9999;
			Place(EdittablePK_Odpis_Mies_Miesiac, "EdittablePK_Odpis_Mies_Miesiac", 49, 21, 2);
			EdittablePK_Odpis_Mies_Miesiac.Maximum = 99;
			Place(EdittablePK_Odpis_Przedmiot, "EdittablePK_Odpis_Przedmiot", 84, 28, 3);
			Place(EdittablePK_Odpis_StrKonta_Strona_Ksiegowa, "EdittablePK_Odpis_StrKonta_Strona_Ksiegowa", 125, 28, 4);
			Place(EdittablePK_Odpis_DodKlucz, "EdittablePK_Odpis_DodKlucz", 160, 120, 5);
			Controls.Add(EdittablePK_Odpis_Rok_Rok);
			Controls.Add(EdittablePK_Odpis_Mies_Miesiac);
			Controls.Add(EdittablePK_Odpis_Przedmiot);
			Controls.Add(EdittablePK_Odpis_StrKonta_Strona_Ksiegowa);
			Controls.Add(EdittablePK_Odpis_DodKlucz);
			Name = "Przepisanie_PKOpisTableRow";
			Size = new Size(290, 23);
			Enter += new EventHandler(Przepisanie_PKOpisTableRow_Enter);
			ResumeLayout(false);
		}
	}
}
