/*
 * Steps a date forward row by row with Dates.Add(..., 0, 1, 0), starting from the earlier of
 * PAR_Data_Od and PAR_Data_RM_Otw_, and decides for each date which child tasks run. The row dated
 * exactly PAR_Data_RM_Otw_ seeds the running totals and the method, coefficient and charge fields
 * from the parent's tableAMNKaSTraLink50, then runs Ile_czynny. Later rows run Licz_AmBilPod to
 * compute the monthly amounts. Rows on or after PAR_Data_Od are counted in v_ktory_mc; they take
 * stored amounts through Z_KASTRA while not past PAR_Data_RM_Otw_, and are recorded by Obliczone.
 * The loop stops once the date passes PAR_Data_Do or twelve rows have been counted.
 */
using System;

using ZenteNor;
using RalsaDex;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Plan_amortyzacji_PROC
{
    public class Licz_petla
    {
		/// <summary>
		/// A new control is created on each Run and stays on FormStack.Stack only while Run
		/// executes.
		/// </summary>
		public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Plan_amortyzacji_PROC parent;

        /// <summary>
        /// Each field keeps the last instance created in RowInitialize, and a later row replaces
        /// it. Each child's Run already calls its own Terminate before returning.
        /// </summary>
        public Z_KASTRA TaskZ_KASTRA;
        public Obliczone TaskObliczone;
        public Licz_AmBilPod TaskLicz_AmBilPod;
        public Ile_czynny TaskIle_czynny;
		
        public Licz_petla()
        {
            RegisterFields();
        }

    	public Licz_petla(Plan_amortyzacji_PROC parentControl)
		{
            parent = parentControl;
            RegisterFields();
		}



        /// <summary>
        /// Holds the date of the current row. TaskInitialize sets it, the end of each RowInitialize
        /// advances it, and children read it as parent.v_AKT_Data.
        /// </summary>
        private DataData data_v_AKT_Data = new DataData();

        public virtual DataData v_AKT_Data
        {
            get
            {
                return data_v_AKT_Data;
            }
        }

        private const string format_v_ktory_mc = "##";

        public virtual string Formatv_ktory_mc
        {
            get
            {
                return format_v_ktory_mc;
            }
        }

        /// <summary>
        /// Counts the rows dated on or after PAR_Data_Od. RowLoadData stops the loop once it
        /// reaches 12, and Obliczone uses it to offset its target field numbers.
        /// </summary>
        public int field_v_ktory_mc;

        public bool isDirty_v_ktory_mc;

        public virtual int v_ktory_mc
        {
            get
            {
                return field_v_ktory_mc;
            }
            set
            {
                // Only a real change marks the field dirty and raises eventUpdate_v_ktory_mc, with
                // null event args. Assigning the same value does nothing.
                if (field_v_ktory_mc != value)
                {
                    field_v_ktory_mc = value;
                    isDirty_v_ktory_mc = true;

                    if (eventUpdate_v_ktory_mc != null)
                    {
                        eventUpdate_v_ktory_mc(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Reads and writes the count as text through the "##" format. The setter goes through
        /// v_ktory_mc, so it can mark the field dirty and raise the event.
        /// </summary>
        public virtual string v_ktory_mc_String
        {
            get
            {
                return Language.Str(v_ktory_mc, format_v_ktory_mc);
            }
            set
            {
                v_ktory_mc = Language.ValInt(value, format_v_ktory_mc, null, 0);
            }
        }

        public event EventHandler eventUpdate_v_ktory_mc;

        private DataS_Metoda_amortyzacji data_v_MetBil = new DataS_Metoda_amortyzacji();

        public virtual DataS_Metoda_amortyzacji v_MetBil
        {
            get
            {
                return data_v_MetBil;
            }
        }

        private DataS_Metoda_amortyzacji data_v_MetPod = new DataS_Metoda_amortyzacji();

        public virtual DataS_Metoda_amortyzacji v_MetPod
        {
            get
            {
                return data_v_MetPod;
            }
        }

        private DataS_Procent data_v_WspPodwBil = new DataS_Procent();

        public virtual DataS_Procent v_WspPodwBil
        {
            get
            {
                return data_v_WspPodwBil;
            }
        }

        private DataS_Procent data_v_WspPodwPod = new DataS_Procent();

        public virtual DataS_Procent v_WspPodwPod
        {
            get
            {
                return data_v_WspPodwPod;
            }
        }

        private DataS_Kwota data_v_Odpis_Bil = new DataS_Kwota();

        public virtual DataS_Kwota v_Odpis_Bil
        {
            get
            {
                return data_v_Odpis_Bil;
            }
        }

        private DataS_Kwota data_v_Odpis_Pod = new DataS_Kwota();

        public virtual DataS_Kwota v_Odpis_Pod
        {
            get
            {
                return data_v_Odpis_Pod;
            }
        }

        private DataRok data_v_Rok_Obrotowy = new DataRok();

        public virtual DataRok v_Rok_Obrotowy
        {
            get
            {
                return data_v_Rok_Obrotowy;
            }
        }

        private const string format_v_ile_czynny = "##";

        public virtual string Formatv_ile_czynny
        {
            get
            {
                return format_v_ile_czynny;
            }
        }

        public int field_v_ile_czynny;

        public bool isDirty_v_ile_czynny;

        /// <summary>
        /// Uses the same change-tracking pattern as v_ktory_mc, with its own dirty flag and event.
        /// </summary>
        public virtual int v_ile_czynny
        {
            get
            {
                return field_v_ile_czynny;
            }
            set
            {
                if (field_v_ile_czynny != value)
                {
                    field_v_ile_czynny = value;
                    isDirty_v_ile_czynny = true;

                    if (eventUpdate_v_ile_czynny != null)
                    {
                        eventUpdate_v_ile_czynny(this, null);
                    }
                }
            }
        }

        public virtual string v_ile_czynny_String
        {
            get
            {
                return Language.Str(v_ile_czynny, format_v_ile_czynny);
            }
            set
            {
                v_ile_czynny = Language.ValInt(value, format_v_ile_czynny, null, 0);
            }
        }

        public event EventHandler eventUpdate_v_ile_czynny;

        /// <summary>
        /// Licz_AmBilPod and Z_KASTRA write these monthly amounts and Obliczone reads them. They
        /// keep their value between rows until one of those tasks overwrites them.
        /// </summary>
        private DataS_Kwota data_v_AmBil_mm = new DataS_Kwota();

        public virtual DataS_Kwota v_AmBil_mm
        {
            get
            {
                return data_v_AmBil_mm;
            }
        }

        private DataS_Kwota data_v_AmPod_mm = new DataS_Kwota();

        public virtual DataS_Kwota v_AmPod_mm
        {
            get
            {
                return data_v_AmPod_mm;
            }
        }

        /// <summary>
        /// Registers each v_ field on reflect under its display name. Each of the two int fields
        /// passes four delegates: a read, a write through the property (which marks dirty and
        /// raises the event), a write straight to the backing field with no dirty flag or event,
        /// and a read of the dirty flag.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            data_v_AKT_Data.Register(reflect, "v-AKT Data");

            reflect.Register("v-ktory mc", null, typeof(int), delegate() { return v_ktory_mc; }, delegate(object val) { v_ktory_mc = (int)val; }, delegate(object val) { field_v_ktory_mc = (int)val; }, delegate() { return isDirty_v_ktory_mc; });

            data_v_MetBil.Register(reflect, "v-MetBil");
            data_v_MetPod.Register(reflect, "v-MetPod");
            data_v_WspPodwBil.Register(reflect, "v-WspPodwBil");
            data_v_WspPodwPod.Register(reflect, "v-WspPodwPod");
            data_v_Odpis_Bil.Register(reflect, "v-Odpis Bil");
            data_v_Odpis_Pod.Register(reflect, "v-Odpis Pod");
            data_v_Rok_Obrotowy.Register(reflect, "v-Rok Obrotowy");

            reflect.Register("v-ile czynny", null, typeof(int), delegate() { return v_ile_czynny; }, delegate(object val) { v_ile_czynny = (int)val; }, delegate(object val) { field_v_ile_czynny = (int)val; }, delegate() { return isDirty_v_ile_czynny; });

            data_v_AmBil_mm.Register(reflect, "v-AmBil mm");
            data_v_AmPod_mm.Register(reflect, "v-AmPod mm");
        }

        /// <summary>
        /// RowLoadData calls this each time it loads a row. The flags therefore show changes made
        /// since that load, including those from the previous row's RowInitialize.
        /// </summary>
        private void ResetDirty()
        {
            v_AKT_Data.isDirty_Data = false;
            isDirty_v_ktory_mc = false;
            v_MetBil.isDirty_S_Metoda_amortyzacji = false;
            v_MetPod.isDirty_S_Metoda_amortyzacji = false;
            v_WspPodwBil.isDirty_S_Procent = false;
            v_WspPodwPod.isDirty_S_Procent = false;
            v_Odpis_Bil.isDirty_S_Kwota = false;
            v_Odpis_Pod.isDirty_S_Kwota = false;
            v_Rok_Obrotowy.isDirty_Rok = false;
            isDirty_v_ile_czynny = false;
            v_AmBil_mm.isDirty_S_Kwota = false;
            v_AmPod_mm.isDirty_S_Kwota = false;
        }

        public static Licz_petla Provide(Plan_amortyzacji_PROC parentControl)
        {
            Licz_petla program = new Licz_petla(parentControl);
            return program;
        }

        /// <summary>
        /// Starting at the earlier date lets both the seeding row and the first counted row come up
        /// when the stepping lands on them. For example, if PAR_Data_RM_Otw_ is two steps before
        /// PAR_Data_Od, row 0 seeds, row 1 only runs Licz_AmBilPod, and row 2 is the first counted
        /// row with v_ktory_mc 1.
        /// </summary>
        private void TaskInitialize()
        {
            v_AKT_Data.Data = Numbers.Min(parent.PAR_Data_Od.Data, parent.PAR_Data_RM_Otw_.Data);
            v_ktory_mc = 0;
        }

        private void RowInitialize()
        {
            // Runs only on the row whose date equals PAR_Data_RM_Otw_ exactly. It zeroes the
            // current-year sums and replaces v_UDBORR and v_AmPodBORR with the accumulated table
            // values, so anything added to them on earlier rows is dropped. It comes before
            // Z_KASTRA in the same row, so Z_KASTRA's addition to v_AmPodBORR lands on the seeded
            // value.
            if (v_AKT_Data.Data == parent.PAR_Data_RM_Otw_.Data)
            {
                parent.v_SumAmBilBiez.S_Kwota = 0m;
                parent.v_SumAmPodBiez.S_Kwota = 0m;
                parent.v_UDBORR.S_Kwota = parent.tableAMNKaSTraLink50.UmNarast;
                parent.v_AmPodBORR.S_Kwota = parent.tableAMNKaSTraLink50.AmPodNarast;
                v_MetBil.S_Metoda_amortyzacji = parent.tableAMNKaSTraLink50.MetodaBil;
                v_MetPod.S_Metoda_amortyzacji = parent.tableAMNKaSTraLink50.MetodaPod;
                v_WspPodwBil.S_Procent = parent.tableAMNKaSTraLink50.WspPodwBil;
                v_WspPodwPod.S_Procent = parent.tableAMNKaSTraLink50.WspPodwPod;
                v_Odpis_Bil.S_Kwota = parent.tableAMNKaSTraLink50.OdpisBil;
                v_Odpis_Pod.S_Kwota = parent.tableAMNKaSTraLink50.OdpisPod;
                v_Rok_Obrotowy.Rok = parent.PAR_Rok_Obr.Rok;

        		// Ile_czynny runs only on this row, after the method, coefficient and charge
        		// fields have been loaded.
        		TaskIle_czynny = Ile_czynny.Provide(this);
                TaskIle_czynny.Run();
			}

            // On rows strictly after PAR_Data_RM_Otw_ the monthly amounts are computed. Z_KASTRA
            // below runs only at or before that date, so no row runs both.
            if (v_AKT_Data.Data > parent.PAR_Data_RM_Otw_.Data)
            {
        		TaskLicz_AmBilPod = Licz_AmBilPod.Provide(this);
                TaskLicz_AmBilPod.Run();
			}

            // Rows before PAR_Data_Od can still seed or compute, but they are not counted and
            // produce no Obliczone output.
            if (v_AKT_Data.Data >= parent.PAR_Data_Od.Data)
            {
                v_ktory_mc = v_ktory_mc + 1;

                // Up to and including PAR_Data_RM_Otw_, counted rows take their amounts from the
                // stored table record.
                if (v_AKT_Data.Data <= parent.PAR_Data_RM_Otw_.Data)
                {
            		TaskZ_KASTRA = Z_KASTRA.Provide(this);
                    TaskZ_KASTRA.Run();
				}

        		// Runs last, so it records the amounts that Licz_AmBilPod or Z_KASTRA set on this
        		// row. Every counted row runs exactly one of those two.
        		TaskObliczone = Obliczone.Provide(this);
                TaskObliczone.Run();
			}

            // Compares month and year only, so the methods are copied on the row in PAR_Data_Od's
            // month even if the days differ. The values copied are those held after any seeding on
            // this row.
            if (Dates.Month(parent.PAR_Data_Od.Data) == Dates.Month(v_AKT_Data.Data) && parent.PAR_Data_Od.Data.Year == v_AKT_Data.Data.Year)
            {
                parent.RET_MetBil.S_Metoda_amortyzacji = v_MetBil.S_Metoda_amortyzacji;
                parent.RET_MetPod.S_Metoda_amortyzacji = v_MetPod.S_Metoda_amortyzacji;
            }

            // Stepping last means the next RowLoadData stop check sees the new date together with
            // the updated count.
            v_AKT_Data.Data = Dates.Add(v_AKT_Data.Data, 0, 1, 0);
		}

        /// <summary>
        /// TaskInitialize sets the start date and count before the first row. Terminate then
        /// forwards to the last children before the control leaves FormStack.Stack.
        /// </summary>
        public virtual void Run()
        {
        	executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            TaskInitialize();

            for (int RowNumber = 0; (RowLoadData(RowNumber)); RowNumber++)
            {
                RowInitialize();
                                
                executionControl.ApplicationEvents();
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
                
        public virtual void Terminate()
        {
            if ((TaskZ_KASTRA != null))
            {
                TaskZ_KASTRA.Terminate();
            }
            if ((TaskObliczone != null))
            {
                TaskObliczone.Terminate();
            }
            if ((TaskLicz_AmBilPod != null))
            {
                TaskLicz_AmBilPod.Terminate();
            }
            if ((TaskIle_czynny != null))
            {
                TaskIle_czynny.Terminate();
            }
        }
        
        public virtual void CloseForm()
        {
            if ((TaskZ_KASTRA != null))
            {
                TaskZ_KASTRA.CloseForm();
            }
            if ((TaskObliczone != null))
            {
                TaskObliczone.CloseForm();
            }
            if ((TaskLicz_AmBilPod != null))
            {
                TaskLicz_AmBilPod.CloseForm();
            }
            if ((TaskIle_czynny != null))
            {
                TaskIle_czynny.CloseForm();
            }
        }

        /// <summary>
        /// next only takes effect from the second call on, once CurrentDataRow is no longer -1, so
        /// row 0 always runs. Example: when every row is counted, the row that raises v_ktory_mc
        /// from 11 to 12 is the last, because the following call sees 12 and returns false. A date
        /// past PAR_Data_Do ends the loop earlier.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool success;
            bool next = (v_AKT_Data.Data > parent.PAR_Data_Do.Data || v_ktory_mc >= 12);

            if (executionControl.CurrentDataRow != -1)
            {
                if (next)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
		
			success = DataInitialize(RowNumber);

            executionControl.CurrentDataRow = RowNumber;

            if (success)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Always true, because rows come from stepping the date, not from a table.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Forwards to each child still referenced and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if ((TaskZ_KASTRA != null))
            {
                TaskZ_KASTRA.ProcessKeys(sendKeyBack);
            }
            if ((TaskObliczone != null))
            {
                TaskObliczone.ProcessKeys(sendKeyBack);
            }
            if ((TaskLicz_AmBilPod != null))
            {
                TaskLicz_AmBilPod.ProcessKeys(sendKeyBack);
            }
            if ((TaskIle_czynny != null))
            {
                TaskIle_czynny.ProcessKeys(sendKeyBack);
            }

            return false;			
        }
    }
}
