/*
 * A modal list of the stock-take field symbols for one year, from which the user picks a symbol
 * for the procedure that opened it. Run hands InitializeForm and Terminate to the execution
 * control before showing the form. InitializeForm queries the rows and fills the ListView, and
 * keys reach Lista_KeyDown through the form. Closing, by choice or by key, goes through OnClosed
 * into Terminate, which ends Szukaj and Drukuj, closes the form if needed and drops the data
 * source.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusPola_Spisowe_F5_SL
{
    /// <summary>
    /// The list of the stock-take fields (AMSTyp) of the year in v0_Rok, in the order of v0_klucz
    /// (1 by symbol, 2 by name), with the row of v0_SyPoSpis current. Enter takes the current
    /// symbol into RET_SyPoSpis and closes the list; F7 runs the search (Szukaj), whose hit makes
    /// the procedure open the list again at the found row; F8 prints the list (Drukuj); Esc closes.
    /// </summary>
    public class Obsluga_wykazu : System.Windows.Forms.Form
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [ParentProgram(false, true)]
        public PlusPola_Spisowe_F5_SL parent;
        /// <summary>
        /// Table object for the list rows; the source opened from it is rebuilt each time
        /// InitializeForm runs and cleared in Terminate.
        /// </summary>
        public RalsaDex.TableAMSTyp tableAMSTypLink0 = new RalsaDex.TableAMSTyp();
        private KMPRuntime.Database.DataEngine DataSource0tableAMSTyp = null;
        public Szukaj TaskSzukaj;
        public Drukuj TaskDrukuj;
        private ListView lista;

        public Obsluga_wykazu()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Obsluga_wykazu(PlusPola_Spisowe_F5_SL parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Builds the three-column ListView that fills the form. KeyPreview lets the form's KeyDown
        /// handler see keys before the list does, and a double-click chooses like Enter.
        /// </summary>
        private void InitializeComponent()
        {
            lista = new ListView();
            lista.View = View.Details;
            lista.FullRowSelect = true;
            lista.HideSelection = false;
            lista.MultiSelect = false;
            lista.Dock = DockStyle.Fill;
            lista.Columns.Add("Symbol", 80);
            lista.Columns.Add("Nazwa", 240);
            lista.Columns.Add("Opis", 360);
            // The window takes the keys before the list: Mono's ListView reads a key's code as a letter
            // and moves to the next row starting with it (F3 as 'r') before its KeyDown is raised.
            KeyDown += new KeyEventHandler(Lista_KeyDown);
            lista.DoubleClick += new EventHandler(Lista_DoubleClick);
            Controls.Add(lista);
            ClientSize = new Size(700, 400);
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pola spisowe  (Enter - wybór, F7 - szukaj, F8 - drukuj, Esc - koniec)";
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMSTypLink0.RegisterRok(reflect);
            tableAMSTypLink0.RegisterSyTyp(reflect);
            tableAMSTypLink0.RegisterNaTyp(reflect);
            tableAMSTypLink0.RegisterOpis(reflect);
        }

        public static Obsluga_wykazu Provide(PlusPola_Spisowe_F5_SL parentControl)
        {
            return new Obsluga_wykazu(parentControl);
        }

        private void InitDatabase()
        {
            tableAMSTypLink0.SetFields("Rok,SyTyp,NaTyp,Opis");
            tableAMSTypLink0.CreateTable();
            tableAMSTypLink0.SetWhereFilter("(Rok = @RokMin)");
            // Any key number other than 2 falls back to key 1, so v0_klucz 0 or 3, for example,
            // orders by symbol.
            tableAMSTypLink0.SetOrder(tableAMSTypLink0.GetKey(parent.v0_klucz == 2 ? 2 : 1, true));
            DataSource0tableAMSTyp = tableAMSTypLink0.GetSource();
        }

        /// <summary>Fills the list from the rows of the year and makes the row of v0_SyPoSpis current.</summary>
        private void InitializeForm()
        {
            InitDatabase();
            // The year filter is bound here rather than in InitDatabase, and ReinitSource then
            // opens the source with it.
            DataSource0tableAMSTyp.AddQuery("RokMin", tableAMSTypLink0.PrepareRok((decimal)parent.v0_Rok.Rok));
            DataSource0tableAMSTyp.ReinitSource();
            // The list is cleared before filling, so a second fill does not add the rows twice.
            lista.Items.Clear();
            string szukany = Strings.STrim(parent.v0_SyPoSpis.SySlownik);
            for (int row = 0; DataSource0tableAMSTyp.HasRow(row); row++)
            {
                DataRowView rec = DataSource0tableAMSTyp.ReadRow(row);
                tableAMSTypLink0.ReadSyTyp(rec);
                tableAMSTypLink0.ReadNaTyp(rec);
                tableAMSTypLink0.ReadOpis(rec);
                ListViewItem item = lista.Items.Add(Strings.STrim(tableAMSTypLink0.SyTyp));
                item.SubItems.Add(Strings.STrim(tableAMSTypLink0.NaTyp));
                item.SubItems.Add(Strings.STrim(tableAMSTypLink0.Opis));
                // Both sides are trimmed before the symbols are compared.
                if (Strings.StrEquals(item.Text, szukany))
                    item.Selected = item.Focused = true;
            }
            // When no row matches, the first row becomes current; an empty list leaves nothing
            // selected.
            if (lista.SelectedItems.Count == 0 && lista.Items.Count > 0)
                lista.Items[0].Selected = lista.Items[0].Focused = true;
            if (lista.SelectedItems.Count > 0)
                lista.SelectedItems[0].EnsureVisible();
        }

        /// <summary>
        /// With nothing selected it returns and the list stays open. The symbol goes to
        /// RET_SyPoSpis for the caller and also to v0_SyPoSpis, so a reopened list starts at it.
        /// </summary>
        private void Wybierz()
        {
            if (lista.SelectedItems.Count == 0)
                return;
            parent.RET_SyPoSpis.SySlownik = lista.SelectedItems[0].Text;
            parent.v0_SyPoSpis.SySlownik = lista.SelectedItems[0].Text;
            Close();
        }

        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void Lista_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    Wybierz();
                    break;
                case Keys.F7:
                    // An earlier search task is ended before a new one is provided with this form
                    // as parent.
                    if (TaskSzukaj != null)
                        TaskSzukaj.Terminate();
                    TaskSzukaj = Szukaj.Provide(this);
                    TaskSzukaj.Run();
                    // A hit sets v0_modyfikacja: the procedure opens the list again at the found row.
                    if (parent.v0_modyfikacja)
                        Close();
                    break;
                case Keys.F8:
                    if (TaskDrukuj != null)
                        TaskDrukuj.Terminate();
                    TaskDrukuj = Drukuj.Provide(this);
                    TaskDrukuj.Run();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                // Other keys return unhandled, so arrows and letters still move in the list.
                default:
                    return;
            }
            e.Handled = true;
        }

        public virtual void Run()
        {
            // Mode 'Q'. InitializeForm is run through the control rather than the constructor, so
            // the list is filled from the parent's values when the control calls it, not when the
            // form is built.
            executionControl = new ExecutionControl('Q', false, false, false, true);
            executionControl.FormInitMethod = this.InitializeForm;
            executionControl.TerminateMethod = this.Terminate;
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // IsTerminating makes Terminate run only once, though it is reached both from OnClosed
            // and through the control's TerminateMethod; before Run, with no control, it does
            // nothing.
            if (executionControl == null || executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            if (TaskSzukaj != null)
                TaskSzukaj.Terminate();
            if (TaskDrukuj != null)
                TaskDrukuj.Terminate();
            executionControl.IsActive = false;
            CloseForm();
            DataSource0tableAMSTyp = null;
            tableAMSTypLink0.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set first, so CloseForm, called from Terminate, does not call Close on
            // a form that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            base.OnClosed(e);
        }

        /// <summary>
        /// Passes the close on to the search and print tasks, then closes the form unless OnClosed
        /// has already started.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskSzukaj != null)
                TaskSzukaj.CloseForm();
            if (TaskDrukuj != null)
                TaskDrukuj.CloseForm();
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        /// <summary>
        /// Keys go only to the two tasks, and the result is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskSzukaj != null)
                TaskSzukaj.ProcessKeys(sendKeyBack);
            if (TaskDrukuj != null)
                TaskDrukuj.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
