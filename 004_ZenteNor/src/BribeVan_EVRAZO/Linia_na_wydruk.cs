/*
 * Centres one text line and sends it to the print output. Run pushes an execution control onto
 * FormStack and loads a single row. RowInitialize then passes the shared line text, the print
 * width and the P_SZEROKI flag to a centring program. It writes the centred text back to the
 * ancestor's line field, appends it as a report record and increments the line counter.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Drawing.Printing;
using RalsaDex;

namespace BribeVan_EVRAZO
{
	public class Linia_na_wydruk
	{
		/// <summary>
		/// Format string given to Language.Str and Language.ValBool when P_SZEROKI is converted to
		/// or from text.
		/// </summary>
		private const string format_P_SZEROKI = "X";

		public KMPRuntime.Flow.ExecutionControl executionControl;
		public FieldStack reflect;
		public bool field_P_SZEROKI;
		public bool isDirty_P_SZEROKI;

		[ParentProgram(false, true)]
		public Opcje_wydruku parent;

		private Report_Linia_na_wydruk_linia textDataLinia_na_wydruk_linia;
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

		private EventHandler handlerUpdate_P_SZEROKI;

		public Linia_na_wydruk()
		{
			RegisterFields();
		}

		public Linia_na_wydruk(Opcje_wydruku parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatP_SZEROKI
		{
			get { return format_P_SZEROKI; }
		}

		public virtual bool P_SZEROKI
		{
			get { return field_P_SZEROKI; }
			set
			{
				// Assigning the same value leaves the dirty flag and the subscribers untouched.
				if (field_P_SZEROKI != value)
				{
					field_P_SZEROKI = value;
					isDirty_P_SZEROKI = true;
					if (handlerUpdate_P_SZEROKI != null)
						handlerUpdate_P_SZEROKI(this, null);
				}
			}
		}

		public virtual string P_SZEROKI_String
		{
			get { return Language.Str(P_SZEROKI, format_P_SZEROKI); }
			set { P_SZEROKI = Language.ValBool(value, format_P_SZEROKI, null, false); }
		}

		public event EventHandler eventUpdate_P_SZEROKI
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { handlerUpdate_P_SZEROKI += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { handlerUpdate_P_SZEROKI -= value; }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The field is registered as "P SZEROKI" with a getter and with a setter that goes
			// through the property, so it sets the dirty flag and raises the event. It also gets a
			// raw setter that writes only the backing field, and a dirty check.
			reflect.Register("P SZEROKI", null, typeof(bool),
				new FieldStack.GetValue(() => P_SZEROKI),
				new FieldStack.SetValue(val => { P_SZEROKI = (bool)val; }),
				new FieldStack.SetValue(val => { field_P_SZEROKI = (bool)val; }),
				new FieldStack.IsDirty(() => isDirty_P_SZEROKI));
		}

		private void ResetDirty()
		{
			isDirty_P_SZEROKI = false;
		}

		public static Linia_na_wydruk Provide(Opcje_wydruku parentControl)
		{
			return new Linia_na_wydruk(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			textDataLinia_na_wydruk_linia = new Report_Linia_na_wydruk_linia(this);
			// The control stays on FormStack for the whole row loop and is removed only after
			// Terminate has stopped the child program.
			FormStack.Stack.Add(executionControl);

			// RowLoadData ends the loop. Once the first row has set CurrentDataRow to 0, the next
			// call finds it is not -1 and returns false, so only one row is handled.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();

				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);

			textDataLinia_na_wydruk_linia = null;
		}

		public virtual void Run(bool? ParamP_SZEROKI)
		{
			// Writes the backing field directly, so a passed value neither marks the field dirty
			// nor raises eventUpdate_P_SZEROKI, and null keeps the current value.
			if (ParamP_SZEROKI != null)
				field_P_SZEROKI = (bool)ParamP_SZEROKI;

			Run();
		}

		public virtual void Terminate()
		{
			if (ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.Terminate();
		}

		/// <summary>
		/// Force a handled child to close
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.CloseForm();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads and are enabled again on every return path.
			executionControl.DisableKeys = true;
			bool ret = true;
			if(executionControl.CurrentDataRow != -1)
				if(ret)
				{
					executionControl.DisableKeys = false;
					return false;
				}

			ret = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			if (ret) {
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

		/// <summary>
		/// A new centring program is fetched for each row and kept in ProgPlusCentruj_tekst_PROC,
		/// so that Terminate, CloseForm and ProcessKeys can reach it. Its RET_Tekst result replaces
		/// the shared line text before that text is appended.
		/// </summary>
		private void RowInitialize()
		{
			// Wyrownaj wiersz
			ProgPlusCentruj_tekst_PROC = global::KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
			ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_linia, parent.parent.parent.parent.P_szerokosc_wydruku, P_SZEROKI);
			parent.parent.v_linia = ProgPlusCentruj_tekst_PROC.RET_Tekst;

			// Wydruk na wybrany format
			parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Linia_na_wydruk_linia),
				new object[] { Language.Str(parent.parent.v_linia, parent.parent.Formatv_linia) },
				new object[0], new object[0]);
			// Przegladarka/edytor danych dla wydruku, nr listy
			parent.parent.parent.parent.v_NR_Lini++;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Wyrownaj wiersz
			if(ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
			// Always reports the key as not handled, whatever the child program did with it.
			return false;
		}
	}
}
