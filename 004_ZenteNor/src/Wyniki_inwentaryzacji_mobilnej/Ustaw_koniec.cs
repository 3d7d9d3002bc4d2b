/*
 * Sets the Tak_Nie_P flag of vKoniec on the grandparent program to true and queues an Esc key,
 * then runs a row loop that ends at once. Run puts its ExecutionControl on FormStack for the
 * task's whole run and removes it after Terminate.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
    public class Ustaw_koniec
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Przegladanie parent;
        public Ustaw_koniec()
        {
            RegisterFields();
        }
        public Ustaw_koniec( Przegladanie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            reflect = new FieldStack( this, false);
        }
        public static Ustaw_koniec Provide( Przegladanie parentControl)
        {
            return new Ustaw_koniec(  parentControl);
        }
        private void TaskInitialize()
        {
            // parent is set only by the one-argument constructor or Provide; after the
            // parameterless constructor this dereference throws NullReferenceException.
            parent.parent.vKoniec.Tak_Nie_P = true;
            Keyboard.KeyPut(EventDefs.KeyEsc);
        }
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            // RowLoadData(0) is called first; because it returns false, ApplicationEvents is never
            // reached and Run goes straight to Terminate.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        public virtual bool RowLoadData( int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool recordReady = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool endFetch = true;
            // endFetch starts true, so the || short-circuits, PoolEscKey is not called and the
            // method returns false for every row number.
            endFetch = endFetch || KMPRuntime.Lang.Keyboard.PoolEscKey();
            if ((recordReady && !endFetch))
            {
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize( int RowNumber)
        {
            return true;
        }
        public virtual bool ProcessKeys( bool sendKeyBack)
        {
            return false;
        }
    }
}
