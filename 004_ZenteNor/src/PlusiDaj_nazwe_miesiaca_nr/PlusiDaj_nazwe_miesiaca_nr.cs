/*
 * Turns a month number into a month name. Callers set P_Numer_miesiaca and optionally
 * P_Czy_centrowac_, call Run, then read RET_nazwa.Nazwa_miesiaca. Run pushes an ExecutionControl
 * onto FormStack and makes at most one pass through RowLoadData. TaskFinalize then writes the
 * name, Terminate forwards shutdown to Prog_Administrator_ when one is set, and the control is
 * popped. Inputs and result are registered in a FieldStack by display name, and each input keeps a
 * dirty flag and raises an update event when its value changes.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;

namespace ZenteNor.PlusiDaj_nazwe_miesiaca_nr
{
	public class PlusiDaj_nazwe_miesiaca_nr : IPlusiDaj_nazwe_miesiaca_nr
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public int field_P_Numer_miesiaca;
		public bool isDirty_P_Numer_miesiaca;
		public string[] range_P_Numer_miesiaca = new string[] { "0-12" };
		private const string format_P_Numer_miesiaca = "##";
		/// <summary>
		/// Created once per instance and returned by RET_nazwa, so callers keep the same result
		/// object across runs.
		/// </summary>
		private DataNazwa_miesiaca data_RET_nazwa = new DataNazwa_miesiaca();
		public bool field_P_Czy_centrowac_;
		public bool isDirty_P_Czy_centrowac_;
		private const string format_P_Czy_centrowac_ = "X";
		[ParentProgram(true, true)]
		public object parent;
		public I_Administrator_ Prog_Administrator_;
		private EventHandler eventUpdate_P_Numer_miesiaca_Handler;
		private EventHandler eventUpdate_P_Czy_centrowac__Handler;

		public PlusiDaj_nazwe_miesiaca_nr()
		{
			RegisterFields();
		}

		public PlusiDaj_nazwe_miesiaca_nr(object parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatP_Numer_miesiaca
		{
			get
			{
				return format_P_Numer_miesiaca;
			}
		}

		public virtual int P_Numer_miesiaca
		{
			get
			{
				return field_P_Numer_miesiaca;
			}
			set
			{
				// Reassigning the current value neither marks the field dirty nor fires the event;
				// only a real change does both.
				if (field_P_Numer_miesiaca != value)
				{
					field_P_Numer_miesiaca = value;
					isDirty_P_Numer_miesiaca = true;
					if (eventUpdate_P_Numer_miesiaca_Handler != null)
					{
						eventUpdate_P_Numer_miesiaca_Handler(this, null);
					}
				}
			}
		}

		public event EventHandler eventUpdate_P_Numer_miesiaca
		{
			// Synchronized add and remove lock the instance, so concurrent Combine or Remove calls
			// cannot drop each other's handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				eventUpdate_P_Numer_miesiaca_Handler = (EventHandler)Delegate.Combine(eventUpdate_P_Numer_miesiaca_Handler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				eventUpdate_P_Numer_miesiaca_Handler = (EventHandler)Delegate.Remove(eventUpdate_P_Numer_miesiaca_Handler, value);
			}
		}

		public virtual string P_Numer_miesiaca_String
		{
			get
			{
				return Language.Str(P_Numer_miesiaca, format_P_Numer_miesiaca);
			}
			set
			{
				// Text is parsed with the "##" format, the 0-12 range and 0 as the last argument,
				// and goes through the property setter, so a change still raises the event.
				P_Numer_miesiaca = Language.ValInt(value, format_P_Numer_miesiaca, range_P_Numer_miesiaca, 0);
			}
		}

		public virtual DataNazwa_miesiaca RET_nazwa
		{
			get
			{
				return data_RET_nazwa;
			}
		}

		public virtual string FormatP_Czy_centrowac_
		{
			get
			{
				return format_P_Czy_centrowac_;
			}
		}

		public virtual bool P_Czy_centrowac_
		{
			get
			{
				return field_P_Czy_centrowac_;
			}
			set
			{
				if (field_P_Czy_centrowac_ != value)
				{
					field_P_Czy_centrowac_ = value;
					isDirty_P_Czy_centrowac_ = true;
					if (eventUpdate_P_Czy_centrowac__Handler != null)
					{
						eventUpdate_P_Czy_centrowac__Handler(this, null);
					}
				}
			}
		}

		public event EventHandler eventUpdate_P_Czy_centrowac_
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				eventUpdate_P_Czy_centrowac__Handler = (EventHandler)Delegate.Combine(eventUpdate_P_Czy_centrowac__Handler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				eventUpdate_P_Czy_centrowac__Handler = (EventHandler)Delegate.Remove(eventUpdate_P_Czy_centrowac__Handler, value);
			}
		}

		public virtual string P_Czy_centrowac__String
		{
			get
			{
				return Language.Str(P_Czy_centrowac_, format_P_Czy_centrowac_);
			}
			set
			{
				P_Czy_centrowac_ = Language.ValBool(value, format_P_Czy_centrowac_, null, false);
			}
		}

		private void RegisterFields()
		{
			// Each entry gets a getter, a setter that goes through the property (dirty flag and
			// event), a raw setter that writes only the backing field, and a dirty query.
			reflect = new FieldStack(this, true);
			reflect.Register("P - Numer miesiąca", null, typeof(int), delegate { return P_Numer_miesiaca; }, delegate(object val) { P_Numer_miesiaca = (int)val; }, delegate(object val) { field_P_Numer_miesiaca = (int)val; }, delegate { return isDirty_P_Numer_miesiaca; });
			// The result object registers its own fields under this name, between the two inputs.
			data_RET_nazwa.Register(reflect, "RET nazwa");
			reflect.Register("P - Czy centrować ?", null, typeof(bool), delegate { return P_Czy_centrowac_; }, delegate(object val) { P_Czy_centrowac_ = (bool)val; }, delegate(object val) { field_P_Czy_centrowac_ = (bool)val; }, delegate { return isDirty_P_Czy_centrowac_; });
		}

		private void ResetDirty()
		{
			isDirty_P_Numer_miesiaca = false;
			// The result's dirty flag lives on the DataNazwa_miesiaca object, so it is cleared
			// there.
			RET_nazwa.isDirty_Nazwa_miesiaca = false;
			isDirty_P_Czy_centrowac_ = false;
		}

		public static PlusiDaj_nazwe_miesiaca_nr Provide(object parentControl)
		{
			return new PlusiDaj_nazwe_miesiaca_nr(parentControl);
		}

		private void TaskFinalize()
		{
			// Cleared first, so a number outside 0 to 12, such as 13 or -1, ends with an empty
			// name rather than the previous run's name.
			RET_nazwa.Nazwa_miesiaca = "";
			if (P_Numer_miesiaca == 0)
			{
				RET_nazwa.Nazwa_miesiaca = "B.otwarcia";
			}
			if (P_Numer_miesiaca == 1)
			{
				RET_nazwa.Nazwa_miesiaca = "styczeń";
			}
			if (P_Numer_miesiaca == 2)
			{
				RET_nazwa.Nazwa_miesiaca = "luty";
			}
			if (P_Numer_miesiaca == 3)
			{
				RET_nazwa.Nazwa_miesiaca = "marzec";
			}
			if (P_Numer_miesiaca == 4)
			{
				RET_nazwa.Nazwa_miesiaca = "kwiecień";
			}
			if (P_Numer_miesiaca == 5)
			{
				RET_nazwa.Nazwa_miesiaca = "maj";
			}
			if (P_Numer_miesiaca == 6)
			{
				RET_nazwa.Nazwa_miesiaca = "czerwiec";
			}
			if (P_Numer_miesiaca == 7)
			{
				RET_nazwa.Nazwa_miesiaca = "lipiec";
			}
			if (P_Numer_miesiaca == 8)
			{
				RET_nazwa.Nazwa_miesiaca = "sierpień";
			}
			if (P_Numer_miesiaca == 9)
			{
				RET_nazwa.Nazwa_miesiaca = "wrzesień";
			}
			if (P_Numer_miesiaca == 10)
			{
				RET_nazwa.Nazwa_miesiaca = "październik";
			}
			if (P_Numer_miesiaca == 11)
			{
				RET_nazwa.Nazwa_miesiaca = "listopad";
			}
			if (P_Numer_miesiaca == 12)
			{
				RET_nazwa.Nazwa_miesiaca = "grudzień";
			}
			// Prefixes half of the trimmed-off length as spaces. A 10-character value that trims
			// to "maj" loses 7 characters, and the int of 7 halved is 3, so the result is three
			// spaces plus "maj". An unpadded "maj" gets no spaces.
			if (P_Czy_centrowac_)
			{
				RET_nazwa.Nazwa_miesiaca = Strings.Repeat(" ", (int)Numbers.div(Strings.SLength(RET_nazwa.Nazwa_miesiaca) - Strings.SLength(Strings.STrim(RET_nazwa.Nazwa_miesiaca)), 2)) + Strings.STrim(RET_nazwa.Nazwa_miesiaca);
			}
		}

		public virtual void Run()
		{
			// Added to FormStack for the duration of the run, and removed only after Terminate.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Values are written to the backing fields rather than through the properties, so no event
		/// fires and no dirty flag is set. A null number or flag keeps the current value, while the
		/// result field is always overwritten from ParamRET_nazwa via Language.ZeroStr.
		/// </summary>
		public virtual void Run(int? ParamP_Numer_miesiaca, string ParamRET_nazwa, bool? ParamP_Czy_centrowac_)
		{
			if ((ParamP_Numer_miesiaca).HasValue)
			{
				field_P_Numer_miesiaca = ((ParamP_Numer_miesiaca).Value);
			}
			RET_nazwa.field_Nazwa_miesiaca = Language.ZeroStr(ParamRET_nazwa, RET_nazwa.FormatNazwa_miesiaca);
			if ((ParamP_Czy_centrowac_).HasValue)
			{
				field_P_Czy_centrowac_ = ((ParamP_Czy_centrowac_).Value);
			}
			Run();
		}

		public virtual void Terminate()
		{
			if (Prog_Administrator_ != null)
			{
				Prog_Administrator_.Terminate();
			}
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (Prog_Administrator_ != null)
			{
				Prog_Administrator_.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool dataLayerIsValidLoad;
			// dataLayerError starts true, so any call made once CurrentDataRow is not -1 returns
			// false. The first load sets it to 0, so the loop makes at most one pass.
			bool dataLayerError = true;
			dataLayerError = dataLayerError || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (dataLayerError)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always succeeds here; dirty flags are reset on either outcome before
			// keys are re-enabled.
			dataLayerIsValidLoad = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (dataLayerIsValidLoad)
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
			return false;
		}
	}
}
