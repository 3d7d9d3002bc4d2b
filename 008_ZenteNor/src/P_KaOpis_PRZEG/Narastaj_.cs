/*
 * Runs a row loop that swaps the caller's key code within its pair and copies the parent table's
 * current record into the caller's fields, then queues Esc. Run registers an ExecutionControl on
 * FormStack and repeats RowLoadData, RowInitialize and ApplicationEvents until RowLoadData returns
 * false. It then calls Terminate and unregisters the control.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Windows.Forms;

namespace ZenteNor.P_KaOpis_PRZEG
{
    public class Narastaj_
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        
        [KMPRuntime.Attribute.ParentProgram( OwnerOfProgram: false, IconisedWindow: true)]
        public Browse parent;


        public Narastaj_()            
        {
            RegisterFields();
        }
        /// <summary>
        /// The parameterless constructor leaves parent null, but RowInitialize dereferences
        /// parent.parent, so create instances through Provide or this overload before calling Run.
        /// </summary>
        public Narastaj_(Browse parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }        
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this,false);
        }
        public static Narastaj_ Provide(Browse parentControl) 
        {
           return new Narastaj_(parentControl);
        }

        
        void RowInitialize() 
        {

			if (parent.parent.v_klucz==1||parent.parent.v_klucz==2||parent.parent.v_klucz==3||parent.parent.v_klucz==4||parent.parent.v_klucz==5||parent.parent.v_klucz==6)
			{
				// Swaps within the pairs 1↔2, 3↔4 and 5↔6; for example 3 becomes 4, while 6
				// reaches the final branch and becomes 5.
				parent.parent.v_klucz=parent.parent.v_klucz==1? 2: parent.parent.v_klucz==3? 4: parent.parent.v_klucz==5? 6: parent.parent.v_klucz==2? 1: parent.parent.v_klucz==4? 3: 5;
				parent.parent.v_modyfikacja=true;
				
				parent.parent.v_Rok.Rok=(int) parent.tableAMNKaSTra.Rok;
				parent.parent.v_Mc.Miesiac=(int) parent.tableAMNKaSTra.Miesiac;
				parent.parent.v_KRST.KRST=(int) parent.tableAMNKaSTra.KRST;
				parent.parent.v_NrInw.S_Indeks=parent.tableAMNKaSTra.NrInw;
				parent.parent.v_Zakl.SY_zakladu_Z=(int) parent.tableAMNKaSTra.SyZak;
				parent.parent.v_Stan.Konto_anal_=(int) parent.tableAMNKaSTra.SyStan;

				// Esc is queued after the copy, so it is pending when Run calls ApplicationEvents
				// next.
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
		
        }

		public virtual void Run()
		{
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(this.executionControl);

            int RowNumber = 0;
			while(RowLoadData(RowNumber))
			{
                RowInitialize();
                executionControl.ApplicationEvents();
				
				RowNumber++;				
			}
			Terminate();
            FormStack.Stack.Remove(this.executionControl);
		}

		public virtual void Terminate()
		{

		}
		public virtual void CloseForm()
		{

		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;

			bool success;

			bool @event = true;
			// The || short-circuits because @event is already true, so PoolEscKey is not called
			// and @event stays true.
			@event = @event || KMPRuntime.Lang.Keyboard.PoolEscKey();

			// As a result, once CurrentDataRow holds a row, the next call returns false and ends
			// Run's loop.
			if(executionControl.CurrentDataRow != -1)
			{
				if(@event)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			success = DataInitialize(RowNumber);
			// The row is recorded before success is checked; DataInitialize always returns true.
			executionControl.CurrentDataRow = RowNumber;
			if (success)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		/// <summary>
		/// The default handles no keys and reports false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}		
	} 
	
}
