/*
 * Reads the stored AMNKaSTra record for the year and month of Licz_petla's current date and for
 * the PAR_KRST and PAR_NrInw values on Plan_amortyzacji_PROC. It sets v_AmBil_mm and v_AmPod_mm
 * from each pair of current and correction columns, and adds the v_AmPod_mm amount to v_AmPodBORR
 * as well. Run must call InitDatabase before the row loop, because that call defines the columns,
 * filter and order and produces the data source DataInitialize queries. The loop loads a single
 * row, and a missing record yields zero amounts.
 */
using System.Data;

using RalsaDex;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Plan_amortyzacji_PROC
{
    public class Z_KASTRA
    {
		public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Licz_petla parent;
		
        public Z_KASTRA()
        {
            RegisterFields();
        }

    	public Z_KASTRA(Licz_petla parentControl)
		{
            parent = parentControl;
            RegisterFields();
		}

        /// <summary>
        /// Null until InitDatabase runs. While it is null, DataInitialize skips the query and the
        /// row read, leaving the table fields as they are.
        /// </summary>
        private DataEngine DataSource0tableAMNKaSTra;

        /// <summary>
        /// Holds the column values of the record read for the current row, and RegisterFields
        /// exposes those columns through reflect.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink0 = new TableAMNKaSTra();

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            tableAMNKaSTraLink0.RegisterRok(reflect);
            tableAMNKaSTraLink0.RegisterMiesiac(reflect);
            tableAMNKaSTraLink0.RegisterKRST(reflect);
            tableAMNKaSTraLink0.RegisterNrInw(reflect);
            tableAMNKaSTraLink0.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTraLink0.RegisterAmBilKorMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodKorMM(reflect);
        }

        private void ResetDirty()
        {
            tableAMNKaSTraLink0.ResetDirty();
        }

        public static Z_KASTRA Provide(Licz_petla parentControl)
        {
            Z_KASTRA program = new Z_KASTRA(parentControl);
            return program;
        }

        private void RowInitialize()
        {
            // Each amount is the sum of its two columns; for example, AmBilBiezMM 150.00 and
            // AmBilKorMM -10.00 give 140.00. A missing record gives 0 for both amounts. Only the
            // v_AmPod_mm amount is also added into v_AmPodBORR.
            parent.v_AmBil_mm.S_Kwota = tableAMNKaSTraLink0.AmBilBiezMM + tableAMNKaSTraLink0.AmBilKorMM;
            parent.v_AmPod_mm.S_Kwota = tableAMNKaSTraLink0.AmPodBiezMM + tableAMNKaSTraLink0.AmPodKorMM;
            parent.parent.v_AmPodBORR.S_Kwota = parent.parent.v_AmPodBORR.S_Kwota + parent.v_AmPod_mm.S_Kwota;
        }
        
        private void InitDatabase()
        {
			// The filter uses the @...Min parameters that DataInitialize binds before each query,
			// and GetKey(1, true) supplies the sort order.
			tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,AmBilBiezMM,AmBilKorMM,AmPodBiezMM,AmPodKorMM");
			tableAMNKaSTraLink0.CreateTable();
            tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
            DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
        }

		public virtual void Run()
		{
        	executionControl = new ExecutionControl('M', true, true, true, true);

            FormStack.Stack.Add(executionControl);
            InitDatabase();

            for (int RowNumber = 0; (RowLoadData(RowNumber)); RowNumber++)
            {
                RowInitialize();

                // Update runs in any of the create, update or delete modes that the control
                // reports.
                if ((executionControl.IsCreateMode))
                {
                	tableAMNKaSTraLink0.Update();
                }
                if ((executionControl.IsUpdateMode))
                {
                	tableAMNKaSTraLink0.Update();
                }
                if ((executionControl.IsDeleteMode))
                {
                	tableAMNKaSTraLink0.Update();
                }

                executionControl.ApplicationEvents();
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);
		}
        
        public virtual void Terminate()
        {
        }
        
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Same one-row pattern as the other tasks. The table's dirty state is reset after each
        /// load, whether or not DataInitialize succeeds.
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
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
			// ResetIdentity runs before every query, and again below when no row matches.
			tableAMNKaSTraLink0.ResetIdentity();

            if (DataSource0tableAMNKaSTra != null)
            {
                // Each Min and Max pair gets the same value, so the filter selects one year, one
                // month, one KRST and one NrInw. ReinitSource then re-runs the source with these
                // values.
                DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok(parent.v_AKT_Data.Data.Year));
                DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok(parent.v_AKT_Data.Data.Year));
                DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac(Dates.Month(parent.v_AKT_Data.Data)));
                DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac(Dates.Month(parent.v_AKT_Data.Data)));
                DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST(parent.parent.PAR_KRST.KRST));
                DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST(parent.parent.PAR_KRST.KRST));
                DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
                DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
                DataSource0tableAMNKaSTra.ReinitSource();
            }

			DataRowView row1;
			
			if (DataSource0tableAMNKaSTra != null)
			{
	            // Only the first matching row is read.
	            if (DataSource0tableAMNKaSTra.HasRow(0))
				{
	            	row1 = DataSource0tableAMNKaSTra.ReadRow(0);

                    tableAMNKaSTraLink0.ReadIdentity(row1);
                    tableAMNKaSTraLink0.ReadRok(row1);
                    tableAMNKaSTraLink0.ReadMiesiac(row1);
                    tableAMNKaSTraLink0.ReadKRST(row1);
                    tableAMNKaSTraLink0.ReadNrInw(row1);
                    tableAMNKaSTraLink0.ReadAmBilBiezMM(row1);
                    tableAMNKaSTraLink0.ReadAmBilKorMM(row1);
                    tableAMNKaSTraLink0.ReadAmPodBiezMM(row1);
                    tableAMNKaSTraLink0.ReadAmPodKorMM(row1);
	            }
	            else
	            {
                    // With no match, every column is reset to zero, or to empty for NrInw, so
                    // RowInitialize sets both monthly amounts to 0.
                    tableAMNKaSTraLink0.ResetIdentity();
                    tableAMNKaSTraLink0.Rok = 0;
                    tableAMNKaSTraLink0.Miesiac = 0;
                    tableAMNKaSTraLink0.KRST = 0;
                    tableAMNKaSTraLink0.NrInw = "";
                    tableAMNKaSTraLink0.AmBilBiezMM = 0m;
                    tableAMNKaSTraLink0.AmBilKorMM = 0m;
                    tableAMNKaSTraLink0.AmPodBiezMM = 0m;
                    tableAMNKaSTraLink0.AmPodKorMM = 0m;
	            }
			}
			
            // Returns true even when nothing was found, so the single row always runs.
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
