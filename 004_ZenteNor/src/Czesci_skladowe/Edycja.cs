/*
 * A modal dialog that edits one AMCzSkl row through fifteen text boxes built in code. Run stores
 * the mode and gives InitializeForm and Terminate to an ExecutionControl, which shows the form.
 * InitializeForm queries the components matching the procedure's year, month, KRST and inventory
 * number, works out the next number and, when changing, loads the matching row before filling the
 * boxes through Wartosci. BtOK_Click copies the boxes back through Zapamietaj, updates or inserts,
 * and queues a view refresh before closing. The labels, Wartosci and Zapamietaj must stay aligned
 * index by index.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Czesci_skladowe
{
    /// <summary>
    /// Adds or changes one component (AMCzSkl) of the asset on the component list (Obsluga_wykazu):
    /// Run(true) (F5) changes the current component, Run(false)/Run() (F4, or the empty list of
    /// mode B) adds one with the next free number of the asset and the asset's own data the caller
    /// passed (name, serial number, production year and month, dates, supplier) filled in. OK saves,
    /// leaves the component's number in v0_NrKolCzSklad and refreshes the list at it; Esc leaves it.
    /// </summary>
    public class Edycja : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Obsluga_wykazu parent;
        public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();
        /// <summary>
        /// Set by Run before the dialog shows; InitializeForm and BtOK_Click read it to choose
        /// between loading and Update, or new values and Insert.
        /// </summary>
        private bool zmiana;
        /// <summary>
        /// One box per entry of labels, so index i means the same field in labels, Wartosci and
        /// Zapamietaj.
        /// </summary>
        private TextBox[] edits;
        /// <summary>
        /// The count of labels sets how many boxes are made and how tall the form is; a new label
        /// without a matching entry in Wartosci makes wartosci[i] throw IndexOutOfRangeException in
        /// InitializeForm.
        /// </summary>
        private static readonly string[] labels = { "Nazwa:", "Ilość:", "Cena:", "Wartość brutto:", "Umorzenie:",
            "Rok produkcji:", "Miesiąc produkcji:", "Nr fabryczny:", "Dostawca:", "Opis 1:", "Opis 2:",
            "Data zakupu:", "Data przychodu:", "Data eksploatacji:", "Data rozchodu:" };

        public Edycja() { InitializeComponent(); reflect = new FieldStack(this, false); }

        public Edycja(Obsluga_wykazu parentControl) : this() { parent = parentControl; }

        public static Edycja Provide(Obsluga_wykazu parentControl)
        {
            return new Edycja(parentControl);
        }

        /// <summary>
        /// Rows are 26 pixels apart. Box 0 (name) and boxes 9 and 10 (descriptions) are 360 wide,
        /// the rest 120. With 15 labels the buttons sit at y = 16 + 390 = 406 and the client area
        /// is 442 high. Rezygnacja carries DialogResult.Cancel, so Esc closes without saving.
        /// </summary>
        private void InitializeComponent()
        {
            edits = new TextBox[labels.Length];
            for (int i = 0; i < labels.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new Point(12, 16 + i * 26), AutoSize = true });
                edits[i] = new TextBox { Location = new Point(140, 12 + i * 26), Width = i == 0 || i >= 9 && i <= 10 ? 360 : 120 };
                Controls.Add(edits[i]);
            }
            Button btOK = new Button { Text = "OK", Location = new Point(330, 16 + labels.Length * 26) };
            Button btEsc = new Button { Text = "Rezygnacja", Location = new Point(415, 16 + labels.Length * 26), DialogResult = DialogResult.Cancel };
            btOK.Click += new EventHandler(BtOK_Click);
            Controls.Add(btOK);
            Controls.Add(btEsc);
            AcceptButton = btOK;
            CancelButton = btEsc;
            ClientSize = new Size(515, 52 + labels.Length * 26);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }

        /// <summary>The values of the component as the edit fields show them, in the order of labels.</summary>
        private string[] Wartosci()
        {
            TableAMCzSkl t = tableAMCzSkl;
            // The order here must match labels, because InitializeForm copies entry i into box i.
            return new[] { t.Nazwa, t.Ilo_String, t.Cena_String, t.WPBrutto_String, t.UmNarast_String, t.RokProd_String,
                t.McProd_String, t.NrFabr, t.SyDost_String, t.Opis1, t.Opis2, t.DzZakup_String, t.DzPrzych_String,
                t.DzEkspl_String, t.DzRozch_String };
        }

        /// <summary>
        /// Must run before Update or Insert so the typed text reaches the record; the _String
        /// setters take the text of numbers and dates.
        /// </summary>
        private void Zapamietaj()
        {
            TableAMCzSkl t = tableAMCzSkl;
            t.Nazwa = edits[0].Text;
            t.Ilo_String = edits[1].Text;
            t.Cena_String = edits[2].Text;
            t.WPBrutto_String = edits[3].Text;
            t.UmNarast_String = edits[4].Text;
            t.RokProd_String = edits[5].Text;
            t.McProd_String = edits[6].Text;
            t.NrFabr = edits[7].Text;
            t.SyDost_String = edits[8].Text;
            t.Opis1 = edits[9].Text;
            t.Opis2 = edits[10].Text;
            t.DzZakup_String = edits[11].Text;
            t.DzPrzych_String = edits[12].Text;
            t.DzEkspl_String = edits[13].Text;
            t.DzRozch_String = edits[14].Text;
        }

        /// <summary>
        /// Change: the current component of the list, read in full. Add: the asset's key, the next
        /// number after the asset's last component, quantity 1 and the asset's own data.
        /// </summary>
        private void InitializeForm()
        {
            Czesci_skladowe proc = parent.parent;
            tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,Ilo,Cena,WPBrutto,UmNarast,McProd,RokProd,SyDost,Nazwa,NrFabr,Opis1,Opis2,DzZakup,DzPrzych,DzEkspl,DzRozch");
            tableAMCzSkl.CreateTable();
            // The four parameters come from the procedure's own parameters, so only that asset's
            // components are scanned.
            tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMCzSkl.SetOrder(tableAMCzSkl.GetKey(1, false));
            DataEngine source = tableAMCzSkl.GetSource();
            source.AddQuery("RokMin", tableAMCzSkl.PrepareRok(proc.PAR_Rok.Rok));
            source.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(proc.PAR_Mc.Miesiac));
            source.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(proc.PAR_KRST.KRST));
            source.AddQuery("NrInwMin", tableAMCzSkl.PrepareNrInw(proc.PAR_NrInw.S_Indeks));
            source.InitSource();
            // Starts at 1, so an asset with no components gets number 1. Rows numbered 1, 2 and 5
            // leave it at 6.
            long nastepny = 1;
            for (int row = 0; source.HasRow(row); row++)
            {
                DataRowView rec = source.ReadRow(row);
                // Each row is read only as far as its number; the full read is kept for the row
                // being changed.
                tableAMCzSkl.ReadNrCzSkl(rec);
                nastepny = Math.Max(nastepny, tableAMCzSkl.NrCzSkl + 1);
                // The row to change is the one whose number equals the list's current row. The
                // break ends the scan early, which is harmless because nastepny is only used when
                // adding.
                if (zmiana && tableAMCzSkl.NrCzSkl == parent.tableAMCzSkl.NrCzSkl)
                {
                    tableAMCzSkl.ReadIdentity(rec);
                    tableAMCzSkl.ReadRok(rec); tableAMCzSkl.ReadMiesiac(rec); tableAMCzSkl.ReadKRST(rec); tableAMCzSkl.ReadNrInw(rec);
                    tableAMCzSkl.ReadIlo(rec); tableAMCzSkl.ReadCena(rec); tableAMCzSkl.ReadWPBrutto(rec); tableAMCzSkl.ReadUmNarast(rec);
                    tableAMCzSkl.ReadMcProd(rec); tableAMCzSkl.ReadRokProd(rec); tableAMCzSkl.ReadSyDost(rec); tableAMCzSkl.ReadNazwa(rec);
                    tableAMCzSkl.ReadNrFabr(rec); tableAMCzSkl.ReadOpis1(rec); tableAMCzSkl.ReadOpis2(rec); tableAMCzSkl.ReadDzZakup(rec);
                    tableAMCzSkl.ReadDzPrzych(rec); tableAMCzSkl.ReadDzEkspl(rec); tableAMCzSkl.ReadDzRozch(rec);
                    break;
                }
            }
            if (!zmiana)
            {
                // Adding takes its values from the procedure's parameters rather than from a row
                // read from the table.
                tableAMCzSkl.ResetIdentity();
                tableAMCzSkl.Rok = proc.PAR_Rok.Rok;
                tableAMCzSkl.Miesiac = proc.PAR_Mc.Miesiac;
                tableAMCzSkl.KRST = proc.PAR_KRST.KRST;
                tableAMCzSkl.NrInw = proc.PAR_NrInw.S_Indeks;
                tableAMCzSkl.NrCzSkl = nastepny;
                tableAMCzSkl.Ilo = 1;
                tableAMCzSkl.Nazwa = proc.PAR_Nazwa.NZ_asortymentu;
                tableAMCzSkl.NrFabr = proc.PAR_Nr_Fabr.NrFabr;
                tableAMCzSkl.RokProd = proc.PAR_Rok_prod.Rok;
                tableAMCzSkl.McProd = proc.PAR_Mc_prod.Miesiac;
                tableAMCzSkl.SyDost = proc.PAR_Dostawca.Konto_anal_;
                tableAMCzSkl.DzZakup = proc.PAR_Dz_Zakup.Data;
                tableAMCzSkl.DzPrzych = proc.PAR_Dz_Przych.Data;
                tableAMCzSkl.DzEkspl = proc.PAR_Dz_Ekspl.Data;
            }
            // For example, "Dopisanie części składowej nr 3" when adding the third component.
            Text = (zmiana ? "Zmiana" : "Dopisanie") + " części składowej nr " + Strings.STrim(tableAMCzSkl.NrCzSkl_String);
            string[] wartosci = Wartosci();
            for (int i = 0; i < edits.Length; i++)
                edits[i].Text = Strings.STrim(wartosci[i]);
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            // Copy the boxes into the record first; otherwise the save would store the values
            // shown when the form opened.
            Zapamietaj();
            if (zmiana)
                tableAMCzSkl.Update();
            else
                tableAMCzSkl.Insert();
            // The number is cast to int and left in the procedure's variable, so the refreshed
            // list can position on the saved component.
            parent.parent.v0_NrKolCzSklad.NrCzSkl = (int)tableAMCzSkl.NrCzSkl;
            // The refresh is queued as an event rather than run directly, so the list handles it
            // after this dialog has closed.
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Close();
        }

        public virtual void Run()
        {
            Run(false);
        }

        public virtual void Run(bool ParamZmiana)
        {
            zmiana = ParamZmiana;
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The ExecutionControl calls InitializeForm when the form initialises, so zmiana has
            // to be set before ShowDialog.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // IsTerminating stops re-entry: CloseForm closes the form, OnClosed calls Terminate
            // again, and that second call returns here.
            if (executionControl == null || executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set before Terminate so that CloseForm does not call Close again on a
            // form that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is called only when the form is still shown and has not yet reached OnClosed.
            if (Visible && !executionControl.IsOnClosed) Close();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // This dialog handles no keys of its own, so it always reports them as not handled.
            return false;
        }
    }
}
