/*
 * Lets the user browse and edit one table's records in a grid on a modal form, storing the
 * selected record when the user moves off it or closes the form. Run creates the execution control
 * and shows the dialog, and InitializeForm restricts the source to a 43-column list, sorts and
 * opens it, then fills the grid. RowLoadData saves the row left through RowFinalize and reads
 * every listed column of the new row into tableWydrKart. That single buffer is both edited by the
 * editors and written by RowFinalize. Terminate does the last save and clears the source, and
 * guards itself against the re-entry that closing the window causes.
 */
namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// Browse of table No. 208 (WydrKart): its rows in key order in the grid Browse_WydrKartTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_WydrKart : Form
    {
        /// <summary>
        /// Created in Run only; every method that reads it depends on Run running before it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null before InitDatabase, when GetSource returns none, and again after Terminate.
        /// </summary>
        public DataEngine DataSourcetableWydrKart;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableWydrKart tableWydrKart = new RalsaDex.TableWydrKart();

        private Browse_WydrKartTable TableBrowse_WydrKart;

        public Browse_WydrKart()
        {
            // Builds the grid, so it precedes the line that sets the grid's parentTask to this
            // form.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_WydrKart.parentTask = this;
        }

        public Browse_WydrKart(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_WydrKart Provide(iBrows_150_211 parentControl)
        {
            return new Browse_WydrKart(parentControl);
        }

        private void InitDatabase()
        {
            // Lists the 43 columns the source carries and has to come before CreateTable. The
            // column named with a dot is written in brackets here and read by ReadKonstr_.
            // RowLoadData reads these columns in the same order, so adding or removing one means
            // changing both places.
            tableWydrKart.SetFields("Operator,SymbolWydr,Nazwa,CzyDomyslny,OpisKart,Wymiar,[Konstr.],Wyposaz,Inwentaryzacja,Powierzchnia,Kubatura,Pojemnosc,NazwaZakladu,NazwaStankosz,NazwaMatOdp,Dostawca,RodzMaj,GospWyk,Typ,RodzajIGrupaWNP,Sezonowosc,IloscKontMPK,DataZakupu,DataPrzychodu,DataRozchodu,DataPrzyjDoEkspl,DataInwent,DataPrzeceny,WartosciIUmorzenia,OdpisyFaktOgolne,OdpisyFaktMies,ParametryOdp,PotencStawki,DekretKontMPK,CzSklad,OpisCzSklad,DatyCzSklad,DokumentyArch,DokumRokuUb,DokumRokuBiez,Notatnik,OpisPojazdu,OpisUbezp");
            tableWydrKart.CreateTable();
            tableWydrKart.SetWhereFilter("");
            // Sorted by the key from GetKey(1, true). This method is also rerun after an insert so
            // the new record appears in that order.
            tableWydrKart.SetOrder(tableWydrKart.GetKey(1, true));
            DataSourcetableWydrKart = tableWydrKart.GetSource();
            // InitSource runs only if a source was obtained.
            if (DataSourcetableWydrKart != null)
            {
                DataSourcetableWydrKart.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableWydrKart.RowCount() == 0)
            {
                // A table with no rows gets a blank row in temporary insert mode before the grid
                // loads, so the first record can be typed in.
                DataSourcetableWydrKart.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_WydrKart.LoadData();
            // || makes FetchData depend on InitializeTable(true) succeeding. Either failing ends
            // the form through Terminate.
            if (!TableBrowse_WydrKart.InitializeTable(true) || !TableBrowse_WydrKart.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The control exists only from here on. InitializeForm and Terminate are passed to it
            // before ShowDialog displays the form modally.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The edits of the row being left are still in tableWydrKart, so they are saved before
            // ResetIdentity and the reads below overwrite the buffer.
            RowFinalize();
            tableWydrKart.ResetIdentity();
            // Assigned before any return, so RowFinalize will later target this row number even
            // when nothing is read.
            executionControl.CurrentDataRow = RowNumber;
            // The blank row 0 in create mode has no stored data, so it returns true and the reset
            // buffer is left for the editors.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Gives false after Terminate has cleared the source, or for a row number the source
            // lacks.
            if (DataSourcetableWydrKart == null || !DataSourcetableWydrKart.HasRow(RowNumber))
            {
                return false;
            }
            // Example: going from row 10 to row 11 writes row 10 if edited, sets CurrentDataRow to
            // 11, and reads row 11's identity and all 43 columns, from Operator to OpisUbezp.
            DataRowView row = DataSourcetableWydrKart.ReadRow(RowNumber);
            tableWydrKart.ReadIdentity(row);
            tableWydrKart.ReadOperator(row);
            tableWydrKart.ReadSymbolWydr(row);
            tableWydrKart.ReadNazwa(row);
            tableWydrKart.ReadCzyDomyslny(row);
            tableWydrKart.ReadOpisKart(row);
            tableWydrKart.ReadWymiar(row);
            tableWydrKart.ReadKonstr_(row);
            tableWydrKart.ReadWyposaz(row);
            tableWydrKart.ReadInwentaryzacja(row);
            tableWydrKart.ReadPowierzchnia(row);
            tableWydrKart.ReadKubatura(row);
            tableWydrKart.ReadPojemnosc(row);
            tableWydrKart.ReadNazwaZakladu(row);
            tableWydrKart.ReadNazwaStankosz(row);
            tableWydrKart.ReadNazwaMatOdp(row);
            tableWydrKart.ReadDostawca(row);
            tableWydrKart.ReadRodzMaj(row);
            tableWydrKart.ReadGospWyk(row);
            tableWydrKart.ReadTyp(row);
            tableWydrKart.ReadRodzajIGrupaWNP(row);
            tableWydrKart.ReadSezonowosc(row);
            tableWydrKart.ReadIloscKontMPK(row);
            tableWydrKart.ReadDataZakupu(row);
            tableWydrKart.ReadDataPrzychodu(row);
            tableWydrKart.ReadDataRozchodu(row);
            tableWydrKart.ReadDataPrzyjDoEkspl(row);
            tableWydrKart.ReadDataInwent(row);
            tableWydrKart.ReadDataPrzeceny(row);
            tableWydrKart.ReadWartosciIUmorzenia(row);
            tableWydrKart.ReadOdpisyFaktOgolne(row);
            tableWydrKart.ReadOdpisyFaktMies(row);
            tableWydrKart.ReadParametryOdp(row);
            tableWydrKart.ReadPotencStawki(row);
            tableWydrKart.ReadDekretKontMPK(row);
            tableWydrKart.ReadCzSklad(row);
            tableWydrKart.ReadOpisCzSklad(row);
            tableWydrKart.ReadDatyCzSklad(row);
            tableWydrKart.ReadDokumentyArch(row);
            tableWydrKart.ReadDokumRokuUb(row);
            tableWydrKart.ReadDokumRokuBiez(row);
            tableWydrKart.ReadNotatnik(row);
            tableWydrKart.ReadOpisPojazdu(row);
            tableWydrKart.ReadOpisUbezp(row);
            // The reads above mark fields as changed, and clearing those marks means the next
            // RowFinalize writes only real edits.
            tableWydrKart.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written when no row has been selected yet, which shows as a negative
            // CurrentDataRow, or when the record is unchanged.
            if (executionControl.CurrentDataRow < 0 || !tableWydrKart.IsDirty())
            {
                return;
            }
            // Update mode rewrites the current row, and create mode adds the record with Insert.
            if (executionControl.IsUpdateMode)
            {
                tableWydrKart.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableWydrKart.Insert();
                // When RestoreCurrentMode returns true, the source is rebuilt and the grid
                // refreshed so the inserted record becomes visible.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_WydrKart.ViewRefresh();
                }
            }
            // A repeated call, such as Terminate's right after a row change, then finds nothing to
            // write.
            tableWydrKart.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Escape, a failed InitializeForm, the control's TerminateMethod and OnClosed can all
            // call this, and Close brings execution back here through OnClosed. The flag makes the
            // first call the only one that acts.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The final save must run while the source is still assigned.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableWydrKart = null;
            tableWydrKart.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that its CloseForm does not call Close on a form already
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is skipped for a hidden form and for one already inside OnClosed.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// Always returns false; sendKeyBack has no effect.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// Because KeyPreview is on, the form gets these keys before the grid. Up and Down are
        /// marked handled and stop here, and Escape is not marked handled.
        /// </summary>
        private void Browse_WydrKart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_WydrKart.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_WydrKart.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid is placed at (5, 5), and the client size adds 10 to the grid's width and
        /// height. A 640 by 480 grid thus gets a 650 by 490 client area with a 5-pixel margin on
        /// each side.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_WydrKart = new Browse_WydrKartTable();
            this.SuspendLayout();
            this.TableBrowse_WydrKart.Location = new Point(5, 5);
            this.TableBrowse_WydrKart.Name = "TableBrowse_WydrKart";
            this.TableBrowse_WydrKart.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_WydrKart);
            this.ClientSize = new Size(this.TableBrowse_WydrKart.Width + 10, this.TableBrowse_WydrKart.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_WydrKart";
            this.ShowInTaskbar = false;
            this.Text = "WydrKart";
            this.KeyDown += new KeyEventHandler(this.Browse_WydrKart_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
