/*
 * Walks a date range from the parent's v_data START to v_data STOP, handling one row per step. For
 * each row it chooses between two write tasks and a delete task by the parent's share percent and
 * PAR_MilaroCalk. TaskInitialize copies START and STOP from the parent and sets AKT to START. Each
 * RowInitialize runs its task and then moves AKT forward, and RowLoadData ends the loop once AKT
 * passes STOP. No table is read: DataInitialize always reports a row.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
namespace ZenteNor.P_F8_Konta_MPK {
	public class Wpis_dla_mcy_1 {
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Usun parent;
		/// <summary>
		/// Each task field keeps only the latest instance created in RowInitialize and stays null
		/// if its branch never ran. Terminate, CloseForm and ProcessKeys rely on that null test.
		/// </summary>
		public Zapis_RPlusGPlusN_1 TaskZapis_RPlusGPlusN_1;
		public Zapis_RPlusMPlusKRSTPlusInwPlusnr_1 TaskZapis_RPlusMPlusKRSTPlusInwPlusnr_1;
		public Kasowanie TaskKasowanie;

		
		/// <summary>
		/// START and STOP are fixed copies of the parent's range. AKT is the moving position inside
		/// it.
		/// </summary>
		private RalsaDex.DataData data_v_data_START = new RalsaDex.DataData();
		private RalsaDex.DataData data_v_data_AKT = new RalsaDex.DataData();
		private RalsaDex.DataData data_v_data_STOP = new RalsaDex.DataData();
		
		
		
		
				
		public Wpis_dla_mcy_1() {
			RegisterFields();
		}
		
		public Wpis_dla_mcy_1(Usun parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		public virtual RalsaDex.DataData v_data_START {
			get {
				return data_v_data_START;
			}
		}
		public virtual RalsaDex.DataData v_data_AKT {
			get {
				return data_v_data_AKT;
			}
		}
		public virtual RalsaDex.DataData v_data_STOP {
			get {
				return data_v_data_STOP;
			}
		}
		

		

		
		
		void RegisterFields() {
			reflect = new FieldStack(this, false);
			v_data_START.Register(reflect, "v-data START");
			v_data_AKT.Register(reflect, "v-data AKT");
			v_data_STOP.Register(reflect, "v-data STOP");
		}
		
		
		
		void ResetDirty() {
			v_data_START.isDirty_Data = false;
			v_data_AKT.isDirty_Data = false;
			v_data_STOP.isDirty_Data = false;
		}
		public static Wpis_dla_mcy_1 Provide(Usun parentControl) {
			return new Wpis_dla_mcy_1(parentControl);
		}
		/// <summary>
		/// Must run before the loop, because RowLoadData compares AKT with STOP and AKT is set only
		/// here.
		/// </summary>
		void TaskInitialize() {
			v_data_START.Data = parent.v_data_START.Data;
			v_data_STOP.Data = parent.v_data_STOP.Data;
			v_data_AKT.Data = this.v_data_START.Data;
		}
		void RowInitialize() {
			// Shares below 100 are written. The scope depends on PAR_MilaroCalk: the first task runs
			// when it is set, the second when it is clear, so at most one of these two tasks runs
			// per month.
			if (parent.v_udzialy_bez_000.S_Procent < 100 && parent.parent.parent.PAR_MilaroCalk) {
				TaskZapis_RPlusGPlusN_1 = Zapis_RPlusGPlusN_1.Provide(this);
				TaskZapis_RPlusGPlusN_1.Run();
			}
			if (parent.v_udzialy_bez_000.S_Procent < 100 && !parent.parent.parent.PAR_MilaroCalk) {
				TaskZapis_RPlusMPlusKRSTPlusInwPlusnr_1 = Zapis_RPlusMPlusKRSTPlusInwPlusnr_1.Provide(this);
				TaskZapis_RPlusMPlusKRSTPlusInwPlusnr_1.Run();
			}
			// A share of 100 or more runs Kasowanie instead of a write task, so a share of 100
			// deletes while 99 writes.
			if (parent.v_udzialy_bez_000.S_Procent >= 100) {
				TaskKasowanie = Kasowanie.Provide(this);
				TaskKasowanie.Run();
			}
			// Advancing AKT is what ends the loop, since RowLoadData stops once AKT is later than
			// STOP.
			this.v_data_AKT.Data = Dates.Add(this.v_data_AKT.Data, 0, 1, 0);
		}
		public virtual void  Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter ++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void  Terminate() {
			if (TaskZapis_RPlusGPlusN_1 != null) {
				TaskZapis_RPlusGPlusN_1.Terminate();
			}
			if (TaskZapis_RPlusMPlusKRSTPlusInwPlusnr_1 != null) {
				TaskZapis_RPlusMPlusKRSTPlusInwPlusnr_1.Terminate();
			}
			if (TaskKasowanie != null) {
				TaskKasowanie.Terminate();
			}
		}
		public virtual void  CloseForm() {
			if (TaskZapis_RPlusGPlusN_1 != null) {
				TaskZapis_RPlusGPlusN_1.CloseForm();
			}
			if (TaskZapis_RPlusMPlusKRSTPlusInwPlusnr_1 != null) {
				TaskZapis_RPlusMPlusKRSTPlusInwPlusnr_1.CloseForm();
			}
			if (TaskKasowanie != null) {
				TaskKasowanie.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool hasEntry;
			// AKT equal to STOP still counts as inside the range, so a range whose START equals
			// STOP gives exactly one row.
			bool dataSourceEof = this.v_data_AKT.Data > this.v_data_STOP.Data;
			// While CurrentDataRow is -1 the end test is skipped, so that row is processed even if
			// AKT already lies after STOP.
			if (executionControl.CurrentDataRow != -1) {
				if (dataSourceEof) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			hasEntry = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (hasEntry) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		/// <summary>
		/// No data source backs this task, so every call reports a row and only the date test in
		/// RowLoadData ends the loop.
		/// </summary>
		bool DataInitialize(int RowNumber) {
			return true;
		}
		/// <summary>
		/// Forwards the key to whichever child tasks exist and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			
			if (TaskZapis_RPlusGPlusN_1 != null) {
				TaskZapis_RPlusGPlusN_1.ProcessKeys(sendKeyBack);
			}
			if (TaskZapis_RPlusMPlusKRSTPlusInwPlusnr_1 != null) {
				TaskZapis_RPlusMPlusKRSTPlusInwPlusnr_1.ProcessKeys(sendKeyBack);
			}
			if (TaskKasowanie != null) {
				TaskKasowanie.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
