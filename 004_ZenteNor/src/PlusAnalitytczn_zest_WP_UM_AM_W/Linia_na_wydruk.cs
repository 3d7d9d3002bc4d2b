/*
 * Prints one report line. It passes the text already in the shared buffer v_linia.Linia_wydruku on
 * parent.parent.parent.parent, with the width value P_szerokosc_wydruku and the P_Szeroki flag, to
 * the IPlusCentruj_tekst_PROC program. It writes the returned text back into that buffer and
 * appends it as a Report_PlusAnalitytczn_zest_WP_UM_AM_W_Linia record to the TextOutputEngine of
 * parent.parent.parent. It then adds one to v_NR_Lini. Callers fill the buffer before calling Run;
 * Run drives RowLoadData and RowInitialize for a single row and then calls Terminate.
 */
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System;
using System.Runtime.CompilerServices;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
	public class Linia_na_wydruk
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private const string format_P_Szeroki = "X";
		/// <summary>
		/// Backing value of P_Szeroki; a new instance starts at false, and Run(bool?) writes here
		/// directly, which sets no dirty flag and raises no event.
		/// </summary>
		public bool field_P_Szeroki;
		public bool isDirty_P_Szeroki;
		/// <summary>
		/// Set only by the one-argument constructor, which Provide calls; RowInitialize walks
		/// parent.parent.parent and parent.parent.parent.parent from here, so it needs this set.
		/// </summary>
		[ParentProgram( false,  true)]
		public Opcje_wydruku parent;
		private EventHandler handlerUpdate_P_Szeroki;
		/// <summary>
		/// Obtained afresh from ClassRepository in each RowInitialize and null until then, which is
		/// why Terminate, CloseForm and ProcessKeys test it first.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC = null;
		public 
		Linia_na_wydruk()
		{
			RegisterFields();
		}
		public 
		Linia_na_wydruk(Opcje_wydruku parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		public virtual string FormatP_Szeroki
		{
			get
			{
				return "X";
			}
		}public virtual bool P_Szeroki
		{
			get
			{
				return field_P_Szeroki;
			}
			// Only a real change marks the field dirty and raises eventUpdate_P_Szeroki with null
			// event args; assigning the current value does nothing.
			set
			{
				if (field_P_Szeroki != value)
				{
					field_P_Szeroki = value;
					isDirty_P_Szeroki = true;
					if (handlerUpdate_P_Szeroki != null)
					{
						handlerUpdate_P_Szeroki(this, null);
					}
				}
			}
		}public virtual string P_Szeroki_String
		{
			get
			{
				return Language.Str(P_Szeroki,"X");
			}
			// Parses the text through Language.ValBool with the same format and stores it through
			// the P_Szeroki setter, so the dirty flag and the event follow.
			set
			{
				P_Szeroki = Language.ValBool(value, "X", null, false);
			}
		}public event EventHandler eventUpdate_P_Szeroki
		{
			// Add and remove are synchronized on the instance, so two concurrent subscriptions
			// cannot lose each other's Delegate.Combine or Delegate.Remove.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_P_Szeroki = (EventHandler) System.Delegate.Combine(this.handlerUpdate_P_Szeroki, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_P_Szeroki = (EventHandler) System.Delegate.Remove(this.handlerUpdate_P_Szeroki, value);
			}
		}
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			// Registers four accessors: a getter, a setter through the property (dirty flag and
			// event), a raw setter writing field_P_Szeroki without either, and a dirty query.
			reflect.Register("P Szeroki", null, typeof(bool), delegate() { return P_Szeroki; }, (val) => { P_Szeroki = (bool) val; }, (val) => { this.field_P_Szeroki = (bool) val; }, delegate() { return isDirty_P_Szeroki; });
		}
		private void ResetDirty()
		{
			isDirty_P_Szeroki = false;
		}
		public static Linia_na_wydruk Provide(Opcje_wydruku parentControl)
		{
			return new Linia_na_wydruk(parentControl);
		}
		private void RowInitialize()
		{
			ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
			// The results are not taken from the arguments but read back afterwards through
			// RET_Tekst and PAR_Szeroki_Wydruk.
			ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku, parent.parent.parent.parent.P_szerokosc_wydruku, P_Szeroki);
			parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			// Copies back through the setter, so a changed value marks the field dirty and raises
			// the update event.
			P_Szeroki = ProgPlusCentruj_tekst_PROC.PAR_Szeroki_Wydruk;
			TextOutputEngine IO = parent.parent.parent.IODrukarkaEkranPlik;
			// The buffer is read again after it was replaced by RET_Tekst, so the printed record
			// is the program's output, not the caller's text.
			IO.Append(typeof(Report_PlusAnalitytczn_zest_WP_UM_AM_W_Linia), new object[] { Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			// Counts printed lines on the shared top object; every Run that reaches RowInitialize
			// adds exactly one.
			parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1L;
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// RowInitialize runs at most once per Run: once RowLoadData has stored row 0 in
			// CurrentDataRow, the next call returns false.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Terminate runs before the control leaves FormStack, so the child program is ended
			// while this form is still on the stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Run(bool? ParamP_Szeroki)
		{
			if (ParamP_Szeroki != null)
			{
				// A null argument keeps the current value; a non-null one bypasses the setter.
				field_P_Szeroki = ParamP_Szeroki.Value;
			}
			Run();
		}
		public virtual void Terminate()
		{
			if (ProgPlusCentruj_tekst_PROC != null)
			{
				ProgPlusCentruj_tekst_PROC.Terminate();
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
			bool result = default(bool);
			executionControl.DisableKeys = true;
			bool flag = true;
			// Any value other than -1 means a row is already stored, and since flag is always true
			// the call returns false.
			if (executionControl.CurrentDataRow != - 1)
			{
				if (flag)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so a first load stores row 0, clears the dirty
			// flag and returns true.
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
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
		public virtual bool ProcessKeys( bool sendKeyBack)
		{
			if (ProgPlusCentruj_tekst_PROC != null)
			{
				ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
			}
			// Forwards keys to the child program only, and always reports false to the caller.
			return false;
		}
	}
}
