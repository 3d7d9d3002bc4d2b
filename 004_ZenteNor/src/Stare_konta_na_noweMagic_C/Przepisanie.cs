/*
 * Copies a year's rows in one pass inside a modal window. Run hands InitializeForm to the
 * ExecutionControl as its init method and shows the dialog. InitializeForm opens the year's old
 * rows and prepares the grid. It then loops RowLoadData, RowInitialize and Write until RowLoadData
 * finds no row, and ends with Terminate, which closes the window. RowLoadData fills
 * tableDefDodZdarzMPK, which RowInitialize copies into tableDefDodZdarzMPKLink and the grid shows.
 * A flag in Terminate keeps the close it causes from running it twice.
 */
namespace ZenteNor.Stare_konta_na_noweMagic_C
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
    /// DefDodZd's copy window, which no file holds: written as the folder's copy windows
    /// (Przepisanie_1, Przepisanie_DefKontMPK) over the old extra cost-centre events
    /// (DefDodZdarzMPK_1) its grid PrzepisanieTable shows. Each row of the year goes into the new
    /// table DefDodZdarzMPK with the cost centre's three parts MPK1-MPK2-MPK3 joined into one dashed
    /// account KontoMPK, which is registered for the conversion (DopiszKontoDoKonwersji); then the
    /// window closes.
    /// </summary>
    public class Przepisanie : Form
    {
        /// <summary>
        /// Created in Run; before that Terminate does nothing, and RowLoadData cannot be called.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// parent.parent.vRok is the year used by both the query and the conversion test, so a form
        /// built with the parameterless constructor cannot run InitDatabase until parent is set.
        /// </summary>
        [ParentProgram(false, true)]
        public DefDodZd parent;

        /// <summary>The old row being copied, the one the grid's row editors show.</summary>
        public TableDefDodZdarzMPK_1 tableDefDodZdarzMPK = new TableDefDodZdarzMPK_1();
        public DataEngine DataSourcetableDefDodZdarzMPK;
        /// <summary>The new row written for it.</summary>
        public TableDefDodZdarzMPK tableDefDodZdarzMPKLink = new TableDefDodZdarzMPK();
        /// <summary>
        /// Provided again for every row of the year; the field keeps the last instance, which
        /// Terminate, CloseForm and ProcessKeys forward to, and it stays null when no row matched
        /// the year.
        /// </summary>
        public ZenteNor.AllPrograms.IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;
        private PrzepisanieTable TablePrzepisanie;

        public Przepisanie()
        {
            InitializeComponent();
            RegisterFields();
            // Set after InitializeComponent, which creates the grid.
            TablePrzepisanie.parentTask = this;
        }

        public Przepisanie(DefDodZd parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TablePrzepisanie.parentTask = this;
        }

        public static Przepisanie Provide(DefDodZd parentControl)
        {
            return new Przepisanie(parentControl);
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        private void InitDatabase()
        {
            // Only the listed columns are read; RokMin is bound before InitSource, so only rows of
            // the year come back, in the order of key 1.
            tableDefDodZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,MPK1,MPK2,MPK3,GRZd,Zd,RokS,GrNum,NrDok");
            tableDefDodZdarzMPK.CreateTable();
            tableDefDodZdarzMPK.SetWhereFilter("(Rok = @RokMin)");
            tableDefDodZdarzMPK.SetOrder(tableDefDodZdarzMPK.GetKey(1, true));
            DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();
            if (DataSourcetableDefDodZdarzMPK != null)
            {
                DataSourcetableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPK.PrepareRok(parent.parent.vRok));
                DataSourcetableDefDodZdarzMPK.InitSource();
            }
            // The new table has KontoMPK in place of MPK1 to MPK3, and it gets no source because
            // it is only written.
            tableDefDodZdarzMPKLink.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,KontoMPK,GRZd,Zd,RokS,GrNum,NrDok");
            tableDefDodZdarzMPKLink.CreateTable();
        }

        /// <summary>
        /// Loads old row RowNumber; false past the last one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            tableDefDodZdarzMPK.ResetIdentity();
            // The row number is recorded even when the source has no such row.
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableDefDodZdarzMPK == null || !DataSourcetableDefDodZdarzMPK.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
            tableDefDodZdarzMPK.ReadIdentity(row);
            tableDefDodZdarzMPK.ReadRok(row);
            tableDefDodZdarzMPK.ReadMies(row);
            tableDefDodZdarzMPK.ReadKRST(row);
            tableDefDodZdarzMPK.ReadNrInw(row);
            tableDefDodZdarzMPK.ReadNrKol(row);
            tableDefDodZdarzMPK.ReadSKUPNKUP(row);
            tableDefDodZdarzMPK.ReadMPK1(row);
            tableDefDodZdarzMPK.ReadMPK2(row);
            tableDefDodZdarzMPK.ReadMPK3(row);
            tableDefDodZdarzMPK.ReadGRZd(row);
            tableDefDodZdarzMPK.ReadZd(row);
            tableDefDodZdarzMPK.ReadRokS(row);
            tableDefDodZdarzMPK.ReadGrNum(row);
            tableDefDodZdarzMPK.ReadNrDok(row);
            // Marks the row just read as unchanged.
            tableDefDodZdarzMPK.ResetDirty();
            return true;
        }

        /// <summary>
        /// The new row takes the old one's fields; the three parts of the cost centre become the
        /// dashed account (e.g. 501, 1, 7 give 501-0001-0000007), registered for the conversion.
        /// </summary>
        public virtual void RowInitialize()
        {
            // Built from the old row before the new one is reset.
            string kontoMPK = Language.Str(tableDefDodZdarzMPK.MPK1.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableDefDodZdarzMPK.MPK2.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableDefDodZdarzMPK.MPK3.Konto_anal_, "#######P0Z0");
            tableDefDodZdarzMPKLink.ResetIdentity();
            tableDefDodZdarzMPKLink.Rok.Rok = tableDefDodZdarzMPK.Rok.Rok;
            tableDefDodZdarzMPKLink.Mies.Miesiac = tableDefDodZdarzMPK.Mies.Miesiac;
            tableDefDodZdarzMPKLink.KRST.KRST = tableDefDodZdarzMPK.KRST.KRST;
            tableDefDodZdarzMPKLink.NrInw.S_Indeks = tableDefDodZdarzMPK.NrInw.S_Indeks;
            tableDefDodZdarzMPKLink.NrKol.Numer = tableDefDodZdarzMPK.NrKol.Numer;
            tableDefDodZdarzMPKLink.SKUPNKUP = tableDefDodZdarzMPK.SKUPNKUP;
            tableDefDodZdarzMPKLink.KontoMPK = kontoMPK;
            tableDefDodZdarzMPKLink.GRZd.Symb_GRZ = tableDefDodZdarzMPK.GRZd.Symb_GRZ;
            tableDefDodZdarzMPKLink.Zd.SYMB_Zdarzenia = tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia;
            tableDefDodZdarzMPKLink.RokS.Rok = tableDefDodZdarzMPK.RokS.Rok;
            tableDefDodZdarzMPKLink.GrNum = tableDefDodZdarzMPK.GrNum;
            tableDefDodZdarzMPKLink.NrDok.NR_dokumentu = tableDefDodZdarzMPK.NrDok.NR_dokumentu;
            // Only rows of the chosen year register their account for the conversion.
            if (parent.parent.vRok == tableDefDodZdarzMPK.Rok.Rok)
            {
                ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDopiszKontoDoKonwersji>(this);
                ProgDopiszKontoDoKonwersji.Run(tableDefDodZdarzMPK.Rok.Rok, tableDefDodZdarzMPK.MPK1.Konto_synt_, tableDefDodZdarzMPK.MPK2.Konto_subs_, tableDefDodZdarzMPK.MPK3.Konto_anal_, kontoMPK, "", "");
            }
        }

        /// <summary>
        /// The whole copy: every old row of the year is written into the new table, then the window
        /// closes.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Prepares the grid on the same source; the copy loop below still starts at row 0,
            // wherever the grid stands.
            TablePrzepisanie.InitializeTable(true);
            // Takes rows 0, 1, 2 and so on up to the first number the source lacks; an empty year
            // writes nothing, and the window still closes.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                tableDefDodZdarzMPKLink.Write();
                // Lets the window take its pending events between writes.
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // ShowDialog returns only once the window has closed.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // Terminate is reached from InitializeForm and again from OnClosed once the window
            // closes; the flag turns the second call into a no-op.
            if (executionControl == null || executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            if (ProgDopiszKontoDoKonwersji != null)
            {
                ProgDopiszKontoDoKonwersji.Terminate();
            }
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableDefDodZdarzMPK = null;
            tableDefDodZdarzMPK.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first so that CloseForm, run from Terminate, does not call Close on a window
            // that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (ProgDopiszKontoDoKonwersji != null)
            {
                ProgDopiszKontoDoKonwersji.CloseForm();
            }
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgDopiszKontoDoKonwersji != null)
            {
                ProgDopiszKontoDoKonwersji.ProcessKeys(sendKeyBack);
            }
            // Forwards the keys but always returns false.
            return false;
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the grid does.
        /// </summary>
        private void InitializeComponent()
        {
            this.TablePrzepisanie = new PrzepisanieTable();
            this.SuspendLayout();
            this.TablePrzepisanie.BackColor = SystemColors.ButtonFace;
            this.TablePrzepisanie.BorderStyle = BorderStyle.Fixed3D;
            this.TablePrzepisanie.Location = new Point(10, 13);
            this.TablePrzepisanie.Name = "TablePrzepisanie";
            this.TablePrzepisanie.Size = new Size(278, 208);
            this.ClientSize = new Size(291, 232);
            this.Controls.Add(this.TablePrzepisanie);
            this.KeyPreview = true;
            this.Name = "Przepisanie";
            this.ShowInTaskbar = false;
            this.Text = "Przepisanie DefDodZdarzMPK";
            this.ResumeLayout(false);
        }
    }
}
