/*
 * Looks up the AMSezon row that matches the grandparent's year, KRST and NrInw parameters, and
 * turns its twelve month flags into a twelve-character string of "C" and "N" stored in
 * parent.parent.v_mies_sez_12. Run pushes an ExecutionControl onto FormStack.Stack and sets up the
 * table query in InitDatabase. It then loops through RowLoadData, which fills tableAMSezonLink1
 * via DataInitialize, and RowInitialize, which builds the string, and calls Update for each active
 * mode. v_jest records whether a row was found; with no row the string becomes twelve "C". The
 * fields are registered in a FieldStack so the runtime can reach them through reflect.
 */
using System;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Array = System.Array;
using Control = System.Windows.Forms.Control;
using DateTimeFormatInfo = System.Globalization.DateTimeFormatInfo;
using Stream = System.IO.Stream;
using RalsaDex;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	/// <summary>
	/// DajSezon
	/// </summary>
	public class DajSezon
	{
		/// <summary>
		/// Created anew in each Run, pushed onto FormStack.Stack for the loop and removed after
		/// Terminate; RowLoadData reads and writes its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusEdycja parent;

		/// <summary>
		/// Set only by InitDatabase; while it is null, DataInitialize neither binds query
		/// parameters nor reads a row, so the table link and v_jest keep their previous values.
		/// </summary>
		private DataEngine DataSource1tableAMSezon;

		public TableAMSezon tableAMSezonLink1 = new TableAMSezon();

		#region Variables

		private const string format_v_jest = @"X";

		/// <summary>
		/// True when DataInitialize found a matching row, false when it found none; RowInitialize
		/// chooses between the two ways of building the month string on this value.
		/// </summary>
		public bool field_v_jest;
		/// <summary>
		/// Set by the v_jest setter only when the value actually changes, and cleared by ResetDirty
		/// after each load.
		/// </summary>
		public bool isDirty_v_jest;

		#endregion

		public DajSezon()
		{
			RegisterFields();
		}

		public DajSezon(PlusEdycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		#region Declarations

		public virtual string Formatv_jest
		{
			get
			{
				return @"X";
			}
		}

		/// <summary>
		/// The setter acts only on a real change: it marks the field dirty and raises
		/// eventUpdate_v_jest with null EventArgs. Assigning the value it already holds does
		/// neither.
		/// </summary>
		public virtual bool v_jest
		{
			get
			{
				return field_v_jest;
			}

			set
			{
				if (field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if (eventUpdate_v_jest != null)
					{
						eventUpdate_v_jest(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text form of v_jest, using the same format string that Formatv_jest returns. The setter
		/// parses through Language.ValBool and assigns through v_jest, so the dirty flag and update
		/// event still apply.
		/// </summary>
		public virtual string v_jest_String
		{
			get
			{
				// Variables
				bool Source;
				string Format;

				// Code
				Source = v_jest;
				Format = @"X";

				return Language.Str(Source, Format);
			}
			set
			{
				// Variables
				string Source;
				string Format;

				// Code
				Source = value;
				Format = @"X";

				v_jest = Language.ValBool(Source, Format, null, false);
			}
		}

		public event EventHandler eventUpdate_v_jest;

		#endregion

		/// <summary>
		/// Registers "v-jest" with four delegates: a getter, a setter that goes through the
		/// property (dirty flag and event), a raw setter that writes field_v_jest directly and
		/// bypasses both, and a reader for the dirty flag. The table columns are then registered
		/// into the same stack.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("v-jest", null, typeof(bool), delegate()
			{
				return v_jest;
			}
			, delegate(object val)
			{
				v_jest = (bool)val;
			}
			, delegate(object val)
			{
				field_v_jest = (bool)val;
			}
			, delegate()
			{
				return isDirty_v_jest;
			}
			);
			tableAMSezonLink1.RegisterRok(reflect);
			tableAMSezonLink1.RegisterKRST(reflect);
			tableAMSezonLink1.RegisterNrInw(reflect);
			tableAMSezonLink1.RegisterM1(reflect);
			tableAMSezonLink1.RegisterM2(reflect);
			tableAMSezonLink1.RegisterM3(reflect);
			tableAMSezonLink1.RegisterM4(reflect);
			tableAMSezonLink1.RegisterM5(reflect);
			tableAMSezonLink1.RegisterM6(reflect);
			tableAMSezonLink1.RegisterM7(reflect);
			tableAMSezonLink1.RegisterM8(reflect);
			tableAMSezonLink1.RegisterM9(reflect);
			tableAMSezonLink1.RegisterM10(reflect);
			tableAMSezonLink1.RegisterM11(reflect);
			tableAMSezonLink1.RegisterM12(reflect);
		}

		/// <summary>
		/// Runs after every load so that values just read, including the v_jest assignment in
		/// DataInitialize, are not reported as changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jest = false;
			tableAMSezonLink1.ResetDirty();
		}

		public static DajSezon Provide(PlusEdycja parentControl)
		{
			return new DajSezon(parentControl);
		}

		#region Procedures

		/// <summary>
		/// With a row found, each month flag becomes one character in month order. For example, M1
		/// and M12 true and the rest false gives "CNNNNNNNNNNC".
		/// </summary>
		private void RowInitialize()
		{
			if (v_jest)
			{
				parent.parent.v_mies_sez_12 = 
				(tableAMSezonLink1.M1 ? "C" : "N") +
				(tableAMSezonLink1.M2 ? "C" : "N") +
				(tableAMSezonLink1.M3 ? "C" : "N") +
				(tableAMSezonLink1.M4 ? "C" : "N") +
				(tableAMSezonLink1.M5 ? "C" : "N") +
				(tableAMSezonLink1.M6 ? "C" : "N") +
				(tableAMSezonLink1.M7 ? "C" : "N") +
				(tableAMSezonLink1.M8 ? "C" : "N") +
				(tableAMSezonLink1.M9 ? "C" : "N") +
				(tableAMSezonLink1.M10 ? "C" : "N") +
				(tableAMSezonLink1.M11 ? "C" : "N") +
				(tableAMSezonLink1.M12 ? "C" : "N");
			}

			// With no matching row, every month counts as marked and the string is "CCCCCCCCCCCC".
			if (!v_jest)
			{
				parent.parent.v_mies_sez_12 = Strings.Repeat("C", 12);
			}
		}

		/// <summary>
		/// Must run before DataInitialize, which needs DataSource1tableAMSezon. The filter
		/// references only the three Min parameters, which DataInitialize binds on every load.
		/// </summary>
		private void InitDatabase()
		{
			tableAMSezonLink1.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
			tableAMSezonLink1.CreateTable();
			tableAMSezonLink1.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMSezonLink1.SetOrder(tableAMSezonLink1.GetKey(1, true));
			DataSource1tableAMSezon = tableAMSezonLink1.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			InitDatabase();

			// RowLoadData stops the loop as soon as CurrentDataRow is no longer -1. If it starts
			// at -1, the body runs exactly once, for row 0.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();

				// Each mode flag that is set triggers its own Update call, so Update runs more
				// than once if several flags are set.
				if (executionControl.IsCreateMode)
				{
					tableAMSezonLink1.Update();
				}

				if (executionControl.IsUpdateMode)
				{
					tableAMSezonLink1.Update();
				}

				if (executionControl.IsDeleteMode)
				{
					tableAMSezonLink1.Update();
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

		#endregion


		#region Data

		/// <summary>
		/// Keys stay disabled while the load runs and are re-enabled on every return path. Once a
		/// row has been loaded, the call returns false without loading anything.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;

			if (executionControl.CurrentDataRow != -1)
			{
				if (true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			bool result = DataInitialize(RowNumber);
			// Recording the row here is what makes the next call return false and end Run's loop.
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
		/// Binds the grandparent's year, KRST and inventory index as both Min and Max parameters,
		/// then re-queries. It always returns true, whether or not a row was found.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableAMSezonLink1.ResetIdentity();

			if (DataSource1tableAMSezon != null)
			{
				DataSource1tableAMSezon.AddQuery("RokMin", tableAMSezonLink1.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
				DataSource1tableAMSezon.AddQuery("RokMax", tableAMSezonLink1.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
				DataSource1tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink1.PrepareKRST((decimal)parent.parent.PAR_KRST.KRST));
				DataSource1tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink1.PrepareKRST((decimal)parent.parent.PAR_KRST.KRST));
				DataSource1tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink1.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSource1tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink1.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSource1tableAMSezon.ReinitSource();
			}

			if (DataSource1tableAMSezon != null)
			{
				// Only row 0 is read, even if several rows match the filter.
				if (DataSource1tableAMSezon.HasRow(0))
				{
					System.Data.DataRowView row = DataSource1tableAMSezon.ReadRow(0);
					tableAMSezonLink1.ReadIdentity(row);
					tableAMSezonLink1.ReadRok(row);
					tableAMSezonLink1.ReadKRST(row);
					tableAMSezonLink1.ReadNrInw(row);
					tableAMSezonLink1.ReadM1(row);
					tableAMSezonLink1.ReadM2(row);
					tableAMSezonLink1.ReadM3(row);
					tableAMSezonLink1.ReadM4(row);
					tableAMSezonLink1.ReadM5(row);
					tableAMSezonLink1.ReadM6(row);
					tableAMSezonLink1.ReadM7(row);
					tableAMSezonLink1.ReadM8(row);
					tableAMSezonLink1.ReadM9(row);
					tableAMSezonLink1.ReadM10(row);
					tableAMSezonLink1.ReadM11(row);
					tableAMSezonLink1.ReadM12(row);
					v_jest = true;
				}
				else
				{
					// Clears the identity and every column to zero, empty or false, so nothing
					// from an earlier lookup survives into RowInitialize or Update.
					tableAMSezonLink1.ResetIdentity();
					tableAMSezonLink1.Rok = 0;
					tableAMSezonLink1.KRST = 0;
					tableAMSezonLink1.NrInw = @"";
					tableAMSezonLink1.M1 = false;
					tableAMSezonLink1.M2 = false;
					tableAMSezonLink1.M3 = false;
					tableAMSezonLink1.M4 = false;
					tableAMSezonLink1.M5 = false;
					tableAMSezonLink1.M6 = false;
					tableAMSezonLink1.M7 = false;
					tableAMSezonLink1.M8 = false;
					tableAMSezonLink1.M9 = false;
					tableAMSezonLink1.M10 = false;
					tableAMSezonLink1.M11 = false;
					tableAMSezonLink1.M12 = false;
					v_jest = false;
				}
			}

			return true;
		}

		#endregion


		#region Screen

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}

		#endregion
	}
}
