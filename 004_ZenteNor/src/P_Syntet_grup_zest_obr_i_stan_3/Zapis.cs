/*
 * Adds one summary row for the parent program's current record to the TableROBZbiorowka table. Run
 * pushes a new ExecutionControl onto FormStack and calls InitDatabase. For each row that
 * RowLoadData accepts, it calls RowInitialize and then writes the table. Inside RowLoadData,
 * DataInitialize copies the keys and the WNP group from parent.tableAMNKaSTra and zeroes the seven
 * amount fields, and RowInitialize then adds the parent's v_ amounts to them, so that order
 * decides what is written. The ZAKLAD+STANOWISKO value lives outside the table and is exposed
 * through reflect alongside the table fields.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;


namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
    public class Zapis
    {
        /// <summary>
        /// Mask passed to Language.ZeroStr when the property stores a value.
        /// </summary>
        const string format_ZAKLADPlusSTANOWISKO = @"X";
        public global::KMPRuntime.Flow.ExecutionControl executionControl;
        public global::KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Starts as ZeroStr applied to an empty string with the same mask.
        /// </summary>
        public string field_ZAKLADPlusSTANOWISKO = Language.ZeroStr("", @"X");
        /// <summary>
        /// Set by the property setter on a real change, cleared by ResetDirty, and read by the
        /// dirty delegate registered in RegisterFields.
        /// </summary>
        public bool isDirty_ZAKLADPlusSTANOWISKO;
        [ParentProgram(false, true)]
        public RobROB parent;
        /// <summary>
        /// Table object written by Run; eleven of its fields are registered with reflect and filled
        /// by DataInitialize and RowInitialize.
        /// </summary>
        public RalsaDex.TableROBZbiorowka tableROBZbiorowkaLink1 = new RalsaDex.TableROBZbiorowka();
        /// <summary>
        /// Null until InitDatabase runs; DataInitialize checks it before calling ReinitSource.
        /// </summary>
        DataEngine DataSource1tableROBZbiorowka;



        /// <summary>
        /// Leaves parent null, so Run would throw in DataInitialize unless parent is assigned
        /// first.
        /// </summary>
        public Zapis()
        {
            RegisterFields();
        }

        public Zapis(RobROB parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>Execution format for ZAKLAD: STANOWISKO.</summary>
        public virtual string FormatZAKLADPlusSTANOWISKO
        {
            get
            {
                return format_ZAKLADPlusSTANOWISKO;
            }
        }

        /// <summary>Summary key for concatenated ZAKLAD and STANOWISKO</summary>
        public virtual string ZAKLADPlusSTANOWISKO
        {
            get
            {
                return this.field_ZAKLADPlusSTANOWISKO;
            }
            set
            {
                // Compares against the value normalised with the literal mask, so assigning a
                // string that normalises to the current value leaves the dirty flag and the event
                // untouched.
                if (field_ZAKLADPlusSTANOWISKO!=Language.ZeroStr(value, @"X"))
                {
                    // Stores the value normalised with format_ZAKLADPlusSTANOWISKO, which holds
                    // the same mask as the comparison above.
                    this.field_ZAKLADPlusSTANOWISKO = Language.ZeroStr(value, format_ZAKLADPlusSTANOWISKO);
                    isDirty_ZAKLADPlusSTANOWISKO = true;
                    // Handlers run only after the field and the dirty flag are updated, and they
                    // receive this object with null event args.
                    if (this.OnUpdate_ZAKLADPlusSTANOWISKO != null)
                    {
                        this.OnUpdate_ZAKLADPlusSTANOWISKO(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Private backing event; outside code subscribes through eventUpdate_ZAKLADPlusSTANOWISKO,
        /// whose accessors forward to it.
        /// </summary>
        event EventHandler OnUpdate_ZAKLADPlusSTANOWISKO;

        public event EventHandler eventUpdate_ZAKLADPlusSTANOWISKO
        {
            add
            {
                this.OnUpdate_ZAKLADPlusSTANOWISKO += value;
            }
            remove
            {
                this.OnUpdate_ZAKLADPlusSTANOWISKO -= value;
            }
        }

        void RegisterFields()
        {
            this.reflect = new global::KMPRuntime.Lang.FieldStack(this, false);
            // Registers four delegates: a getter; a setter that goes through the property, so it
            // normalises, marks dirty and raises the event; a raw setter that writes the field
            // with none of those effects; and a reader for the dirty flag.
            this.reflect.Register("ZAKLAD+STANOWISKO", null, typeof(string), delegate()
                { return this.ZAKLADPlusSTANOWISKO; }, 
                delegate(Object val)
                { this.ZAKLADPlusSTANOWISKO = (string)val; }, 
                delegate(Object val)
                { this.field_ZAKLADPlusSTANOWISKO = (string)val; }, 
                delegate()
                { return this.isDirty_ZAKLADPlusSTANOWISKO; });
            // The eleven table fields are registered in the same order as the field list in
            // InitDatabase.
            tableROBZbiorowkaLink1.RegisterSyZak(reflect);
            tableROBZbiorowkaLink1.RegisterStanKosz(reflect);
            tableROBZbiorowkaLink1.RegisterWNP(reflect);
            tableROBZbiorowkaLink1.RegisterSyGrpWNPST(reflect);
            tableROBZbiorowkaLink1.RegisterWPBO(reflect);
            tableROBZbiorowkaLink1.RegisterUmBO(reflect);
            tableROBZbiorowkaLink1.RegisterWPPrzych(reflect);
            tableROBZbiorowkaLink1.RegisterUmPrzych(reflect);
            tableROBZbiorowkaLink1.RegisterWPRozch(reflect);
            tableROBZbiorowkaLink1.RegisterUmRozch(reflect);
            tableROBZbiorowkaLink1.RegisterUmBiezUmKor(reflect);
        }

        /// <summary>
        /// Clears the ZAKLAD+STANOWISKO flag and the table's own dirty state; RowLoadData calls it
        /// after DataInitialize has filled the row.
        /// </summary>
        void ResetDirty()
        {
            this.isDirty_ZAKLADPlusSTANOWISKO = false;
            tableROBZbiorowkaLink1.ResetDirty();
        }

        public static Zapis Provide(RobROB parentControl)
        {
            return new Zapis(parentControl);
        }

        /// <summary>
        /// Adds each parent v_ amount to the matching table amount, with UmBiezUmKor taking
        /// v_UmBiezZaOkres. Because DataInitialize zeroed them just before, the written value
        /// equals the parent amount, for example 0 + 250.00 gives 250.00. A second call for the
        /// same load would double them.
        /// </summary>
        void RowInitialize()
        {
            tableROBZbiorowkaLink1.WPBO.S_Kwota = tableROBZbiorowkaLink1.WPBO.S_Kwota + parent.v_WP_BO.S_Kwota;
            tableROBZbiorowkaLink1.UmBO.S_Kwota = tableROBZbiorowkaLink1.UmBO.S_Kwota + parent.v_Um_BO.S_Kwota;
            tableROBZbiorowkaLink1.WPPrzych.S_Kwota = tableROBZbiorowkaLink1.WPPrzych.S_Kwota + parent.v_WP_Przych.S_Kwota;
            tableROBZbiorowkaLink1.UmPrzych.S_Kwota = tableROBZbiorowkaLink1.UmPrzych.S_Kwota + parent.v_Um_Przych.S_Kwota;
            tableROBZbiorowkaLink1.WPRozch.S_Kwota = tableROBZbiorowkaLink1.WPRozch.S_Kwota + parent.v_WP_Rozch.S_Kwota;
            tableROBZbiorowkaLink1.UmRozch.S_Kwota = tableROBZbiorowkaLink1.UmRozch.S_Kwota + parent.v_Um_Rozch.S_Kwota;
            tableROBZbiorowkaLink1.UmBiezUmKor.S_Kwota = tableROBZbiorowkaLink1.UmBiezUmKor.S_Kwota + parent.v_UmBiezZaOkres.S_Kwota;
        }

        void InitDatabase()
        {
            /* Database definitions for TableROBZbiorowka table object */
            tableROBZbiorowkaLink1.SetFields(@"SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
            tableROBZbiorowkaLink1.CreateTable();
            tableROBZbiorowkaLink1.SetWhereFilter(@"");
            tableROBZbiorowkaLink1.SetOrder(tableROBZbiorowkaLink1.GetKey(1, true));
            this.DataSource1tableROBZbiorowka = tableROBZbiorowkaLink1.GetSource();
        }

        /* CREATE MODE UNIT Zapis */
        public virtual void Run()
        {
            // A new control is made on each Run and kept on FormStack until Terminate has
            // returned.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            InitDatabase();
            // Row processing Unit Zapis
            int RowNumber = 0;
            // If CurrentDataRow starts at -1, the first RowLoadData loads row 0 and the next
            // returns false, so one row is written.
            while (RowLoadData(RowNumber))
            {
                // Must follow RowLoadData, because it adds onto the amounts that DataInitialize
                // has just zeroed.
                RowInitialize();
                // Each mode flag that is set causes its own Write of the same row.
                if (executionControl.IsCreateMode)
                {
                    tableROBZbiorowkaLink1.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableROBZbiorowkaLink1.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableROBZbiorowkaLink1.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableROBZbiorowkaLink1.Write();
                }
                // Poll for Close form requested
                executionControl.ApplicationEvents();
                RowNumber++;
            }
            Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
        }

        /* CLOSE FORM UNIT Zapis */
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Keys are disabled while the row loads and re-enabled before every return.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Only a single row is processed
            {
                if (executionControl.CurrentDataRow != -1)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool RowProcessing = DataInitialize(RowNumber);
            // CurrentDataRow is updated whichever value DataInitialize returns, so the next call
            // ends the loop.
            executionControl.CurrentDataRow = RowNumber;
            if (RowProcessing)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        bool DataInitialize(int RowNumber)
        {
            // Clears the table identity before refilling it, then reinitialises the source only if
            // InitDatabase set one.
            tableROBZbiorowkaLink1.ResetIdentity();
            if (DataSource1tableROBZbiorowka != null)
            {
                DataSource1tableROBZbiorowka.ReinitSource();
            }
            // Key values come from parent.tableAMNKaSTra with explicit int casts.
            tableROBZbiorowkaLink1.SyZak.SY_zakladu_Z = (int)parent.tableAMNKaSTra.SyZak;
            tableROBZbiorowkaLink1.StanKosz.Konto_anal_ = (int)parent.tableAMNKaSTra.SyStan;
            tableROBZbiorowkaLink1.WNP = parent.tableAMNKaSTra.WskWNP;
            // With WskWNP set, SyGrWNP is used as is. Otherwise, for a positive KRST the last two
            // digits are dropped: 1234 gives 1234 - 34 = 1200, divided by 100 is 12, which is then
            // formatted with the "#" mask.
            tableROBZbiorowkaLink1.SyGrpWNPST.SySlownik = parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP:Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%100L, 100L), "#");
            // The seven amounts start at zero so that RowInitialize's additions leave exactly the
            // parent amounts.
            tableROBZbiorowkaLink1.WPBO.S_Kwota = 0M;

            tableROBZbiorowkaLink1.UmBO.S_Kwota = 0M;

            tableROBZbiorowkaLink1.WPPrzych.S_Kwota = 0M;

            tableROBZbiorowkaLink1.UmPrzych.S_Kwota = 0M;

            tableROBZbiorowkaLink1.WPRozch.S_Kwota = 0M;

            tableROBZbiorowkaLink1.UmRozch.S_Kwota = 0M;

            tableROBZbiorowkaLink1.UmBiezUmKor.S_Kwota = 0M;
            // Always true, so only the CurrentDataRow check in RowLoadData ends the loop.
            return true;
        }

        /// <summary>
        /// Returns false whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
