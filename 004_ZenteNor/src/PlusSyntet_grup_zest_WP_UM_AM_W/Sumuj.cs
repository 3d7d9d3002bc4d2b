/*
 * Runs a row loop that adds one field into two running totals on each pass, under an
 * ExecutionControl kept on FormStack.Stack while Run executes. Run drives the loop through
 * RowLoadData, which decides whether another pass happens, and RowInitialize, which does the
 * addition. Terminate, CloseForm and ProcessKeys are overridable hooks that do nothing here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime;
using KMPRuntime.Attribute;


namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W

{
	public class Sumuj
	{

		
		#region {#$START INIT}
		
			public ExecutionControl executionControl;
			public static Sumuj Provide(Zbirowka parentControl) 
			{ 	return new Sumuj (parentControl); 	}
			/// <summary>
			/// Field table over this object, built in RegisterFields; RowInitialize addresses
			/// fields through it by number.
			/// </summary>
			public KMPRuntime.Lang.FieldStack reflect;
			[ParentProgram (false, true)]
			public Zbirowka parent;
			
			public Sumuj ()
			{ 	RegisterFields(); }
			
			public Sumuj (Zbirowka parentControl)
			{
				this.parent = parentControl;
				RegisterFields();
			}
							
			private void RegisterFields ()
			{
				this.reflect = new KMPRuntime.Lang.FieldStack (this, false);
			}
		#endregion
		
		/// <summary>
		/// Each index is a FieldNum base plus IterCount(this,0) minus one, so the source and both
		/// targets move together. With IterCount 3, the field at FieldNum(112)+2 is added into
		/// FieldNum(133)+2 and FieldNum(144)+2.
		/// </summary>
		private void RowInitialize ()
		{
			reflect.FieldSetCurr(reflect.FieldNum(133)+KMPRuntime.Lang.Runtime.IterCount(this,0)-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(133)+KMPRuntime.Lang.Runtime.IterCount(this,0)-1), reflect.FieldGetCurr<object>(reflect.FieldNum(112)+KMPRuntime.Lang.Runtime.IterCount(this,0)-1)));
			reflect.FieldSetCurr(reflect.FieldNum(144)+KMPRuntime.Lang.Runtime.IterCount(this,0)-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(144)+KMPRuntime.Lang.Runtime.IterCount(this,0)-1), reflect.FieldGetCurr<object>(reflect.FieldNum(112)+KMPRuntime.Lang.Runtime.IterCount(this,0)-1)));
		}
		
		#region section Main
		
		public virtual void Run()	
		{
			
			// Stack initialisation
			this.executionControl= new KMPRuntime.Flow.ExecutionControl( 'M', true, true, true,true);
			FormStack.Stack.Add( this.executionControl);
			
			// Loop over datarows 
			int I = 0;
			while (this.RowLoadData(I))   
			{	RowInitialize();
				
				this.executionControl.ApplicationEvents();
				I++;
			}

			this.Terminate();
			FormStack.Stack.Remove( this.executionControl);
		}
		
		
		public virtual void Terminate() 	 
		{	
		
		}			
		
		 public virtual void CloseForm()                            
        {  
        }
        
		/// <summary>
		/// Keys are disabled while a row loads and re-enabled before each return. Because
		/// DataInitialize always returns true, the loop ends only when IterCount reaches 11 after a
		/// row has been loaded, that is, when CurrentDataRow is not -1.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{	
			
			this.executionControl.DisableKeys=true;
			
			{/* Index expr*/   bool doRead;
			if( Runtime.IterCount( this, 0) >= 11)
			{	doRead = false;
			} else {
				doRead = true;
			}
			if ( executionControl.CurrentDataRow != -1)
			{	if ( ! doRead)
				{	this.executionControl.DisableKeys=false;
					return false;
				}
			}
			/**/}
			
			bool _res_ = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;

			
			if (_res_ == true)
			{	this.executionControl.DisableKeys=false;
				return true;
			}
			
			this.executionControl.DisableKeys=false;
			return false;
		
		}
		
		 private bool DataInitialize(int RowNumber) 
		{
			
			return true;
		}
		
		virtual public bool ProcessKeys(bool sendKeyBack)	
		{	
			
			return false;
		}
		#endregion 

	}
}
