/*
 * Registers a set of value getters with the parent task's execution control so that it can read
 * the current key and amount texts of the F03_Nowe table on demand. The single helper runs only
 * when a parent task is attached. It first calls the clear method, then adds one getter for Klucz
 * followed by one getter for each numbered column _1 through _99, which makes 100 additions in a
 * fixed order. Each getter is a closure over this control, so it reads the table field when it is
 * invoked rather than copying a value at registration time.
 */
using System.Windows.Forms;
using KMPRuntime.Flow;

namespace ZenteNor.iImport_1_79
{

    public partial class Browse_F03_NoweTable : UserControl
    {
		#region Helpers
		/// <summary>
		/// Resets and then rebuilds the parent task's searchable-value list for this browse
		/// control. The additions happen in source order: Klucz first, then _1, _2 and so on up to
		/// _99, so anything in the execution control that depends on add order sees the key ahead
		/// of the amounts. There is no loop, so adding or removing a column means adding or
		/// removing its own line. The same applies to changing the numbering, for example stopping
		/// at _50, which would leave 51 getters instead of 100.
		/// </summary>
		private void RegisterSearchableControls()
		{
			// With no parent task there is no execution control to register with. The method then
			// returns before the clear call, so it neither clears nor adds anything, and it does
			// not throw.
			if (parentTask == null)
				return;
			// The clear call comes before every add. Any values that were already registered on
			// this execution control are therefore dropped before this control's 100 getters go
			// in, rather than having the new getters appended after them.
			parentTask.executionControl.ClearSearchableValues(); 
			 // The lambda captures this and reads the tableF03_Nowe field each time it runs. A
			 // table object assigned to that field after registration is therefore the one the
			 // getter sees. If the field is null at the moment the getter is invoked, the call
			 // throws a NullReferenceException, because the guard above only checks parentTask.
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe.Klucz; })); 
			 // From here on every line follows the same pattern, reading S_Kwota_String from one
			 // numbered member of the table. The members _1 to _99 are separate members, not array
			 // elements, so each needs its own line. Each closure is evaluated lazily, which means
			 // an amount edited after registration is returned in its new form the next time the
			 // getter runs.
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._1.S_Kwota_String; })); 
			 // Column _2 is the third getter overall: position one holds Klucz, position two holds
			 // _1, and this one follows them.
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._2.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._3.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._4.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._5.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._6.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._7.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._8.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._9.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._10.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._11.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._12.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._13.S_Kwota_String; })); 
			 // The running count so far is Klucz plus _1 through _14, which makes 15 getters added
			 // once this line has executed.
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._14.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._15.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._16.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._17.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._18.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._19.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._20.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._21.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._22.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._23.S_Kwota_String; })); 
			 // After this line the count is 1 + 24 = 25 getters, a quarter of the final total of
			 // 100.
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._24.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._25.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._26.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._27.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._28.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._29.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._30.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._31.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._32.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._33.S_Kwota_String; })); 
			 // Halfway through the numbered columns the count is 1 + 34 = 35 getters, and the
			 // order still follows the numeric suffix with no gaps.
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._34.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._35.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._36.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._37.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._38.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._39.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._40.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._41.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._42.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._43.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._44.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._45.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._46.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._47.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._48.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._49.S_Kwota_String; })); 
			 // Once _50 is registered, 51 getters exist: the key plus fifty amounts.
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._50.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._51.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._52.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._53.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._54.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._55.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._56.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._57.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._58.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._59.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._60.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._61.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._62.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._63.S_Kwota_String; })); 
			 // Each numbered member is dereferenced inside the lambda rather than here. So a
			 // member such as _64 that is null only causes an exception when the getter runs, not
			 // during registration.
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._64.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._65.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._66.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._67.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._68.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._69.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._70.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._71.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._72.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._73.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._74.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._75.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._76.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._77.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._78.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._79.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._80.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._81.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._82.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._83.S_Kwota_String; })); 
			 // Registration continues one column per line. After _84, 85 getters are in place.
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._84.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._85.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._86.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._87.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._88.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._89.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._90.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._91.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._92.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._93.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._94.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._95.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._96.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._97.S_Kwota_String; })); 
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._98.S_Kwota_String; })); 
			 // The final addition brings the total to 100 getters: Klucz plus the 99 amount
			 // columns _1 through _99. Nothing is registered after this, so any further column has
			 // to be added explicitly above the closing brace.
			 parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableF03_Nowe._99.S_Kwota_String; })); 
		}
		#endregion

    }
}
