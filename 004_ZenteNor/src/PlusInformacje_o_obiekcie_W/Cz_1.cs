/*
 * Adds one section of an object information report, chosen by the text parameter PAR_Co, using the
 * report forms defined alongside it. Run registers an ExecutionControl on the FormStack and then
 * loops over RowLoadData and RowInitialize. RowInitialize reads the width flag three parents up,
 * then appends the wide or narrow variant of the chosen section to the output held by the
 * grandparent. It fills that section from two tables held by the direct parent. PAR_Co is kept
 * normalized to a ten-character mask, has a dirty flag and a change event, and is exposed by name
 * through a FieldStack. Run must come before RowLoadData, because RowLoadData reads the
 * ExecutionControl that Run creates.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Report;
using ZenteNor;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
public class Cz_1
{
	/// <summary>
	/// Mask applied to every PAR_Co value through Language.ZeroStr, both in the field initializer
	/// and on each assignment.
	/// </summary>
	private const System.String format_PAR_Co = "XXXXXXXXXX";
	public ExecutionControl executionControl;
	public KMPRuntime.Lang.FieldStack reflect;
	/// <summary>
	/// Starts as the empty string passed through the mask, which is the same form the setter
	/// stores.
	/// </summary>
	public System.String field_PAR_Co = KMPRuntime.Lang.Language.ZeroStr("", format_PAR_Co);
	/// <summary>
	/// Set by the PAR_Co setter only when the normalized value changes, read through the FieldStack
	/// registration, and cleared by ResetDirty after each row load.
	/// </summary>
	public System.Boolean isDirty_PAR_Co;
	[ParentProgram(false, true)]
	public Wydruk parent;
	/// <summary>
	/// One instance of each report form, each given this object as its parent, created at the start
	/// of Run and set to null at its end.
	/// </summary>
	private Report_Cz_1_Opis_Szeroki textDataCz_1_Opis_Szeroki;
	private Report_Cz_1_Opis_Waski textDataCz_1_Opis_Waski;
	private Report_Cz_1_Wymiary_Szeroki textDataCz_1_Wymiary_Szeroki;
	private Report_Cz_1_Wymiary_Waski textDataCz_1_Wymiary_Waski;
	private Report_Cz_1_Konstr_Waski textDataCz_1_Konstr_Waski;
	private Report_Cz_1_Inwentaryz_Szeroki textDataCz_1_Inwentaryz_Szeroki;
	private Report_Cz_1_Wyposazenie_Waski textDataCz_1_Wyposazenie_Waski;
	private Report_Cz_1_Inwentaryz_Waski textDataCz_1_Inwentaryz_Waski;
	private Report_Cz_1_Kubaturapow_Szeroki textDataCz_1_Kubaturapow_Szeroki;
	private Report_Cz_1_Kubaturapow_Waski textDataCz_1_Kubaturapow_Waski;
	
	/// <summary>
	/// Leaves parent null, and RowInitialize dereferences parent, so parent must be assigned before
	/// Run is called on an instance built this way.
	/// </summary>
	public Cz_1()
	{
		RegisterFields();
	}

	public Cz_1(Wydruk parentControl)
	{
		this.parent = parentControl;
		RegisterFields();
	}

	public virtual System.String FormatPAR_Co
	{
		get {return format_PAR_Co;}
	}

	public virtual System.String PAR_Co
	{
		get
		{
			return field_PAR_Co;
		}
		set
		{
			// The comparison uses the normalized value, not the raw one. Input that normalizes to
			// the stored value therefore neither sets the dirty flag nor raises
			// eventUpdate_PAR_Co.
			if (field_PAR_Co != KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Co))
			{
				field_PAR_Co = KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Co);
				isDirty_PAR_Co = true;
				if (eventUpdate_PAR_Co != null)
				{
					// Handlers receive this object as sender and null as the event arguments.
					eventUpdate_PAR_Co(this, null);
				}
			}
		}
	}
	public event EventHandler eventUpdate_PAR_Co;

	/// <summary>
	/// Reflection register.
	/// </summary>
	private void RegisterFields()
	{
		// Registers "PAR Co" with four delegates: a getter, a setter through the property (which
		// flags dirty and raises the event), a raw setter that stores the value as given without
		// mask, flag or event, and a reader for the dirty flag.
		this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
		reflect.Register("PAR Co", null, typeof(System.String),
			delegate() {return PAR_Co;},
			delegate(System.Object val) {PAR_Co = (System.String)val;},
			delegate(System.Object val) {field_PAR_Co = (System.String)val;},
			delegate() {return isDirty_PAR_Co;}
		);
	}

	/// <summary>
	/// Reset of Data fields 'dirty' state.
	/// </summary>
	private void ResetDirty()
	{
		// Called by RowLoadData whether or not data was found, so every freshly loaded row starts
		// clean.
		isDirty_PAR_Co = false;
	}

	//
	// OPPP LOGIC
	//

		public static Cz_1 Provide(Wydruk parentControl)
		{
			// Factory equivalent to the constructor that takes the parent.
			return new Cz_1(parentControl);
		}

		/// <summary>
		/// Each row appends at most one section: PAR_Co is trimmed and compared with fixed keys,
		/// and a value that matches no key appends nothing. Example: with the flag false and PAR_Co
		/// trimming to "inwent", only Report_Cz_1_Inwentaryz_Waski is appended, carrying the Inwent
		/// text alone.
		/// </summary>
		private void RowInitialize()
		{
			// Tak_Nie_P on the great-grandparent's P_Szeroki selects the wide report forms in this
			// block and the narrow ones in the block below.
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == true )
			{	
				if (Strings.StrEquals(Strings.STrim(this.PAR_Co),"opis"))
				{
					// Each Append passes a form type and values formatted by Language.Str, each
					// with a mask as long as the target field. They are listed in the order the
					// form's Generate reads record.Data, and the two trailing arrays are empty.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Cz_1_Opis_Szeroki), new object[] {Language.Str(parent.tableKaOpisLink92.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableKaOpisLink92.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableKaOpisLink92.Opis3.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}

				if (Strings.StrEquals(Strings.STrim(this.PAR_Co),"wymiary"))
				{
					// In the wide layout, the dimensions section also carries the construction
					// text; the narrow layout gives it a separate "konstr" key.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Cz_1_Wymiary_Szeroki), new object[] {Language.Str(parent.tableKaOpisLink92.Wymiar.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableKaOpisLink92.Konstrukcja.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}

				if (Strings.StrEquals(Strings.STrim(this.PAR_Co),"inwent"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Cz_1_Inwentaryz_Szeroki), new object[] {Language.Str(parent.tableKaOpisLink92.Wyposaz1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableKaOpisLink92.Wyposaz2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableKaOpisLink92.Inwent.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}

				if (Strings.StrEquals(Strings.STrim(this.PAR_Co),"kubatura"))
				{
					// The two boolean flags become the fixed words "Pojazd" and "Ubezpieczony", or
					// an empty string, for the six- and twelve-column fields at the end of the
					// line. The "########.###" masks are twelve characters long, matching the
					// twelve-column numeric fields.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Cz_1_Kubaturapow_Szeroki), new object[] {Language.Str(parent.tableAMNKaSTra.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableAMNKaSTra.MiesProd, "##"), Language.Str(parent.tableAMNKaSTra.RokProd, "####"), Language.Str(parent.tableAMNKaSTra.IloCzSkl, "###"), Language.Str(parent.tableKaOpisLink92.Kub, "########.###"), Language.Str(parent.tableKaOpisLink92.Pow, "########.###"), Language.Str(parent.tableKaOpisLink92.Pojemnosc, "########.###"), Language.Str(parent.tableKaOpisLink92.Pojazd.Tak_Nie_P ? "Pojazd" : "", "XXXXXX"), Language.Str(parent.tableKaOpisLink92.Ubezp.Tak_Nie_P ? "Ubezpieczony" : "", "XXXXXXXXXXXX")}, new object[0], new object[0]);
				}
			}

			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false )
			{	
				if (Strings.StrEquals(Strings.STrim(this.PAR_Co),"opis"))
				{
					// The narrow description puts Opis1 and Opis2 on two rows and leaves out
					// Opis3, which only the wide form shows.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Cz_1_Opis_Waski), new object[] {Language.Str(parent.tableKaOpisLink92.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableKaOpisLink92.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}

				if (Strings.StrEquals(Strings.STrim(this.PAR_Co),"wymiary"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Cz_1_Wymiary_Waski), new object[] {Language.Str(parent.tableKaOpisLink92.Wymiar.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}

				if (Strings.StrEquals(Strings.STrim(this.PAR_Co),"konstr"))
				{
					// The narrow layout splits what the wide sections combine: construction under
					// this key, the equipment texts under "wyposaz", and the inventory text alone
					// under "inwent".
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Cz_1_Konstr_Waski), new object[] {Language.Str(parent.tableKaOpisLink92.Konstrukcja.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}

				if (Strings.StrEquals(Strings.STrim(this.PAR_Co),"wyposaz"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Cz_1_Wyposazenie_Waski), new object[] {Language.Str(parent.tableKaOpisLink92.Wyposaz1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableKaOpisLink92.Wyposaz2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}

				if (Strings.StrEquals(Strings.STrim(this.PAR_Co),"inwent"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Cz_1_Inwentaryz_Waski), new object[] {Language.Str(parent.tableKaOpisLink92.Inwent.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}

				if (Strings.StrEquals(Strings.STrim(this.PAR_Co),"kubatura"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Cz_1_Kubaturapow_Waski), new object[] {Language.Str(parent.tableKaOpisLink92.Kub, "########.###"), Language.Str(parent.tableKaOpisLink92.Pow, "########.###"), Language.Str(parent.tableKaOpisLink92.Pojemnosc, "########.###"), Language.Str(parent.tableAMNKaSTra.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableAMNKaSTra.MiesProd, "##"), Language.Str(parent.tableAMNKaSTra.RokProd, "####"), Language.Str(parent.tableAMNKaSTra.IloCzSkl, "###"), Language.Str(parent.tableKaOpisLink92.Pojazd.Tak_Nie_P ? "Pojazd" : "", "XXXXXX"), Language.Str(parent.tableKaOpisLink92.Ubezp.Tak_Nie_P ? "Ubezpieczony" : "", "XXXXXXXXXXXX")}, new object[0], new object[0]);
				}
			}
		}

	//
	//  OPPP MAIN ENGINE
	//

		/// <summary>
		/// Form running controled by FormStack
		/// </summary>
		public virtual void Run()
		{
			// Created fresh on each Run; RowLoadData and the loop below read it, so neither may
			// run before this line.
			executionControl = new ExecutionControl('M', true, true, true, true);

			textDataCz_1_Opis_Szeroki = new Report_Cz_1_Opis_Szeroki(this);
			textDataCz_1_Opis_Waski = new Report_Cz_1_Opis_Waski(this);
			textDataCz_1_Wymiary_Szeroki = new Report_Cz_1_Wymiary_Szeroki(this);
			textDataCz_1_Wymiary_Waski = new Report_Cz_1_Wymiary_Waski(this);
			textDataCz_1_Konstr_Waski = new Report_Cz_1_Konstr_Waski(this);
			textDataCz_1_Inwentaryz_Szeroki = new Report_Cz_1_Inwentaryz_Szeroki(this);
			textDataCz_1_Wyposazenie_Waski = new Report_Cz_1_Wyposazenie_Waski(this);
			textDataCz_1_Inwentaryz_Waski = new Report_Cz_1_Inwentaryz_Waski(this);
			textDataCz_1_Kubaturapow_Szeroki = new Report_Cz_1_Kubaturapow_Szeroki(this);
			textDataCz_1_Kubaturapow_Waski = new Report_Cz_1_Kubaturapow_Waski(this);

			// The control stays on FormStack.Stack while rows are processed and is removed only
			// after Terminate has run.
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

			// RowNumber counts from 0, and the loop ends the first time RowLoadData returns false.
			// ApplicationEvents is called once after each row's section is appended.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}

			Terminate();

			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);

			// Drops the form instances so they are not held after Run returns; a later Run creates
			// new ones.
			textDataCz_1_Opis_Szeroki = null;
			textDataCz_1_Opis_Waski = null;
			textDataCz_1_Wymiary_Szeroki = null;
			textDataCz_1_Wymiary_Waski = null;
			textDataCz_1_Konstr_Waski = null;
			textDataCz_1_Inwentaryz_Szeroki = null;
			textDataCz_1_Wyposazenie_Waski = null;
			textDataCz_1_Inwentaryz_Waski = null;
			textDataCz_1_Kubaturapow_Szeroki = null;
			textDataCz_1_Kubaturapow_Waski = null;
		}

    	public virtual void Run(System.String ParamPAR_Co)
    	{
			// Writes the field directly, so the parameter is masked like a setter value but sets
			// no dirty flag and raises no eventUpdate_PAR_Co before Run starts.
			field_PAR_Co = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Co,this.FormatPAR_Co);
    		Run();
    	}

		public virtual void Terminate()
		{
		}

		/// <summary>
		/// Use this method for cleanup when you close the window in code
		/// </summary>
		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Loads date for node{RowNumber}. If there are no more rows to read, return false.
		/// </summary>
		public virtual System.Boolean RowLoadData(int RowNumber)
		{
			// Keys stay disabled while a row loads and are re-enabled on each of the three return
			// paths.
			executionControl.DisableKeys = true;

			bool lastStatus;	
			bool stopReading = true;
			// stopReading is already true, so the expression stays true.
			stopReading = stopReading || KMPRuntime.Lang.Keyboard.PoolEscKey();

			// Trace: if CurrentDataRow is -1 on the first call, row 0 loads, DataInitialize
			// returns true and CurrentDataRow becomes 0. On the next call CurrentDataRow is 0 and
			// stopReading is true, so the method returns false and Run's loop ends after one row.
			if (executionControl.CurrentDataRow!=-1)
			{
				if(stopReading)
				{
			    	executionControl.DisableKeys = false;
			    	return false;
			    }
			}

			lastStatus = DataInitialize(RowNumber);
			// CurrentDataRow is updated even when DataInitialize reports no data, so the next call
			// sees a row as already loaded.
			executionControl.CurrentDataRow = RowNumber;

			if (lastStatus)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
			    return true;
			}

			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Loads data for a row with given number. If there are more data to come, returns true, else false.
		/// </summary>
		private System.Boolean DataInitialize(int RowNumber)
		{
			// Always reports data as available; when reading stops is decided by the checks in
			// RowLoadData.
			return true;
		}

        /// <summary>
        /// If you want to process more keys then is feasible to do in OnKeyDown (e.g. single keys that are reserved in OnKeyDown,
        /// or key combinations), use ProcessKeys
        /// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Returning false means no extra keys are handled here.
			return false; 
		}
	}
}
