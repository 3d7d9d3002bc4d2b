/*
 * A modal window lists the entries of a working file in key order and lets the grid's row editors
 * change them. RowLoadData moves the selected entry: it first saves the entry being left, then
 * reads the next one into tableROB_PK_Odpis. Terminate saves the current entry, closes the window
 * and resets the table's file. It can be reached from Escape, the Powrót button, a failed grid
 * start and OnClosed. The file path is set on the table type in InitDatabase, before the table is
 * created and its source taken.
 */
namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX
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
    using RalsaDex;

    /// <summary>
    /// Review of the working set of the booking order (the ROB_PK_Odpis file named in vRobPKOdpis),
    /// after the entries were copied and the zero ones removed: one row an entry with its period,
    /// side, plant, asset, amounts and accounts. Selekcja shows it to user INFRA only, before the
    /// printouts; a changed row is saved when the user leaves it or closes the window.
    /// </summary>
    public class Browse : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Selekcja parent;

        /// <summary>
        /// The entries of the working set, in key order.
        /// </summary>
        public DataEngine DataSourcetableROB_PK_Odpis;

        /// <summary>
        /// The selected entry, the one the row editors change.
        /// </summary>
        public TableROB_PK_Odpis tableROB_PK_Odpis = new TableROB_PK_Odpis();

        private BrowseTable_9 TableBrowse;
        public WideButton ButtonPowrot;

        public Browse()
        {
            InitializeComponent();
            RegisterFields();
            // Set only after InitializeComponent, which creates TableBrowse; before that the field
            // is null.
            TableBrowse.parentTask = this;
        }

        public Browse(Selekcja parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public static Browse Provide(Selekcja parentControl)
        {
            return new Browse(parentControl);
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // The thirteen columns registered here are the same ones SetFields lists and
            // RowLoadData reads; a new column has to be added in all three places.
            tableROB_PK_Odpis.RegisterRok(reflect);
            tableROB_PK_Odpis.RegisterMies(reflect);
            tableROB_PK_Odpis.RegisterPrzedmiot(reflect);
            tableROB_PK_Odpis.RegisterStrKonta(reflect);
            tableROB_PK_Odpis.RegisterDodKlucz(reflect);
            tableROB_PK_Odpis.RegisterSyZak(reflect);
            tableROB_PK_Odpis.RegisterNrInw(reflect);
            tableROB_PK_Odpis.RegisterAmBil(reflect);
            tableROB_PK_Odpis.RegisterAmPod(reflect);
            tableROB_PK_Odpis.RegisterAmNKUP(reflect);
            tableROB_PK_Odpis.RegisterKontoAmBilMa(reflect);
            tableROB_PK_Odpis.RegisterKontoAmPodWn(reflect);
            tableROB_PK_Odpis.RegisterKontoAmNKUPWn(reflect);
        }

        private void InitDatabase()
        {
            // The path is set on the type, not on the instance, and Terminate undoes it with
            // ResetSource; it must precede CreateTable and GetSource.
            TableROB_PK_Odpis.SetSource(Strings.STrim(parent.parent.vRobPKOdpis.Pelny_plik));
            tableROB_PK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,NrInw,AmBil,AmPod,AmNKUP,KontoAmBilMa,KontoAmPodWn,KontoAmNKUPWn");
            tableROB_PK_Odpis.CreateTable();
            tableROB_PK_Odpis.SetOrder(tableROB_PK_Odpis.GetKey(1, true));
            DataSourcetableROB_PK_Odpis = tableROB_PK_Odpis.GetSource();
            // GetSource may give null; RowLoadData checks for it as well and then returns false
            // for every row.
            if (DataSourcetableROB_PK_Odpis != null)
            {
                DataSourcetableROB_PK_Odpis.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // When the grid cannot be set up, the window ends at once through Terminate.
            if (!TableBrowse.InitializeTable(true))
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', false, true, true, false);
            // InitializeForm, and with it InitDatabase, runs when executionControl starts the
            // dialog, not in the constructor.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the entry left, then loads entry RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // This save must come first, while tableROB_PK_Odpis and CurrentDataRow still describe
            // the entry being left; after ReadIdentity it would save the new entry instead.
            RowFinalize();
            tableROB_PK_Odpis.ResetIdentity();
            // Set even when the row does not exist, in which case the table stays reset and false
            // is returned.
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableROB_PK_Odpis == null || !DataSourcetableROB_PK_Odpis.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_PK_Odpis.ReadRow(RowNumber);
            tableROB_PK_Odpis.ReadIdentity(row);
            tableROB_PK_Odpis.ReadRok(row);
            tableROB_PK_Odpis.ReadMies(row);
            tableROB_PK_Odpis.ReadPrzedmiot(row);
            tableROB_PK_Odpis.ReadStrKonta(row);
            tableROB_PK_Odpis.ReadDodKlucz(row);
            tableROB_PK_Odpis.ReadSyZak(row);
            tableROB_PK_Odpis.ReadNrInw(row);
            tableROB_PK_Odpis.ReadAmBil(row);
            tableROB_PK_Odpis.ReadAmPod(row);
            tableROB_PK_Odpis.ReadAmNKUP(row);
            tableROB_PK_Odpis.ReadKontoAmBilMa(row);
            tableROB_PK_Odpis.ReadKontoAmPodWn(row);
            tableROB_PK_Odpis.ReadKontoAmNKUPWn(row);
            // Clearing the flag after reading means the load itself does not mark the entry; only
            // a later change by an editor does.
            tableROB_PK_Odpis.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected entry goes back to the working set (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Saved only in update mode, with a row chosen and something changed in it; Update
            // writes to the identity read in RowLoadData.
            if (executionControl.IsUpdateMode && executionControl.CurrentDataRow >= 0 && tableROB_PK_Odpis.IsDirty())
            {
                tableROB_PK_Odpis.Update();
                tableROB_PK_Odpis.ResetDirty();
            }
        }

        public virtual void Terminate()
        {
            // CloseForm closes the window, and its OnClosed calls Terminate again; the flag makes
            // that second call return at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Saved before the source and the identity are reset, so the last change is kept.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_PK_Odpis = null;
            tableROB_PK_Odpis.ResetIdentity();
            TableROB_PK_Odpis.ResetSource();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first so that CloseForm, reached through Terminate, does not call Close on a
            // window already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see the arrows before the grid; each moves one row and is
            // marked handled, while Escape is not.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void ButtonPowrot_Click(object sender, EventArgs e)
        {
            Terminate();
        }

        private void InitializeComponent()
        {
            this.TableBrowse = new BrowseTable_9();
            this.ButtonPowrot = new WideButton();
            this.SuspendLayout();
            this.TableBrowse.Location = new Point(5, 5);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.Size = new Size(990, 294);
            this.TableBrowse.TabIndex = 0;
            this.ButtonPowrot.Location = new Point(895, 305);
            this.ButtonPowrot.Name = "ButtonPowrot";
            this.ButtonPowrot.Size = new Size(100, 23);
            this.ButtonPowrot.TabIndex = 1;
            this.ButtonPowrot.Text = "Powrót";
            this.ButtonPowrot.Click += new EventHandler(this.ButtonPowrot_Click);
            this.Controls.Add(this.TableBrowse);
            this.Controls.Add(this.ButtonPowrot);
            this.ClientSize = new Size(1000, 335);
            this.KeyPreview = true;
            this.Name = "Browse";
            this.ShowInTaskbar = false;
            this.Text = "Polecenie księgowania - zestaw roboczy";
            this.KeyDown += new KeyEventHandler(this.Browse_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
