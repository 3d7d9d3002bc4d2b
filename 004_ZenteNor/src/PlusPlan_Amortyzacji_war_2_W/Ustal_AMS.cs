/*
 * Accumulates a periodic amortisation amount into the v_AMBS total held three parents up, one row
 * per period. Run registers an execution control, and TaskInitialize sets v_d to the first day of
 * the month and year held in tableAMParAmorLink2. RowLoadData and RowInitialize then alternate
 * until v_d reaches parent.parent.v_DATA. Each row checks the seasonal rule and adds the monthly
 * AmBilBiezMM plus AmBilKorMM while it still fits under v_WP minus v_UD, otherwise only the
 * remainder, and then moves v_d forward. The fields are exposed through a FieldStack whose dirty
 * flags are cleared on every row load.
 */
#pragma warning disable 108, 114
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    using System;
    using KMPRuntime = global::KMPRuntime;
    using RalsaDex;

    public class Ustal_AMS
    {
        private const string format_v_Byl_Update = "X";
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Backing value; the raw setter registered in RegisterFields writes it directly, skipping
        /// the dirty flag and the update event.
        /// </summary>
        public System.Boolean field_v_Byl_Update;
        public System.Boolean isDirty_v_Byl_Update;

        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Licz parent;

        private DataMiesiac data_v_m = new DataMiesiac();
        private DataRok data_v_r = new DataRok();
        private DataData data_v_d = new DataData();


        /// <summary>
        /// Leaves parent null, so parent must be assigned before Run, since TaskInitialize and
        /// RowInitialize read through it.
        /// </summary>
        public Ustal_AMS()
        {
            RegisterFields();
        }

        public Ustal_AMS(Licz parentControl)
        {
            parent = parentControl;

            RegisterFields();
        }

        public virtual RalsaDex.DataMiesiac v_m
        {
            get { return data_v_m; }
        }

        public virtual RalsaDex.DataRok v_r
        {
            get { return data_v_r; }
        }

        public virtual RalsaDex.DataData v_d
        {
            get { return data_v_d; }
        }

        public virtual System.String Formatv_Byl_Update
        {
            get { return format_v_Byl_Update; }
        }

        /// <summary>
        /// The setter acts only on a real change, setting the dirty flag and raising
        /// eventUpdate_v_Byl_Update; assigning the current value does neither.
        /// </summary>
        public virtual System.Boolean v_Byl_Update
        {
            get
            {
                return field_v_Byl_Update;
            }
            set
            {
                if (field_v_Byl_Update != value)
                {
                    field_v_Byl_Update = value;
                    isDirty_v_Byl_Update = true;

                    if (eventUpdate_v_Byl_Update != null)
                        eventUpdate_v_Byl_Update(this, null);
                }
            }
        }

        /// <summary>
        /// Both directions use the same format, so string writes still pass through the
        /// change-checking setter.
        /// </summary>
        public virtual System.String v_Byl_Update_String
        {
            set { v_Byl_Update = KMPRuntime.Lang.Language.ValBool(value, format_v_Byl_Update, null); }
            get { return KMPRuntime.Lang.Language.Str(v_Byl_Update, format_v_Byl_Update); }
        }

        public event System.EventHandler eventUpdate_v_Byl_Update;

        /// <summary>
        /// Registers the three date parts and the boolean under hyphenated names; the boolean gets
        /// a getter, a setter through v_Byl_Update (dirty flag and event), a raw setter writing
        /// only the field, and a dirty-flag reader.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this);
            data_v_m.Register(reflect, "v-m");
            data_v_r.Register(reflect, "v-r");
            data_v_d.Register(reflect, "v-d");

            reflect.Register("v-Byl Update", null, typeof(System.Boolean), delegate()
            {
                return v_Byl_Update;
            }, delegate(Object val)
            {
                v_Byl_Update = (System.Boolean)val;
            }, delegate(Object val)
            {
                field_v_Byl_Update = (System.Boolean)val;
            }, delegate()
            {
                return isDirty_v_Byl_Update;
            });
        }

        /// <summary>
        /// RowLoadData calls this on both its continue and stop branches, so every loaded row
        /// starts with all four flags clear.
        /// </summary>
        private void ResetDirty()
        {
            v_m.isDirty_Miesiac =
            v_r.isDirty_Rok =
            v_d.isDirty_Data =
            isDirty_v_Byl_Update = false;
        }

        public static Ustal_AMS Provide(Licz parentControl)
        {
            return new Ustal_AMS(parentControl);
        }

        /// <summary>
        /// Builds "01." plus the formatted MIES and ROK and parses it with the DD.MM.YYYY pattern,
        /// so v_d starts on the first day of that period.
        /// </summary>
        private void TaskInitialize()
        {
            v_d.Data = KMPRuntime.Lang.Language.DVal("01." + KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.tableAMParAmorLink2.MIES, "##") + "." + KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.tableAMParAmorLink2.ROK, "####"), "DD.MM.YYYY");
        }

        private void RowInitialize()
        {
            // Cleared per row so the top-up test below reflects only this row. The row counts when
            // the asset is not seasonal, when parent.v_jest_sez_ is false, or when the boolean at
            // FieldNum(434) plus month minus 1 is true; month 3 reads the third field from that
            // base.
            v_Byl_Update = false;

            // Sprawdzamy czy może być amortyzowane w tym miesiącu.
            if ((!parent.tableAMNKaSTraLink17.Sezon ||
                 (parent.tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + KMPRuntime.Lang.Dates.Month(v_d.Data) - 1)) ||
                 (parent.tableAMNKaSTraLink17.Sezon && !parent.v_jest_sez_)))
            {
                // Powoduje dopisanie naliczenia w bieżącym okresie.
                if (parent.parent.parent.v_WP.wartosc -
                    parent.parent.parent.v_UD.wartosc -
                    parent.parent.parent.v_AMBS.wartosc -
                    (parent.tableAMNKaSTraLink17.AmBilBiezMM + parent.tableAMNKaSTraLink17.AmBilKorMM) >= 0)
                {
                    // Set when the full monthly amount fits: v_WP minus v_UD minus v_AMBS minus
                    // (AmBilBiezMM + AmBilKorMM) is not negative.
                    v_Byl_Update = true;
                }

                if (parent.parent.parent.v_WP.wartosc -
                    parent.parent.parent.v_UD.wartosc -
                    parent.parent.parent.v_AMBS.wartosc -
                    (parent.tableAMNKaSTraLink17.AmBilBiezMM + parent.tableAMNKaSTraLink17.AmBilKorMM) >= 0)
                {
                    // Same test as above, so the full amount is added exactly when v_Byl_Update
                    // was set. With WP 1000, UD 100, AMBS 850 and amounts 60, the test gives -10,
                    // so the top-up below adds Max(50, 0) = 50, leaving AMBS 900; a later row adds
                    // Max(0, 0) = 0.
                    parent.parent.parent.v_AMBS.wartosc += (parent.tableAMNKaSTraLink17.AmBilBiezMM + parent.tableAMNKaSTraLink17.AmBilKorMM);
                }

                // Przyrostek do wartości umorzenia żeby dobito do wartości początkowej.
                if (parent.parent.parent.v_WP.wartosc -
                    parent.parent.parent.v_UD.wartosc -
                    parent.parent.parent.v_AMBS.wartosc - 
                    (parent.tableAMNKaSTraLink17.AmBilBiezMM + parent.tableAMNKaSTraLink17.AmBilKorMM) < 0 && 
                    !v_Byl_Update)

                    parent.parent.parent.v_AMBS.wartosc += KMPRuntime.Lang.Numbers.Max(
                    parent.parent.parent.v_WP.wartosc -
                    parent.parent.parent.v_UD.wartosc -
                    parent.parent.parent.v_AMBS.wartosc,
                    0m
                    );
            }

            // Runs outside the seasonal check, so skipped rows still advance the date that
            // RowLoadData compares with v_DATA.
            v_d.Data = KMPRuntime.Lang.Dates.Add(v_d.Data, 0, 1);
        }

        /// <summary>
        /// Pushes executionControl onto FormStack before the loop and removes it after Terminate.
        /// RowLoadData is checked before each RowInitialize, so if v_d already reaches the bound no
        /// row is processed.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M');
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            TaskInitialize();

            for (int n = 0; RowLoadData(n); ++n)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }

            Terminate();

            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// DataInitialize always returns true, so only the date limit ends the loop: it stops once
        /// v_d.Data is on or after parent.parent.v_DATA.Data. DisableKeys stays true while loading
        /// and is set back to false on both branches.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool loadingMoreData = DataInitialize(RowNumber);

            executionControl.CurrentDataRow = RowNumber;

            bool isAtProgressRowLimit = v_d.Data >= parent.parent.v_DATA.Data;

            if (loadingMoreData && !isAtProgressRowLimit)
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

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
