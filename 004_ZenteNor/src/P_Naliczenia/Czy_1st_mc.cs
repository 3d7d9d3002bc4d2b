/*
 * Reads one TableAMParAmor record for the period derived from the parent's v_Rok_S.Rok. It sets
 * the parent's v_czy_1_mc flag when that record's Data_BO falls in the PAR_Mc month of the PAR_Rok
 * year, and copies WzorNrInw into v_pic. Run registers an ExecutionControl on FormStack,
 * configures the query in InitDatabase, then loops on RowLoadData, which lets the body run at most
 * once. An Esc as the last key opens an IiTN_decyzja prompt whose answer overwrites the parent's
 * v_esc. Terminate, CloseForm and ProcessKeys reach that prompt only once it exists.
 */
namespace ZenteNor.P_Naliczenia
{
    using System.Xml.Schema;
    using KMPRuntime.Attribute;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using System.Data;
    using KMPRuntime.Flow;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using RalsaDex;

    public class Czy_1st_mc
    {
        /// <summary>
        /// Created anew by each Run; RowLoadData dereferences it, so RowLoadData must not be called
        /// before Run has set it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Naliczenia parent;
        /// <summary>
        /// Assigned in InitDatabase; while it is null, DataInitialize only resets the identity and
        /// still returns true.
        /// </summary>
        private DataEngine DataSource0tableAMParAmor;
        public TableAMParAmor tableAMParAmorLink0 = new TableAMParAmor();
        public AllPrograms.IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// Leaves parent null, yet RowInitialize, RowFinalize and DataInitialize all read parent,
        /// so it must be assigned before Run.
        /// </summary>
        public Czy_1st_mc()
        {
            this.RegisterFields();
        }

        public Czy_1st_mc(P_Naliczenia parentControl)
        {
            this.parent = parentControl;
			this.RegisterFields();
        }

        /// <summary>
        /// The field initializer of tableAMParAmorLink0 runs before either constructor body, so the
        /// three columns the query selects can be registered here.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableAMParAmorLink0.RegisterOkres_obrot(this.reflect);
            this.tableAMParAmorLink0.RegisterData_BO(this.reflect);
            this.tableAMParAmorLink0.RegisterWzorNrInw(this.reflect);
        }

        private void ResetDirty()
        {
            this.tableAMParAmorLink0.ResetDirty();
        }

        public static Czy_1st_mc Provide(P_Naliczenia parentControl)
        {
            return new Czy_1st_mc(parentControl);
        }

        private void RowInitialize()
        {
            // True only when month and year both match: a Data_BO in month 3 of year Y with
            // PAR_Mc.Miesiac 3 and PAR_Rok.Rok Y gives true, while Miesiac 4 or another year gives
            // false. With no matching row Data_BO is Dates.InitialDate and is compared the same
            // way.
            this.parent.v_czy_1_mc = (((Dates.Month(this.tableAMParAmorLink0.Data_BO) == this.parent.PAR_Mc.Miesiac) && (this.tableAMParAmorLink0.Data_BO.Year == this.parent.PAR_Rok.Rok)));
            this.parent.v_pic = this.tableAMParAmorLink0.WzorNrInw;
        }

        private void RowFinalize()
        {
            // The prompt is kept in ProgiTN_decyzja so Terminate, CloseForm and ProcessKeys can
            // forward to it later.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                this.ProgiTN_decyzja = ClassRepository.Repository.Provide<AllPrograms.IiTN_decyzja>(this);
                // The current v_esc goes in as the starting answer and Odpowiedz replaces it, so
                // the parent sees the user's choice after this row.
                this.ProgiTN_decyzja.Run("Przerwać naliczenia?", this.parent.v_esc);
                this.parent.v_esc = this.ProgiTN_decyzja.Odpowiedz;
            }
        }

        private void InitDatabase()
        {
            this.tableAMParAmorLink0.SetFields("[Okres_obrot.],Data_BO,WzorNrInw");
            this.tableAMParAmorLink0.CreateTable();
            // @Okres_obrotMin is filled by DataInitialize before every read, so the filter follows
            // the parent's current v_Rok_S.Rok.
            this.tableAMParAmorLink0.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            this.tableAMParAmorLink0.SetOrder(this.tableAMParAmorLink0.GetKey(1, true));
            this.DataSource0tableAMParAmor = this.tableAMParAmorLink0.GetSource();
        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // RowLoadData stops as soon as CurrentDataRow holds a row number, so indexcounter
            // never passes 0.
            for (int indexcounter = 0; this.RowLoadData(indexcounter); indexcounter++)
            {
                this.RowInitialize();
                this.RowFinalize();
                // All three mode checks call the same Update, so a control reporting several modes
                // writes the row once per matching mode.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMParAmorLink0.Update();
                }

                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMParAmorLink0.Update();
                }

                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMParAmorLink0.Update();
                }
                
                this.executionControl.ApplicationEvents();
            }
            // Terminate runs while the control is still on FormStack and removal comes last.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
            if (this.ProgiTN_decyzja != null)
            {
                this.ProgiTN_decyzja.Terminate();
			}

        }

        public virtual void CloseForm()
        {
            if (this.ProgiTN_decyzja != null)
            {
                this.ProgiTN_decyzja.CloseForm();
			}

        }

        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool retvalue, condv11 = true;
            // condv11 is always true, so only a CurrentDataRow of -1 lets a row load; after the
            // first load stores 0, the next call ends the loop. Keys are re-enabled on every exit
            // path.
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (condv11)
				{
					this.executionControl.DisableKeys = false;
                    return false;
				}
            }

            // DataInitialize always returns true, so reaching this point always yields true, with
            // ResetDirty clearing the state left by the reads.
            retvalue = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (retvalue)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }


        /// <summary>
        /// RowNumber is unused: the query is rebuilt on each call and only row 0 of its result is
        /// read.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.tableAMParAmorLink0.ResetIdentity();
            if (this.DataSource0tableAMParAmor != null)
            {
                // Min and Max get the same PrepareOkres_obrot value, and the filter from
                // InitDatabase refers only to Okres_obrotMin.
                this.DataSource0tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink0.PrepareOkres_obrot(this.parent.v_Rok_S.Rok));
                this.DataSource0tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink0.PrepareOkres_obrot(this.parent.v_Rok_S.Rok));
                this.DataSource0tableAMParAmor.ReinitSource();
            }

            if (this.DataSource0tableAMParAmor != null)
            {
                if (this.DataSource0tableAMParAmor.HasRow(0))
                {
                    DataRowView rowData = this.DataSource0tableAMParAmor.ReadRow(0);
                    this.tableAMParAmorLink0.ReadIdentity(rowData);
                    this.tableAMParAmorLink0.ReadOkres_obrot(rowData);
                    this.tableAMParAmorLink0.ReadData_BO(rowData);
                    this.tableAMParAmorLink0.ReadWzorNrInw(rowData);
                }
                else
                {
                    // With no matching row the fields fall back to 0, Dates.InitialDate and an
                    // empty WzorNrInw, and the method still reports success.
                    this.tableAMParAmorLink0.ResetIdentity();
                    this.tableAMParAmorLink0.Okres_obrot = 0;
                    this.tableAMParAmorLink0.Data_BO = Dates.InitialDate;
                    this.tableAMParAmorLink0.WzorNrInw = "";
                }
            }

            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (this.ProgiTN_decyzja != null)
            {
                this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
            // Returns false whatever the prompt does with the key.
            return false;

        }


    }
}
