/*
 * Loads working values into the parent P_Edycja_Milaro_Rozch_DOK. It runs the Dokoper_1 and KaSTra
 * subtasks depending on the parent's v_wzor_z_DOKOPER and v_wzor_z_KASTRA flags, records that
 * reading happened, and splits the MiesSezon text of tableDokOper_KOPLink12 into twelve
 * "Czy"/"Nie" values. All of this happens in TaskInitialize before the row loop, which only pumps
 * ApplicationEvents. Terminate, CloseForm and ProcessKeys forward to whichever subtasks were
 * created.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	//Form declarations:
	public class Wczytaj_dane
	{
		//Form Variables:
		public ExecutionControl executionControl;
		
		//Reflect Variables:
		public FieldStack reflect;
		
		//Parent Variables:
		[ParentProgram(false, true)] public P_Edycja_Milaro_Rozch_DOK parent;
		
		//Mix Variables:
		public Dokoper_1 TaskDokoper_1;
		/// <summary>
		/// Stays null unless its flag was set in TaskInitialize, which is why the forwarding
		/// methods check for null.
		/// </summary>
		public KaSTra TaskKaSTra;
		
		//Constructors
		public Wczytaj_dane()
		{
			RegisterFields();
		}
		
		public Wczytaj_dane(P_Edycja_Milaro_Rozch_DOK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}

		public static Wczytaj_dane Provide(P_Edycja_Milaro_Rozch_DOK parentControl)
		{
			return new Wczytaj_dane(parentControl);
		}

		private void TaskInitialize()
		{
			// The KASTRA flag is read only after TaskDokoper_1.Run returns. So any change that run
			// makes to the flag decides whether KaSTra runs.
			if (parent.v_wzor_z_DOKOPER == true)
			{
				TaskDokoper_1 = Dokoper_1.Provide(this);
				TaskDokoper_1.Run();
			}
			
			if (parent.v_wzor_z_KASTRA == true)
			{
				TaskKaSTra = KaSTra.Provide(this);
				TaskKaSTra.Run();
			}
			
			// Set after the subtask checks, whether or not either subtask ran.
			parent.vs_bylo_czytanie = true;
			
			// Each of v_01 to v_12 takes the MiesSezon character at position n (1 to 12). "C"
			// gives "Czy" and any other character gives "Nie". For example, a string starting
			// "CNC" yields v_01 "Czy", v_02 "Nie" and v_03 "Czy".
			parent.v_01 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 1, 1), "C") ? "Czy" : "Nie";
			parent.v_02 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 2, 1), "C") ? "Czy" : "Nie";
			parent.v_03 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 3, 1), "C") ? "Czy" : "Nie";
			parent.v_04 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 4, 1), "C") ? "Czy" : "Nie";
			parent.v_05 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 5, 1), "C") ? "Czy" : "Nie";
			parent.v_06 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 6, 1), "C") ? "Czy" : "Nie";
			parent.v_07 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 7, 1), "C") ? "Czy" : "Nie";
			parent.v_08 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 8, 1), "C") ? "Czy" : "Nie";
			parent.v_09 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 9, 1), "C") ? "Czy" : "Nie";
			parent.v_10 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 10, 1), "C") ? "Czy" : "Nie";
			parent.v_11 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 11, 1), "C") ? "Czy" : "Nie";
			parent.v_12 = Strings.StrEquals(Strings.SSubstring(parent.tableDokOper_KOPLink12.MiesSezon, 12, 1), "C") ? "Czy" : "Nie";
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			TaskInitialize();
			// DataInitialize always returns true. With CurrentDataRow at -1 on entry, the loop
			// body runs once.
			for (int x = 0; RowLoadData(x); x++)
			{
				executionControl.ApplicationEvents();
			}
			Terminate();
			
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
			// Only subtasks that TaskInitialize actually created are terminated.
			if (TaskDokoper_1 != null)
			{
				TaskDokoper_1.Terminate();
			}
			if (TaskKaSTra != null)
			{
				TaskKaSTra.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if (TaskDokoper_1 != null)
			{
				TaskDokoper_1.CloseForm();
			}
			if (TaskKaSTra != null)
			{
				TaskKaSTra.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (true == true)
				{
					executionControl.DisableKeys = false;
					
					return false;
				}
			}
			bool ret = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (ret == true)
			{
				//==Init Event==:
				executionControl.DisableKeys = false;
				
				return true;
			}
			
			//==Abort Event==:
			executionControl.DisableKeys = false;
			
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The subtasks' results are ignored, and this method always returns false.
			if (TaskDokoper_1 != null) { TaskDokoper_1.ProcessKeys(sendKeyBack); };
			if (TaskKaSTra != null) { TaskKaSTra.ProcessKeys(sendKeyBack); };
			
			return false;
		}
	}
}
