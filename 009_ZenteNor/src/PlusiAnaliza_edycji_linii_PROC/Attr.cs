/*
 * Checks an attribute string one character at a time, accepting only T, R, C, U and L, and reports
 * the first bad character to the parent program. Run pushes an ExecutionControl onto
 * FormStack.Stack and stores the trimmed length in v_Length_ATTR. It then loops through
 * RowLoadData and RowInitialize, with each row reading one character and setting v_Blad. The loop
 * stops once the iteration count reaches that length or v_Blad is set, and TaskFinalize then
 * writes the failure flags and message into the parent. Each field is also exposed through the
 * FieldStack in reflect, with dirty flags and update events driven by the property setters.
 */
using System;
using System.Collections;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
namespace ZenteNor.PlusiAnaliza_edycji_linii_PROC
{
	public class Attr
	{
		 /// <summary>
		 /// Starts as an empty string normalised to the 20-character format; code that writes this
		 /// field directly skips the dirty flag and the update event.
		 /// </summary>
		 public string field_P_Attrybut = Language.ZeroStr("", format_P_Attrybut);
		 private const string format_P_Attrybut = "XXXXXXXXXXXXXXXXXXXX";
		 public virtual string FormatP_Attrybut
		 {
		 	 get
			 {
			 	 return format_P_Attrybut;
			 }
		 }
		 public bool isDirty_P_Attrybut;
		 public virtual string P_Attrybut
		 {
		 	 get
			 {
			 	 return field_P_Attrybut;
			 }
			 set
			 {
			 	 // The incoming value is normalised before comparing, so assigning a value equal
			 	 // to the stored one after normalising neither marks the field dirty nor raises
			 	 // eventUpdate_P_Attrybut.
			 	 if (field_P_Attrybut != Language.ZeroStr(value, format_P_Attrybut))
				 {
				 	 field_P_Attrybut = Language.ZeroStr(value, format_P_Attrybut);
				 	 isDirty_P_Attrybut = true;
				 	 if (eventUpdate_P_Attrybut != null)
					 {
					 	 eventUpdate_P_Attrybut((object)this, null);
					 }
				 }
			 }
		 }
		 public bool field_v_Blad;
		 private const string format_v_Blad = "X";
		 public virtual string Formatv_Blad
		 {
		 	 get
			 {
			 	 return "X";
			 }
		 }
		 public bool isDirty_v_Blad;
		 public virtual bool v_Blad
		 {
		 	 get
			 {
			 	 return field_v_Blad;
			 }
			 set
			 {
			 	 if (field_v_Blad != value)
				 {
				 	 field_v_Blad = value;
				 	 isDirty_v_Blad = true;
				 	 if (eventUpdate_v_Blad != null)
					 {
					 	 eventUpdate_v_Blad((object)this, null);
					 }
				 }
			 }
		 }
		 public virtual string v_Blad_String
		 {
		 	 get
			 {
			 	 return Language.Str((object)v_Blad, "X");
			 }
			 set
			 {
			 	 v_Blad = Language.ValBool(value, "X", (string[])null, false);
			 }
		 }
		 public string field_v_Znak = Language.ZeroStr("", "X");
		 private const string format_v_Znak = "X";
		 public virtual string Formatv_Znak
		 {
		 	 get
			 {
			 	 return format_v_Znak;
			 }
		 }
		 public bool isDirty_v_Znak;
		 public virtual string v_Znak
		 {
		 	 get
			 {
			 	 return field_v_Znak;
			 }
			 set
			 {
			 	 if (field_v_Znak != Language.ZeroStr(value, format_v_Znak))
				 {
				 	 field_v_Znak = Language.ZeroStr(value, format_v_Znak);
				 	 isDirty_v_Znak = true;
				 	 if (eventUpdate_v_Znak != null)
					 {
					 	 eventUpdate_v_Znak((object)this, null);
					 }
				 }
			 }
		 }
		 private const string format_v_Length_ATTR = "###";
		 public virtual string Formatv_Length_ATTR
		 {
		 	 get
			 {
			 	 return format_v_Length_ATTR;
			 }
		 }
		 public int field_v_Length_ATTR;
		 public bool isDirty_v_Length_ATTR;
		 public virtual int v_Length_ATTR
		 {
		 	 get
			 {
			 	 return field_v_Length_ATTR;
			 }
			 set
			 {
			 	 if (field_v_Length_ATTR != value)
				 {
				 	 field_v_Length_ATTR = value;
				 	 isDirty_v_Length_ATTR = true;
				 	 if (eventUpdate_v_Length_ATTR != null)
					 {
					 	 eventUpdate_v_Length_ATTR((object)this, null);
					 }
				 }
			 }
		 }
		 public virtual string v_Length_ATTR_String
		 {
		 	 get
			 {
			 	 return Language.Str(v_Length_ATTR, format_v_Length_ATTR);
			 }
			 set
			 {
			 	 v_Length_ATTR = Language.ValInt(value, format_v_Length_ATTR, (string[])null, 0);
			 }
		 }
		 public event EventHandler eventUpdate_P_Attrybut;
		 public event EventHandler eventUpdate_v_Blad;
		 public event EventHandler eventUpdate_v_Znak;
		 public event EventHandler eventUpdate_v_Length_ATTR;
		 [KMPRuntime.Attribute.ParentProgram(false, true)]
		 public PlusiAnaliza_edycji_linii_PROC parent;
		 public ExecutionControl executionControl;
		 public FieldStack reflect;
		 /// <summary>
		 /// Each registration supplies a getter, a setter that goes through the property (dirty
		 /// flag and event), a raw setter that writes the backing field directly, and a dirty-flag
		 /// query, keyed by the spaced or hyphenated name.
		 /// </summary>
		 private void RegisterFields()
		 {
			 reflect = new FieldStack(this, false);
			 reflect.Register("P Attrybut", null, typeof(string), () =>
			 {
				 return P_Attrybut;
			 }, (val) =>
			 {
				 P_Attrybut = (string)val;
			 }, (val) =>
			 {
				 field_P_Attrybut = (string)val;
			 }, () =>
			 {
				 return isDirty_P_Attrybut;
			 });
			 reflect.Register("v-Blad", null, typeof(bool), () =>
			 {
				 return v_Blad;
			 }, (val) =>
			 {
				 v_Blad = (bool)val;
			 }, (val) =>
			 {
				 field_v_Blad = (bool)val;
			 }, () =>
			 {
				 return isDirty_v_Blad;
			 });
			 reflect.Register("v-Znak", null, typeof(string), () =>
			 {
				 return v_Znak;
			 }, (val) =>
			 {
				 v_Znak = (string)val;
			 }, (val) =>
			 {
				 field_v_Znak = (string)val;
			 }, () =>
			 {
				 return isDirty_v_Znak;
			 });
			 reflect.Register("v-Length ATTR", null, typeof(int), () =>
			 {
				 return v_Length_ATTR;
			 }, (val) =>
			 {
				 v_Length_ATTR = (int)val;
			 }, (val) =>
			 {
				 field_v_Length_ATTR = (int)val;
			 }, () =>
			 {
				 return isDirty_v_Length_ATTR;
			 });
		 }
		 /// <summary>
		 /// RowLoadData calls this after every load, so a dirty flag only records changes made
		 /// after the row was loaded, such as those made by RowInitialize.
		 /// </summary>
		 private void ResetDirty()
		 {
			 isDirty_P_Attrybut = false;
			 isDirty_v_Blad = false;
			 isDirty_v_Znak = false;
			 isDirty_v_Length_ATTR = false;
		 }
		 public Attr()
		 {
			 RegisterFields();
		 }
		 public Attr(PlusiAnaliza_edycji_linii_PROC parentControl)
		 {
			 parent = parentControl;
			 RegisterFields();
		 }
		 public static Attr Provide(PlusiAnaliza_edycji_linii_PROC parentControl)
		 {
			 return new Attr(parentControl);
		 }
		 private void TaskInitialize()
		 {
			 // Trimming keeps surrounding spaces out of the count, so only the attribute's own
			 // characters are checked.
			 v_Length_ATTR = Strings.SLength(Strings.STrim(P_Attrybut));
		 }
		 private void TaskFinalize()
		 {
			 // The message quotes the rejected character and the trimmed Linia_wydruku of the
			 // parent's v_Slowo.
			 if (v_Blad)
			 {
				 parent.v_Czy_OK = false;
				 parent.v_Koniec = true;
				 parent.v_Komentarz = "Niepoprawny atrybut \"" + v_Znak + "\" w funkcji &\"" + Strings.STrim(parent.v_Slowo.Linia_wydruku) + "\" !!!";
			 }
		 }
		 private void RowInitialize()
		 {
			 v_Znak = Strings.SSubstring(P_Attrybut, Runtime.IterCount(this, 0), 1);
			 // Any character other than the five letters is an error. For "TQ", T passes and Q
			 // sets v_Blad, which ends the loop at the next RowLoadData.
			 v_Blad = !Strings.StrEquals(v_Znak, "T") && !Strings.StrEquals(v_Znak, "R") && !Strings.StrEquals(v_Znak, "C") && !Strings.StrEquals(v_Znak, "U") && !Strings.StrEquals(v_Znak, "L");
		 }
		 public virtual void Run()
		 {
			 // The control is pushed before any row work and removed only after Terminate, so it
			 // stays on FormStack.Stack for the whole run.
			 executionControl = new ExecutionControl('Q', true, true, true, true);
			 FormStack.Stack.Add(executionControl);
			 TaskInitialize();
			 for (int t__j = 0; RowLoadData(t__j); t__j++)
			 {
				 RowInitialize();
				 executionControl.ApplicationEvents();
			 }
			 TaskFinalize();
			 Terminate();
			 FormStack.Stack.Remove(executionControl);
		 }
		 public virtual void Run(string ParamP_Attrybut)
		 {
			 // Writes the backing field directly, so the parameter sets no dirty flag and raises
			 // no event before Run starts.
			 field_P_Attrybut = Language.ZeroStr(ParamP_Attrybut, FormatP_Attrybut);
			 Run();
		 }
		 public virtual void Terminate()
		 {
			 CloseForm();
		 }
		 public virtual void CloseForm()
		 {
		 }
		 public virtual bool RowLoadData(int RowNumber)
		 {
			 // Keys stay disabled while a row loads, and every return path below turns them back
			 // on.
			 executionControl.DisableKeys = true;
			 bool result;
			 // The end test is evaluated before the next row loads: the position has reached the
			 // trimmed length, or the previous character was rejected.
			 var t__cond = Runtime.IterCount(this, 0) >= v_Length_ATTR || v_Blad;
			 // When CurrentDataRow is -1 the end test is skipped, so that row is loaded regardless
			 // of t__cond.
			 if (executionControl.CurrentDataRow != -1)
			 {
				 if (t__cond)
				 {
					 executionControl.DisableKeys = false;
					 return false;
				 }
			 }
			 // DataInitialize always returns true here, so the loop ends only through t__cond
			 // above.
			 result = DataInitialize(RowNumber);
			 executionControl.CurrentDataRow = RowNumber;
			 if (result)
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
			 return true;
		 }
		 public virtual bool ProcessKeys(bool sendKeyBack)
		 {
			 return false;
		 }
	}
}
