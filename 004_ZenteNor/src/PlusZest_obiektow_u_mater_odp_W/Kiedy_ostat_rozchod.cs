using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
	/// <summary>
	/// Kiedy ostatni rozchod.
	/// </summary>
	public class Kiedy_ostat_rozchod
	{
		// Framework fields
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent containers
		[ParentProgram(false, true)]
		public ROB parent;

		// Child screens
		public Dokumenty TaskDokumenty;

		// Private data objects
		private DataData data_v_Akt_Data = new DataData();
		private DataData data_v_Data_Start = new DataData();
		private DataData data_v_Data_Stop = new DataData();





		#region Constructors

		/// <summary>
		/// Standard constructor.
		/// </summary>
		public Kiedy_ostat_rozchod()
		{
			// Register local fields
			RegisterFields();
		}


		/// <summary>
		/// Initialized constuctor.
		/// </summary>
		public Kiedy_ostat_rozchod( ROB parentControl )
		{
			this.parent = parentControl;

			// Register local fields
			RegisterFields();
		}
		#endregion Constructors





		#region Fields

		/// <summary>
		/// Circular property.
		/// </summary>
		public virtual RalsaDex.DataData v_Akt_Data
		{
			get
			{
				return data_v_Akt_Data;
			}
		}


		/// <summary>
		/// Circular property.
		/// </summary>
		public virtual RalsaDex.DataData v_Data_Start
		{
			get
			{
				return data_v_Data_Start;
			}
		}


		/// <summary>
		/// Circular property.
		/// </summary>
		public virtual RalsaDex.DataData v_Data_Stop
		{
			get
			{
				return data_v_Data_Stop;
			}
		}
		#endregion Fields





		#region Initialization

		/// <summary>
		/// Register task fields.
		/// </summary>
		private void RegisterFields()
		{
			// Register fields
			reflect = new FieldStack(this, false);
			data_v_Akt_Data.Register(reflect, "v-Akt Data");
			data_v_Data_Start.Register(reflect, "v-Data Start");
			data_v_Data_Stop.Register(reflect, "v-Data Stop");
		}


		/// <summary>
		/// Clear dirty flags.
		/// </summary>
		private void ResetDirty()
		{
			v_Akt_Data.isDirty_Data = false;
			v_Data_Start.isDirty_Data = false;
			v_Data_Stop.isDirty_Data = false;
		}


		/// <summary>
		/// Task constructor.
		/// </summary>
		public static Kiedy_ostat_rozchod Provide( ROB parentControl )
		{
			return new Kiedy_ostat_rozchod(parentControl);
		}


		/// <summary>
		/// Task initialization.
		/// </summary>
		private void TaskInitialize()
		{
			// The scan starts at the acquisition date from the parent's register row.
			v_Data_Start.Data = parent.tableAMNKaSTra.DzPrzych;
			// The scan ends on the first day of the reporting month. For example month 3 and year
			// 2020 format to "01.03.2020".
			v_Data_Stop.Data = KMPRuntime.Lang.Language.DVal("01." + Language.Str(parent.parent.parent.P_mc.Miesiac, "#2") + "." + Language.Str(parent.parent.parent.P_rok.Rok, "#4"), "DD.MM.YYYY");
			// An unset acquisition date equals DateTime ticks 0. The scan then covers only the
			// reporting month, so start equals stop.
			if (v_Data_Start.Data == new DateTime(0L))
			{
				v_Data_Start.Data = KMPRuntime.Lang.Language.DVal("01." + Language.Str(parent.parent.parent.P_mc.Miesiac, "#2") + "." + Language.Str(parent.parent.parent.P_rok.Rok, "#4"), "DD.MM.YYYY");
			}
			// The current month starts at the start date and advances one month per row.
			v_Akt_Data.Data = v_Data_Start.Data;
			// Seeded with the register's disposal date. Dokumenty only raises this value, so the
			// result is never earlier than the stored date.
			parent.v_dzien_rozchodu.Data = parent.tableAMNKaSTra.DzRozch;
		}


		/// <summary>
		/// Row initialization.
		/// </summary>
		private void RowInitialize()
		{
			// A new child task is created for each month, so its query uses the current
			// v_Akt_Data.
			TaskDokumenty = Dokumenty.Provide(this);
			TaskDokumenty.Run();
			// Advances one month after the child has read the current month. The day of month
			// stays that of the start date.
			v_Akt_Data.Data = Dates.Add(v_Akt_Data.Data, 0, 1, 0);
		}
		#endregion Initialization





		#region Functions

		/// <summary>
		/// Run the task.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}


		/// <summary>
		/// Called when finished.
		/// </summary>
		public virtual void Terminate()
		{
			// Only the child from the last month is still referenced, so only it is terminated.
			if (TaskDokumenty != null) TaskDokumenty.Terminate();
		}


		/// <summary>
		/// Close form and/or clean up before program terminates.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskDokumenty != null) TaskDokumenty.CloseForm();
		}


		/// <summary>
		/// Load row data into memory buffers.
		/// </summary>
		public virtual bool RowLoadData( int RowNumber )
		{
			executionControl.DisableKeys = true;
			bool result;
			// Evaluated before DataInitialize. The loop ends once the current date passes the stop
			// month. For example, a start of 15.01 and a stop of 01.03 scan January, February
			// and March, because 15.04 is past the stop month.
			bool break_loop = v_Akt_Data.Data >= Dates.Add(v_Data_Stop.Data, 0, 1, 0);
			// The first call always proceeds, so at least one month is scanned even when start is
			// after stop.
			if (executionControl.CurrentDataRow != -1)
			{ 
				if (break_loop)
				{ 
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize( RowNumber );
			executionControl.CurrentDataRow = RowNumber;
			if (result)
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
		/// Initialize row data.
		/// </summary>
		private bool DataInitialize( int RowNumber )
		{
			// No data is read here; the loop is driven only by the date comparison.
			return true;
		}


		/// <summary>
		/// Process task Function keys.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			if (TaskDokumenty != null) TaskDokumenty.ProcessKeys( sendKeyBack );
			return false;
		}
		#endregion Functions
	}
}
