using System;
using System.Windows.Forms;
using System.Collections;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
	/// <summary>
	/// Produces one report line: centres the shared current line to the print width, writes it to
	/// the output and advances the shared line counter.
	/// </summary>
	public class Linia_na_wydruk
	{
		private const string format_P_SZEROKI = "X";
		/// <summary>
		/// System class passing execution control among program modules.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// System class managing reflected instance variables.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Bool
		/// </summary>
		public bool field_P_SZEROKI;
		/// <summary>
		/// Dirty bit, true if 'P SZEROKI' has been edited or recalculated.
		/// </summary>
		public bool isDirty_P_SZEROKI;
		[ParentProgram(false,true)]
		public Opcje_wydruku parent;
		public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		/// <summary>
		/// [automatically registered event] 
		/// 'P SZEROKI' fires this event when changed.
		/// </summary>
		public event EventHandler eventUpdate_P_SZEROKI;
		
		public Linia_na_wydruk()
		{
			this.RegisterFields();
		}
		
		public Linia_na_wydruk(Opcje_wydruku parentControl)
		{
			parent = parentControl;
			this.RegisterFields();
		}
		
		/// <summary>
		/// Bool
		/// </summary>
		public virtual string FormatP_SZEROKI
		{
			get
			{
				return format_P_SZEROKI;
			}
		}
		
		/// <summary>
		/// RW property 'P SZEROKI'. Sets 'isDirty' and calls event 'eventUpdate_P_SZEROKI' if value is changed.
		/// </summary>
		public virtual bool P_SZEROKI
		{
			get
			{
				return field_P_SZEROKI;
			}
			set
			{
				// Assigning an equal value does nothing, so listeners and the dirty bit only react
				// to real changes.
				if ((field_P_SZEROKI != value))
				{
					field_P_SZEROKI = value;
					isDirty_P_SZEROKI = true;
					if ((eventUpdate_P_SZEROKI != null))
					{
						eventUpdate_P_SZEROKI(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Bool
		/// </summary>
		public virtual string P_SZEROKI_String
		{
			get
			{
				return Language.Str(this.P_SZEROKI, format_P_SZEROKI);
			}
			set
			{
				this.P_SZEROKI = Language.ValBool(value, format_P_SZEROKI, null, false);
			}
		}
		
		/// <summary>
		/// Connect fields to the reflection class.
		/// Register the accessors and the 'isDirty' check.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The registered name must match the name other modules use to find this field by
			// reflection; the last delegate reports the dirty bit.
			reflect.Register("P SZEROKI", null, typeof(bool), delegate() {return this.P_SZEROKI;}, delegate(object val) {this.P_SZEROKI = (bool)val;}, delegate(object val) {field_P_SZEROKI = (bool)val;}, delegate() {return isDirty_P_SZEROKI;});
		}
		
		/// <summary>
		/// Reset the 'isDirty' flag for all fields.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_P_SZEROKI = false;
		}
		
		public static Linia_na_wydruk Provide(Opcje_wydruku parentControl)
		{
			return new Linia_na_wydruk(parentControl);
		}
		
		private void RowInitialize()
		{
			ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
			// Centring uses the shared print width and this block's wide flag, so the same text
			// can come out padded differently in wide and narrow layouts.
			ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku, parent.parent.parent.parent.P_szerokosc_wydruku, this.P_SZEROKI);
			// The centred text replaces the shared line before output, so the report prints the
			// centred form and later readers of the line see it too.
			parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			{TextOutputEngine output = parent.parent.parent.IODrukarkaEkranPlik;Type reportType=typeof(Report_PlusAnal_zest_amort_z_ulga_inw_W_Linia);object[] values=new object[1];values[0]= Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");output.Append(reportType, values, new object[0]{});}
			// The counter rises by exactly one for each line written; paging code elsewhere
			// compares it with the page length, so any extra output here must also be counted.
			parent.parent.parent.parent.v_NR_Lini = (parent.parent.parent.parent.v_NR_Lini + 1);
		}
		
		/// <summary>
		/// Form run method.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The body runs once: the first call loads row 0 and sets the current row, and the
			// second call sees a row is already set and returns false.
			for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
			{
				this.RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Terminate runs before the control is taken off the stack, so the centring
			// sub-program is shut down while this block is still current.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Form run method.
		/// </summary>
		public virtual void Run(bool? ParamP_SZEROKI)
		{
			if ((ParamP_SZEROKI != null))
			{
				// Writing the backing field skips the setter, so passing a value neither marks the
				// field dirty nor raises the update event; null keeps the previous value.
				field_P_SZEROKI = ParamP_SZEROKI.Value;
			}
			this.Run();
		}
		
		/// <summary>
		/// Final operations before the class instance goes out of scope.
		/// </summary>
		public virtual void Terminate()
		{
			if ((ProgPlusCentruj_tekst_PROC != null))
			{
				((ProgPlusCentruj_tekst_PROC)).Terminate();
			}
		}
		
		/// <summary>
		/// Cleanup operations immediately before exiting the running block.
		/// </summary>
		public virtual void CloseForm()
		{
			if ((ProgPlusCentruj_tekst_PROC != null))
			{
				((ProgPlusCentruj_tekst_PROC)).CloseForm();
			}
		}
		
		/// <summary>
		/// Load the single row of this block.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool bRet;
			bool StopQuery = true;
			// In this program, RowLoadData returns at most one record.
			// The StopQuery flag terminates the loop immediately after
			// that record is returned.
			//
			if ((executionControl.CurrentDataRow != -1) && StopQuery)
			{
				executionControl.DisableKeys = false;//restore keys
				return false;//stop immediately
			}
			bRet = DataInitialize(RowNumber);
			// The row is recorded whether or not initialisation succeeded, so a failed load also
			// stops any later call.
			executionControl.CurrentDataRow = RowNumber;
			if (bRet)
			{
				ResetDirty();
				executionControl.DisableKeys = false;//restore keys
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;//restore keys
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if ((ProgPlusCentruj_tekst_PROC != null))
			{
				((ProgPlusCentruj_tekst_PROC)).ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
