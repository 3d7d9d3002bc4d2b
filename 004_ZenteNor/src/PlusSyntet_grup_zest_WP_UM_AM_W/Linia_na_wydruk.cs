/*
 * Prints one centred line of a report. Run pushes a new ExecutionControl onto FormStack and loops
 * over RowLoadData. Each pass of RowInitialize gets the centring program from ClassRepository and
 * centres the line text held by the ancestor four parents up. It then writes the centred text
 * back, appends it to the report output three parents up and raises the line counter. P_Szeroki
 * goes into the centring and is taken back from it. Terminate, CloseForm and ProcessKeys only
 * forward to the centring program once it exists.
 */
namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using KMPRuntime;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Report;
	using KMPRuntime.Attribute;
	using RalsaDex;
	
	public class Linia_na_wydruk {
		public Linia_na_wydruk() {
			RegisterFields();
		}
		
		public Linia_na_wydruk( Opcje_wydruku parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		public ExecutionControl executionControl;
		
		[ParentProgram(false, true)]
		public Opcje_wydruku parent;
		
		public FieldStack reflect;
		
		private const string format_P_Szeroki = "X";
		public bool field_P_Szeroki = false;
		public bool isDirty_P_Szeroki;
		public virtual string FormatP_Szeroki {
			get {
				return format_P_Szeroki;
			}
		}
		/// <summary>
		/// The setter acts only on a real change: it marks the field dirty and raises
		/// eventUpdate_P_Szeroki. Setting the same value does neither.
		/// </summary>
		public virtual bool P_Szeroki {
			get {
				return field_P_Szeroki;
			}
			set {
				if (field_P_Szeroki != value)
				{
					field_P_Szeroki = value;
					isDirty_P_Szeroki = true;
					if (handlerUpdate_P_Szeroki != null)
						handlerUpdate_P_Szeroki(this, null);
				}
			}
		}

		public virtual String P_Szeroki_String {
			get {
				return Language.Str( this.P_Szeroki, this.FormatP_Szeroki);
			}
			set {
				this.P_Szeroki = Language.ValBool( value, this.FormatP_Szeroki, null, false);
			}
		}
		private EventHandler handlerUpdate_P_Szeroki;
		public event EventHandler eventUpdate_P_Szeroki {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_P_Szeroki += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_P_Szeroki -= value;
			}
		}
		
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			// Registers P_Szeroki under the name "P Szeroki" with four delegates: a getter, the
			// normal setter, a raw setter that writes the field without a dirty flag or event, and
			// the dirty-flag reader.
			reflect.Register("P Szeroki", null, typeof(Boolean), delegate() { return P_Szeroki; }, delegate(Object val) { P_Szeroki = (Boolean)val; }, delegate(Object val) { field_P_Szeroki = (Boolean)val; }, delegate() { return isDirty_P_Szeroki; });
		}
		
		private void ResetDirty() {
			isDirty_P_Szeroki = false;
		}
		
		public static Linia_na_wydruk Provide( Opcje_wydruku parentControl) {
			return new Linia_na_wydruk(parentControl);
		}
		
		private void RowInitialize() {
			ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>( this);
			ProgPlusCentruj_tekst_PROC.Run( parent.parent.parent.parent.v_linia.Linia_wydruku, parent.parent.parent.parent.P_szerokosc_wydruku, P_Szeroki);
			parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			// The flag is taken back from the centring program, so the setter raises the update
			// event if the flag changed.
			P_Szeroki = ProgPlusCentruj_tekst_PROC.PAR_Szeroki_Wydruk;
			parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_grup_zest_WP_UM_AM_W_Linia), new Object[] {Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new Object[] {}, new Object[] {});
			// One line was appended, so the line counter on the top ancestor goes up by one; for
			// example, 4 becomes 5.
			parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1 ;
		}
		
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			int cursor = 0;
			// RowLoadData returns false once CurrentDataRow is no longer -1. The first pass sets
			// it to 0, so the loop runs at most once and prints at most one line.
			for( ; RowLoadData( cursor); cursor++) {                                
				RowInitialize();               
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Run( Boolean? ParamP_Szeroki) {
			
			// A given value is written straight to the field, so no dirty flag or update event
			// follows. A null argument keeps the current flag.
			if ( ParamP_Szeroki != null)
				field_P_Szeroki = (bool)ParamP_Szeroki;
			
			Run();
		}
		
		public virtual void Terminate() {
			
			// The centring program is created only in RowInitialize, so if no row ran it is null
			// and nothing is forwarded.
			if( ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.Terminate();
		}
		
		public virtual void CloseForm() {
			
			if( ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.CloseForm();
		}
		
		public virtual bool RowLoadData( int RowNumber) {
			
			executionControl.DisableKeys = true;
			bool result;		
			if( executionControl.CurrentDataRow != -1)
				if( true) {
					executionControl.DisableKeys = false;
					return false;    					 
				}
 
			result = DataInitialize( RowNumber);
			
			executionControl.CurrentDataRow = RowNumber;			
			
			if( result == true) {				
				// Dirty flags are cleared on both outcomes, so the row starts unmodified.
				ResetDirty();
			
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize (int RowNumber) {
				return true;
		}
		
		public virtual bool ProcessKeys( bool sendKeyBack) {
			
			if( ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.ProcessKeys( sendKeyBack);
			// Always returns false, whatever the centring program does with the keys.
			return false;
		}
		
	}
}
