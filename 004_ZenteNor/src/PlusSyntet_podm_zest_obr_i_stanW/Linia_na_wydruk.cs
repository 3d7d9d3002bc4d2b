/*
 * Prints one report line. The line text lives in v_linia.Linia_wydruku, four parent levels up, and
 * the caller fills it in before Run. A centring program adjusts that text to the report width and
 * the P_Szeroki flag, and its result is written back to the same shared line. The line is then
 * appended to the output held three levels up, and the shared line counter goes up by one. Callers
 * get an instance through Provide and call Run, which makes a single row pass and then terminates
 * the centring program.
 */
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	 
	using KMPRuntime;
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Report;
	
	using KMPRuntime.Lang;
	
	
	public class Linia_na_wydruk
	{
		/// <summary>
		/// Picture used by P_Szeroki_String to turn the flag into text and back.
		/// </summary>
		private const string format_P_Szeroki = "X";
		public bool field_P_Szeroki;
		public bool isDirty_P_Szeroki;
		
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Opcje_wydruku parent;
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		
		public event EventHandler eventUpdate_P_Szeroki;
		
		public Linia_na_wydruk()
		{
			RegisterFields();
		}
		
		public Linia_na_wydruk(Opcje_wydruku parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		
		public virtual String FormatP_Szeroki
		{
			get { return format_P_Szeroki; }
		}
		public virtual bool P_Szeroki
		{
			get { return field_P_Szeroki; }
			set
			{
				// Only a real change marks the flag dirty and raises eventUpdate_P_Szeroki;
				// assigning the current value does nothing.
				if (field_P_Szeroki != value)
				{
					field_P_Szeroki = value;
					isDirty_P_Szeroki = true;
					
					if (eventUpdate_P_Szeroki != null) eventUpdate_P_Szeroki(this, null);
				}
			}
		}
		
		public virtual string P_Szeroki_String
		{
			get { return Language.Str(P_Szeroki, format_P_Szeroki); }
			set { P_Szeroki = Language.ValBool(value, format_P_Szeroki, null, false); }
		}
		
		
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			
			// The third delegate writes the field directly, so that path skips both the dirty mark
			// and the event that the second delegate triggers through the property.
			reflect.Register("P Szeroki", null, typeof(bool),
				delegate () { return P_Szeroki; },
				delegate (object val) { P_Szeroki = (bool)val; },
				delegate (object val) { field_P_Szeroki = (bool)val; },
				delegate () { return isDirty_P_Szeroki; }
			);
			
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
			// The program is fetched from the repository again on every row, and this field keeps
			// the last one for Terminate, CloseForm and ProcessKeys.
			ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
			ProgPlusCentruj_tekst_PROC.Run(
				parent.parent.parent.parent.v_linia.Linia_wydruku,
				parent.parent.parent.parent.P_szerokosc_wydruku,
				P_Szeroki
			);
			// Writing back before the append means the centred text is what gets printed, and the
			// shared line keeps that centred form for the caller.
			parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			// The program may return a changed flag; assigning it through the property marks it
			// dirty and raises the event if it differs.
			P_Szeroki = ProgPlusCentruj_tekst_PROC.PAR_Szeroki_Wydruk;
			parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_podm_zest_obr_i_stanW_Linia), new object[] { Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			// One increment per appended line keeps the shared line counter in step with the
			// output.
			parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			
			FormStack.Stack.Add(executionControl);
			
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Run(bool? ParamP_Szeroki)
		{
			// Writes the field rather than the property, so no dirty mark or event results; null
			// leaves the flag as it is, which is false on an instance just made by Provide.
			if (ParamP_Szeroki.HasValue) field_P_Szeroki = ParamP_Szeroki.Value;
			Run();
		}
		
		public virtual void Terminate()
		{
			if (ProgPlusCentruj_tekst_PROC != null) { ProgPlusCentruj_tekst_PROC.Terminate(); }
			
		}
		
		public virtual void CloseForm()
		{
			if (ProgPlusCentruj_tekst_PROC != null) { ProgPlusCentruj_tekst_PROC.CloseForm(); }
			
		}
		/// <summary>
		/// When CurrentDataRow is -1, DataInitialize runs and CurrentDataRow becomes the row number
		/// (0 on the first call), and the method returns true. On the next call CurrentDataRow is
		/// no longer -1, so it returns false and the loop in Run ends after one RowInitialize.
		/// DisableKeys is cleared on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool RecordFound;
			
			executionControl.DisableKeys = true;
			
			if ((executionControl.CurrentDataRow != -1))
			{
				if (true)
				{
					executionControl.DisableKeys = false;
					
					return false;
				}
			}
			
			RecordFound = DataInitialize(RowNumber);
			
			executionControl.CurrentDataRow = RowNumber;
			
			if (RecordFound)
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
			
			// Reports a row for every row number.
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			if (ProgPlusCentruj_tekst_PROC != null) { ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack); }
			
			
			
			
			// Key handling is only forwarded to the centring program; the result here is false in
			// all cases.
			return false;
		}
	}
}
