/*
 * Builds one printed line of the report for the current record in parent.v_linia. TaskInitialize
 * writes a fixed prefix: v_LP, then either SyRodzWNP or KRST, then the first 12 characters of the
 * inventory number as formatted by PlusiPicture_PROC. Run then loops once per configured column,
 * and each RowInitialize appends one field value at the position held in v_i. The column layout
 * comes from fixed-width DEF_ strings three parents up, sliced by the iteration count. Columns
 * flagged in DEF_Pods also run Sumuj. TaskInitialize must run before the loop because the loop
 * extends the prefix and starts from v_i.
 */
using System;
using System.Runtime.CompilerServices;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using BribeVan_KASTRA;

#pragma warning disable 219
#pragma warning disable 169
#pragma warning disable 162

namespace BribeVan_KASTRA
{
	public class Linia_i_suma{
		/// <summary>
		/// Created anew in each Run; RowLoadData uses it to block keys while a row loads and to
		/// record the current row.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry filled by RegisterFields; RowInitialize also reads other fields' type and
		/// current value through it by field number.
		/// </summary>
		public FieldStack reflect;
		public bool field_v_pods;
		public bool isDirty_v_pods;
		public bool isDirty_v_NrInw_PIC;
		[ParentProgram(false, true)]
		public Wydruk parent;
		public ZenteNor.Wydruk_EVRAZO.Sumuj TaskSumuj;
		public IPlusiPicture_PROC ProgPlusiPicture_PROC;
		/// <summary>
		/// Per-column settings, overwritten on every row from the DEF_ strings.
		/// </summary>
		private DataNr_kolejny data_v_nr_kol = new DataNr_kolejny();
		private DataNr_kolejny data_v_pole_z_bazy = new DataNr_kolejny();
		private DataTresc data_v_Pict = new DataTresc();
		private DataNr_kolejny data_v_SzerKol = new DataNr_kolejny();
		/// <summary>
		/// Column at which the next value is placed; starts at 27 and grows by each column's width
		/// plus one.
		/// </summary>
		private DataNr_kolejny data_v_i = new DataNr_kolejny();
		private const string format_v_pods = "X";
		private const string format_v_NrInw_PIC = "XXXXXXXXXXXX";
		/// <summary>
		/// Starts from the 12-character picture applied to an empty string, the same normalisation
		/// the setter uses.
		/// </summary>
		public string field_v_NrInw_PIC = Language.ZeroStr("", format_v_NrInw_PIC);
		public Linia_i_suma()
		{
			RegisterFields();
		}
		public Linia_i_suma(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		public virtual DataNr_kolejny v_nr_kol
		{
			get
			{
				return data_v_nr_kol;
			}
		}
		public virtual DataNr_kolejny v_pole_z_bazy
		{
			get
			{
				return data_v_pole_z_bazy;
			}
		}
		public virtual DataTresc v_Pict
		{
			get
			{
				return data_v_Pict;
			}
		}
		public virtual DataNr_kolejny v_SzerKol
		{
			get
			{
				return data_v_SzerKol;
			}
		}
		public virtual string Formatv_pods
		{
			get
			{
				return format_v_pods;
			}
		}
		public virtual bool v_pods
		{
			get
			{
				return field_v_pods;
			}
			set
			{
				// The dirty flag and the event fire only on a real change.
				if(field_v_pods != value) {
					field_v_pods = value;
					isDirty_v_pods = true;
					eventUpdate_v_pods?.Invoke(this, null);
				}
			}
		}
		public virtual string v_pods_String
		{
			get
			{
				return Language.Str(v_pods, format_v_pods);
			}
			set
			{
				v_pods = Language.ValBool(value, format_v_pods, null, false);
			}
		}
		public virtual DataNr_kolejny v_i
		{
			get
			{
				return data_v_i;
			}
		}
		public virtual string Formatv_NrInw_PIC
		{
			get
			{
				return format_v_NrInw_PIC;
			}
		}
		public virtual string v_NrInw_PIC
		{
			get
			{
				return field_v_NrInw_PIC;
			}
			set
			{
				// Compares the normalised value, so input that formats to the current value marks
				// nothing dirty.
				if(field_v_NrInw_PIC != Language.ZeroStr(value, format_v_NrInw_PIC)) {
					field_v_NrInw_PIC = Language.ZeroStr(value, format_v_NrInw_PIC);
					isDirty_v_NrInw_PIC = true;
					eventUpdate_v_NrInw_PIC?.Invoke(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_pods;
		public event EventHandler eventUpdate_v_NrInw_PIC;
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			data_v_nr_kol.Register(reflect, "v-nr kol");
			data_v_pole_z_bazy.Register(reflect, "v-pole z bazy");
			data_v_Pict.Register(reflect, "v-Pict");
			data_v_SzerKol.Register(reflect, "v-SzerKol");
			// The lambdas are the getter, a setter through the property (sets dirty and fires the
			// event), a raw setter that skips both, and the dirty query.
			reflect.Register("v-pods", null, typeof(Boolean), () => v_pods, val => v_pods = (Boolean)val, val => field_v_pods = (Boolean)val, () => isDirty_v_pods);
			data_v_i.Register(reflect, "v-i");
			reflect.Register("v-NrInw (PIC)", null, typeof(String), () => v_NrInw_PIC, val => v_NrInw_PIC = (String)val, val => field_v_NrInw_PIC = (String)val, () => isDirty_v_NrInw_PIC);
		}
		private void ResetDirty()
		{
			// Called after each row load, so the flags show only changes made while that row is
			// processed.
			v_nr_kol.isDirty_Nr_kolejny = false;
			v_pole_z_bazy.isDirty_Nr_kolejny = false;
			v_Pict.isDirty_Tresc = false;
			v_SzerKol.isDirty_Nr_kolejny = false;
			isDirty_v_pods = false;
			v_i.isDirty_Nr_kolejny = false;
			isDirty_v_NrInw_PIC = false;
		}
		public static Linia_i_suma Provide(Wydruk parentControl)
		{
			return new Linia_i_suma(parentControl);
		}
		private void TaskInitialize()
		{
			// The prefix written below is 27 characters (6+1+6+1+12+1) when its middle part is six
			// characters long.
			v_i.Nr_kolejny = 27;
			ProgPlusiPicture_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
			// The procedure may change its inputs, so the next lines copy PAR_VAR, PAR_PIC and
			// RET_STRING back to where they came from.
			ProgPlusiPicture_PROC.Run(parent.tableAMNKaSTra.NrInw, parent.parent.parent.tableAMParAmorLink78.WzorNrInw, v_NrInw_PIC);
			parent.tableAMNKaSTra.NrInw = ProgPlusiPicture_PROC.PAR_VAR;
			parent.parent.parent.tableAMParAmorLink78.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
			v_NrInw_PIC = ProgPlusiPicture_PROC.RET_STRING;
			// WskWNP chooses SyRodzWNP; otherwise KRST is padded with one leading and two trailing
			// spaces.
			parent.v_linia = Language.Str(parent.parent.parent.v_LP, "#6") + " " + ((parent.tableAMNKaSTra.WskWNP) ? (parent.tableAMNKaSTra.SyRodzWNP) : (" " + Language.Str(parent.tableAMNKaSTra.KRST, "#3P0") + "  ")) + " " + Strings.SSubstring(v_NrInw_PIC, 1, 12) + " ";
		}
		private void RowInitialize()
		{
			// Each column takes a 4-character slice at 1+(n-1)*4. For iteration 3 this is
			// characters 9 to 12.
			v_nr_kol.Nr_kolejny = (int)Language.Val(Strings.SSubstring(parent.parent.parent.DEF_Nr_Kolumny, 1+((KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1) * 4), 4), "#4");
			v_pole_z_bazy.Nr_kolejny = (int)Language.Val(Strings.SSubstring(parent.parent.parent.DEF_Pole_z_bazy, 1+((KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1) * 4), 4), "#4");
			// Pictures are 30 characters per column, so iteration 2 reads characters 31 to 60.
			v_Pict.Tresc = Strings.SSubstring(parent.parent.parent.DEF_Picture, 1+((KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1) * 30), 30);
			v_SzerKol.Nr_kolejny = (int)Language.Val(Strings.SSubstring(parent.parent.parent.DEF_SzerKol, 1+((KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1) * 4), 4), "#4");
			// One character per column; "T" marks a column to be summed.
			v_pods = Strings.StrEquals(Strings.SSubstring(parent.parent.parent.DEF_Pods, KMPRuntime.Lang.Runtime.IterCount(this, 0), 1), "T");
			// Keeps the first v_i characters of the line and appends the field numbered from
			// FieldNum(110) plus v_pole_z_bazy minus one. Types "N" and "D" are formatted with the
			// trimmed picture, "L" becomes "T" or "N", and any other type is taken as a string.
			parent.v_linia = Strings.SSubstring(parent.v_linia, 1, v_i.Nr_kolejny) + (Strings.StrEquals(reflect.FieldType(reflect.FieldNum(110) + v_pole_z_bazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<Object>(reflect.FieldNum(110) + v_pole_z_bazy.Nr_kolejny - 1), Strings.STrim(v_Pict.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(110) + v_pole_z_bazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(110) + v_pole_z_bazy.Nr_kolejny - 1), Strings.STrim(v_Pict.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(110) + v_pole_z_bazy.Nr_kolejny - 1), "L") ? (reflect.FieldGetCurr<Boolean>(reflect.FieldNum(110) + v_pole_z_bazy.Nr_kolejny - 1) ? "T" : "N") : reflect.FieldGetCurr<String>(reflect.FieldNum(110) + v_pole_z_bazy.Nr_kolejny - 1)) + " ";
			// Example: v_i 27 and width 10 give 38 for the next column.
			v_i.Nr_kolejny = v_i.Nr_kolejny + v_SzerKol.Nr_kolejny + 1;
			if(v_pods == true) {
				// A new Sumuj is created for each summed column; only the last one stays in
				// TaskSumuj for Terminate and CloseForm.
				TaskSumuj = ZenteNor.Wydruk_EVRAZO.Sumuj.Provide(this);
				TaskSumuj.Run();
			}
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Keeps executionControl on FormStack only while the row loop runs.
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
			TaskSumuj?.Terminate();
			ProgPlusiPicture_PROC?.Terminate();
		}
		public virtual void CloseForm()
		{
			TaskSumuj?.CloseForm();
			ProgPlusiPicture_PROC?.CloseForm();
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool Result;
			// Stops once the iteration count reaches DEF_Ile or Esc is pressed.
			bool Result1 = (KMPRuntime.Lang.Runtime.IterCount(this, 0) >= parent.parent.parent.DEF_Ile.Nr_kolejny);
			Result1 = Result1 || Keyboard.PoolEscKey();
			// The stop check is skipped while CurrentDataRow is -1.
			if(executionControl.CurrentDataRow != -1) {
				if(Result1 == true) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize returns true, so the loop ends only through the check above.
			Result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(Result == true) {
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
			// Forwards the keys to both children and returns false whatever they do.
			TaskSumuj?.ProcessKeys(sendKeyBack);
			ProgPlusiPicture_PROC?.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
