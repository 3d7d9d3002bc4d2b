/*
 * Centres one print line and sends it to the report output as a one-row task. Run pushes a new
 * ExecutionControl onto FormStack and lets RowLoadData admit a single row. RowInitialize runs for
 * that row, then Terminate ends the centring program and the control is popped. RowInitialize
 * reads and writes the shared line buffer and line counter four parent levels up, and appends
 * through the output object three levels up, so that chain must be linked before Run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
	public class Linia_na_wydruk
	{
		private const string format_P_SZEROKI = "X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool field_P_SZEROKI;
		public bool isDirty_P_SZEROKI;
		[ParentProgram(false, true)]
		public Opcje_wydruku parent;
		public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		private EventHandler handlerUpdate_P_SZEROKI;

		public Linia_na_wydruk ()
		{
			RegisterFields();
		}
		public Linia_na_wydruk(Opcje_wydruku parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		public virtual string FormatP_SZEROKI { get { return format_P_SZEROKI; } }
		public virtual bool P_SZEROKI
		{ 
			get { return field_P_SZEROKI; }
			// Acts only on a real change: it then marks the flag dirty and raises
			// eventUpdate_P_SZEROKI with null event args. Assigning the current value does
			// nothing.
			set { if (field_P_SZEROKI != value) { field_P_SZEROKI = value; isDirty_P_SZEROKI = true; if (handlerUpdate_P_SZEROKI != null) handlerUpdate_P_SZEROKI(this, null); } }
		}
		public virtual string P_SZEROKI_String
		{ get { return Language.Str(P_SZEROKI, "X"); } set { P_SZEROKI = Language.ValBool(value, "X", null, false); } }
		public event EventHandler eventUpdate_P_SZEROKI { [MethodImpl(MethodImplOptions.Synchronized)] add { handlerUpdate_P_SZEROKI += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handlerUpdate_P_SZEROKI -= value; } }
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Registers four delegates: read, write through the property (dirty flag and event),
			// write straight to the backing field (neither), and read the dirty flag.
			reflect.Register("P SZEROKI", null, typeof(Boolean), delegate() { return P_SZEROKI; }, delegate(object val) { P_SZEROKI = (Boolean)val; }, delegate(object val) { field_P_SZEROKI = (Boolean)val; }, delegate() { return isDirty_P_SZEROKI; } ); 
		}
		private void ResetDirty()
		{
			isDirty_P_SZEROKI = false;
		}
		public static Linia_na_wydruk Provide (Opcje_wydruku parentControl) 
		{ 
			return new Linia_na_wydruk(parentControl); 
		}
		private void RowInitialize()
		{
			{
				ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC> (this);
				// The centred text comes back in RET_Tekst and replaces the shared line before the
				// append, so the printed line is the centred one.
				ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku,parent.parent.parent.parent.P_szerokosc_wydruku,P_SZEROKI);
				parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalit_zest_obr_i_stan_mat_W_Linia), new object[] { Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
			}
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// RowLoadData lets only the first row through, so the body runs at most once.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Run(bool? ParamP_SZEROKI)
		{
			// Writes the backing field directly, so a passed value neither sets the dirty flag nor
			// raises the event. Null keeps the current value.
			if (ParamP_SZEROKI != null) field_P_SZEROKI = (bool)ParamP_SZEROKI;
			Run();
		}
		public virtual void Terminate()
		{
			{
				if (ProgPlusCentruj_tekst_PROC != null)
				{
					ProgPlusCentruj_tekst_PROC.Terminate();
				}
			}
		}
		public virtual void CloseForm()
		{
			if (ProgPlusCentruj_tekst_PROC != null)
			{
				ProgPlusCentruj_tekst_PROC.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool row;
			bool poolKeys = true;
			// Row 0 sets CurrentDataRow to 0, so the call for row 1 finds it not -1 and, with
			// poolKeys true, ends the loop.
			if (executionControl.CurrentDataRow != -1)
			{
				if (poolKeys)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			row = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Both outcomes clear the dirty flag and re-enable keys before returning.
			if (row)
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
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusCentruj_tekst_PROC != null)
			{
				ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
