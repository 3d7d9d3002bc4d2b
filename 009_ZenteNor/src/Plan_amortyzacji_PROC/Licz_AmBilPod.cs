/*
 * Computes the monthly v_AmBil_mm and v_AmPod_mm amounts for the current Licz_petla row, then adds
 * them to four running totals on Plan_amortyzacji_PROC. It picks the Metoda_K, Odpisy, Metoda_P
 * and Odpis_Fakt_K tasks from the trimmed v_MetBil and v_MetPod codes. Each sub-task is created
 * through Provide(this), so it gets this object as its parent. Run pushes an ExecutionControl,
 * processes a single row, terminates whichever sub-tasks were created, and pops the control.
 */
using ZenteNor.AllPrograms;
using RalsaDex;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Plan_amortyzacji_PROC
{
    public class Licz_AmBilPod
    {
		/// <summary>
		/// A new control is created on each Run and stays on FormStack.Stack only until Run ends.
		/// RowLoadData uses its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
        public FieldStack reflect;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        /// <summary>
        /// Must be set, through Provide or the one-argument constructor, before Run. RowInitialize
        /// reads the method codes, amounts and date from it and from its own parent.
        /// </summary>
        [ParentProgram(false, true)]
        public Licz_petla parent;

        /// <summary>
        /// Each field holds the instance last created in RowInitialize, or null if its branch never
        /// ran. Terminate, CloseForm and ProcessKeys skip the null ones.
        /// </summary>
        public Metoda_K TaskMetoda_K;
        public Metoda_P TaskMetoda_P;
        public Odpisy TaskOdpisy;
        public Odpis_Fakt_K TaskOdpis_Fakt_K;
		
        public Licz_AmBilPod()
        {
            RegisterFields();
        }

    	public Licz_AmBilPod(Licz_petla parentControl)
		{
            parent = parentControl;
            RegisterFields();
		}

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Licz_AmBilPod Provide(Licz_petla parentControl)
        {
            Licz_AmBilPod program = new Licz_AmBilPod(parentControl);
            return program;
        }

        private void RowInitialize()
        {
        	// Both amounts are zeroed first. Whatever the chosen tasks do not overwrite is then
        	// added below as 0, not as the amount left over from the previous Licz_petla row.
        	parent.v_AmBil_mm.S_Kwota = 0m;
        	parent.v_AmPod_mm.S_Kwota = 0m;
        	// A K in either code, compared after trimming, selects Metoda_K alone. For example,
        	// MetBil "K " with MetPod "X" trims to "K" and runs only Metoda_K.
        	if ((Strings.StrEquals(Strings.STrim(parent.v_MetBil.S_Metoda_amortyzacji), "K")
            || Strings.StrEquals(Strings.STrim(parent.v_MetPod.S_Metoda_amortyzacji), "K")))
			{
        		TaskMetoda_K = Metoda_K.Provide(this);
                TaskMetoda_K.Run();
			}
			// This block runs exactly when neither code is K, so it and the block above never both
			// run. Odpisy always runs first on this path, before Metoda_P or Odpis_Fakt_K.
			if ((!Strings.StrEquals(Strings.STrim(parent.v_MetBil.S_Metoda_amortyzacji), "K")
            && !Strings.StrEquals(Strings.STrim(parent.v_MetPod.S_Metoda_amortyzacji), "K")))
			{
        		TaskOdpisy = Odpisy.Provide(this);
                TaskOdpisy.Run();
        		if ((Strings.StrEquals(Strings.STrim(parent.v_MetBil.S_Metoda_amortyzacji), "P")
            	|| Strings.StrEquals(Strings.STrim(parent.v_MetPod.S_Metoda_amortyzacji), "P")))
				{
            		TaskMetoda_P = Metoda_P.Provide(this);
                    TaskMetoda_P.Run();
				}
				// Inside the non-K block the K half of this test is already true, so it reduces to
				// neither code being P. For example, MetBil "X" with MetPod "Y" runs Odpisy then
				// Odpis_Fakt_K, while MetPod "P" runs Odpisy then Metoda_P instead.
				if ((!Strings.StrEquals(Strings.STrim(parent.v_MetBil.S_Metoda_amortyzacji), "K")
            	&& !Strings.StrEquals(Strings.STrim(parent.v_MetPod.S_Metoda_amortyzacji), "K"))
            	&& ((!Strings.StrEquals(Strings.STrim(parent.v_MetBil.S_Metoda_amortyzacji), "P")
            	&& !Strings.StrEquals(Strings.STrim(parent.v_MetPod.S_Metoda_amortyzacji), "P"))))
				{
            		TaskOdpis_Fakt_K = Odpis_Fakt_K.Provide(this);
                    TaskOdpis_Fakt_K.Run();
				}
			}
            // The four guards test the same date condition, and Licz_petla runs this task only on
            // rows dated after PAR_Data_RM_Otw_, so on that path all four additions happen.
            // Example: with v_AmBil_mm 120.00 and v_AmPod_mm 100.00, v_SumAmBilBiez and v_UDBORR
            // each grow by 120.00, and v_SumAmPodBiez and v_AmPodBORR each grow by 100.00.
            if (parent.v_AKT_Data.Data > parent.parent.PAR_Data_RM_Otw_.Data)
            {
                parent.parent.v_SumAmBilBiez.S_Kwota = parent.parent.v_SumAmBilBiez.S_Kwota + parent.v_AmBil_mm.S_Kwota;
            }
            if (parent.v_AKT_Data.Data > parent.parent.PAR_Data_RM_Otw_.Data)
            {
                parent.parent.v_SumAmPodBiez.S_Kwota = parent.parent.v_SumAmPodBiez.S_Kwota + parent.v_AmPod_mm.S_Kwota;
            }
            if (parent.v_AKT_Data.Data > parent.parent.PAR_Data_RM_Otw_.Data)
            {
                parent.parent.v_UDBORR.S_Kwota = parent.parent.v_UDBORR.S_Kwota + parent.v_AmBil_mm.S_Kwota;
            }
            if (parent.v_AKT_Data.Data > parent.parent.PAR_Data_RM_Otw_.Data)
            {
                parent.parent.v_AmPodBORR.S_Kwota = parent.parent.v_AmPodBORR.S_Kwota + parent.v_AmPod_mm.S_Kwota;
            }
		}

		public virtual void Run()
		{
        	// The loop body runs at most once, because RowLoadData returns false once
        	// CurrentDataRow is no longer -1. Terminate runs before the control is removed from
        	// the stack.
        	executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            for (int RowNumber = 0; (RowLoadData(RowNumber)); RowNumber++)
            {
                RowInitialize();
                                
                executionControl.ApplicationEvents();
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);
		}
        
        /// <summary>
        /// Forwards to each sub-task that is set, in a fixed order.
        /// </summary>
        public virtual void Terminate()
        {
            if ((TaskMetoda_K != null))
            {
                TaskMetoda_K.Terminate();
            }
            if ((TaskMetoda_P != null))
            {
                TaskMetoda_P.Terminate();
            }
            if ((TaskOdpisy != null))
            {
                TaskOdpisy.Terminate();
            }
            if ((TaskOdpis_Fakt_K != null))
            {
                TaskOdpis_Fakt_K.Terminate();
            }
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
        }
        
        public virtual void CloseForm()
        {
            if ((TaskMetoda_K != null))
            {
                TaskMetoda_K.CloseForm();
            }
            if ((TaskMetoda_P != null))
            {
                TaskMetoda_P.CloseForm();
            }
            if ((TaskOdpisy != null))
            {
                TaskOdpisy.CloseForm();
            }
            if ((TaskOdpis_Fakt_K != null))
            {
                TaskOdpis_Fakt_K.CloseForm();
            }
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }

        /// <summary>
        /// next is fixed to true. If CurrentDataRow is -1 on entry, row 0 is loaded, 0 is stored
        /// and true is returned; the following call then sees 0 and returns false. DisableKeys is
        /// true only while this method runs and is cleared on every exit path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool success;
            bool next = true;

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
                executionControl.DisableKeys = false;
                return true;
            }

            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Always reports success, because this task reads no table.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Passes sendKeyBack to each sub-task that is set, ignores their results and always
        /// returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if ((TaskMetoda_K != null))
            {
                TaskMetoda_K.ProcessKeys(sendKeyBack);
            }
            if ((TaskMetoda_P != null))
            {
                TaskMetoda_P.ProcessKeys(sendKeyBack);
            }
            if ((TaskOdpisy != null))
            {
                TaskOdpisy.ProcessKeys(sendKeyBack);
            }
            if ((TaskOdpis_Fakt_K != null))
            {
                TaskOdpis_Fakt_K.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }

            return false;			
        }
    }
}
