#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

using RalsaDex;

#endregion

// This is an automatically generated file.  Do not edit!

#pragma warning disable 162
#pragma warning disable 169
#pragma warning disable 219

namespace ZenteNor.PlusSlowniki_do_definicji_ODP
{
	#region Class Ile_strzalek
	public class Ile_strzalek
	{
		#region Variable storage
		private const string format_v_ile = "##";
		#endregion

		#region Execution control
		public ExecutionControl executionControl;
		#endregion

		#region Reflection control
		public FieldStack reflect;
		#endregion

		#region Variables
		public int field_v_ile;
		public bool isDirty_v_ile;
		#endregion

		#region Task parent
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.PlusSlowniki_do_definicji_ODP.PlusSlowniki_do_definicji_ODP parent;
		#endregion

		public Ile_strzalek()
		{
			RegisterFields();
		}
		public Ile_strzalek(ZenteNor.PlusSlowniki_do_definicji_ODP.PlusSlowniki_do_definicji_ODP parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		#region Variable accessors
		#region v-ile
		public virtual string Formatv_ile
		{
			get { return format_v_ile; }
		}

		public virtual int v_ile
		{
			get { return field_v_ile; }
			set
			{
				if (field_v_ile != value)
				{
					field_v_ile = value;
					isDirty_v_ile = true;

					if (eventUpdate_v_ile != null) eventUpdate_v_ile(this, null);
				}
			}
		}

		public virtual string v_ile_String
		{
			get { return Language.Str(v_ile, format_v_ile); }
			set { v_ile = Language.ValInt(value, format_v_ile); }
		}
		public event EventHandler eventUpdate_v_ile;
		#endregion
		#endregion

		#region Register task fields
		private void RegisterFields()
		{
			// reflection control
			reflect = new FieldStack(this, false);
			// register variables and accessors
			reflect.Register("v-ile", null, typeof(System.Int32),
							 delegate() { return v_ile; },
							 delegate(object val) { v_ile = (int)val; },
							 delegate(object val) { field_v_ile = (int)val; },
							 delegate() { return isDirty_v_ile; }
			);
		}
		#endregion

		private void ResetDirty()
		{
			isDirty_v_ile = false;
		}

		#region Provide
		/// <summary>
		/// Create a <c>Ile_strzalek</c> task.
		/// </summary>
		/// <param name="parentControl">Parent <c>AMor.PlusSlowniki_do_definicji_ODP.PlusSlowniki_do_definicji_ODP</c>.</param>
		public static Ile_strzalek Provide(ZenteNor.PlusSlowniki_do_definicji_ODP.PlusSlowniki_do_definicji_ODP parentControl)
		{
			return new Ile_strzalek(parentControl);
		}

		private void TaskFinalize()
		{
			if (Strings.StrEquals(Strings.STrim(parent.P_SLOWNIK), ""))
			{
				v_ile = 0;
			}

			if (Strings.StrEquals(Strings.STrim(parent.P_SLOWNIK), "SGRUP"))
			{
				v_ile = 1;
			}

			if (Strings.StrEquals(Strings.STrim(parent.P_SLOWNIK), "SSGW"))
			{
				v_ile = 2;
			}

			if (Strings.StrEquals(Strings.STrim(parent.P_SLOWNIK), "RODZWNP"))
			{
				v_ile = 3;
			}

			if (Strings.StrEquals(Strings.STrim(parent.P_SLOWNIK), "SGRUPWNP"))
			{
				v_ile = 4;
			}

			if (Strings.StrEquals(Strings.STrim(parent.P_SLOWNIK), "RODZDZ"))
			{
				v_ile = 5;
			}

			if (Strings.StrEquals(Strings.STrim(parent.P_SLOWNIK), "SGRUPROMAJ"))
			{
				v_ile = 6;
			}

			if (Strings.StrEquals(Strings.STrim(parent.P_SLOWNIK), "ROMAJ"))
			{
				v_ile = 7;
			}

			if (Strings.StrEquals(Strings.STrim(parent.P_SLOWNIK), "STYP"))
			{
				v_ile = 8;
			}

			Keyboard.KeyPut(Strings.Repeat(EventDefs.KeyDown, v_ile));
		}
		#endregion

		#region Execution
		/// <summary>
		/// Performs logic in this task.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			int rowNumber = 0;

			for (; RowLoadData(rowNumber); rowNumber++)
			{
				executionControl.ApplicationEvents();
			}

			TaskFinalize();
			Terminate();


			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Application terminates the form.
		/// </summary>
		public virtual void Terminate()
		{
		}
		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Loads data for rows and groups.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool rtn;
			bool bug01 = true;

			if (executionControl.CurrentDataRow != -1)
			{
				if (bug01)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			rtn = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			if (rtn)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}

			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		#endregion

		#region Methods
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
		#endregion
	}
	#endregion
}
