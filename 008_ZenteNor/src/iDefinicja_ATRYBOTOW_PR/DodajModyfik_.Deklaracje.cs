/*
 * Declares the fields, controls and entry points of the screen that adds or changes one attribute
 * definition. Run stores the mode, builds a new execution control and wires three hooks into it:
 * InitializeForm binds the fields once when the form starts, PerformGUI binds them again on every
 * move between fields, and Terminate ends the run. It then shows this form inside the parent
 * program. Terminate and the Click handler both read executionControl, so Run must come first.
 * CloseForm only detaches the form from its host control.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iDefinicja_ATRYBOTOW_PR
{
	/// <summary>
	/// Dodanie/modyfikacja definicji atrybutu: what DodajModyfik_'s pieces use and none declares,
	/// written from them. The controls InitializeComponent creates; the attribute's fields, each
	/// under the picture its editor shows (Opis and Wartosc 50 characters, as wide as their boxes),
	/// the kinds of field the screen lists (A,N,B,D,T); P_Tryb, the mode the procedure runs it in
	/// ("C" a new attribute, else one to change); and its run: placed in the procedure's window, it
	/// shows the fields (BindControls) and takes what is typed through its Validated handlers.
	/// </summary>
	public partial class DodajModyfik_
	{
		private const string format_v_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_Wartosc = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		/// <summary>
		/// Replaced by every call to Run. It is null until then, so Terminate and the Click handler
		/// need Run to have been called first.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Set only by the constructor that takes the procedure. The parameterless constructor
		/// leaves it null, and Run passes it as the host to ShowControl.
		/// </summary>
		[ParentProgram(false, true)]
		public iDefinicja_ATRYBOTOW_PR parent;

		private System.ComponentModel.IContainer components;

		public KMPRuntime.UI.WideLabel Label_;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.WideLabel Label_Program;
		public KMPRuntime.UI.TextEditor Editv_Program;
		public KMPRuntime.UI.WideLabel LabelTyp;
		public KMPRuntime.UI.TextEditor Editv_Typ;
		public KMPRuntime.UI.WideLabel Labelnp_Kompensaty_Rozrach_;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_2;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_3;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_4;
		public KMPRuntime.UI.WideLabel LabelKategoria;
		public KMPRuntime.UI.TextEditor Editv_Kategoria;
		public KMPRuntime.UI.WideLabel Label__1;
		public KMPRuntime.UI.WideLabel LabelD;
		public KMPRuntime.UI.WideLabel Labelkody_drukarek;
		public KMPRuntime.UI.WideLabel LabelP;
		public KMPRuntime.UI.WideLabel Labelpola_z_bazy;
		public KMPRuntime.UI.WideLabel LabelTyp_pola;
		public KMPRuntime.UI.TextEditor Editv_Typ_POLA;
		public KMPRuntime.UI.WideLabel LabelA_N_B_D_T;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_5;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_6;
		public KMPRuntime.UI.WideLabel LabelF;
		public KMPRuntime.UI.WideLabel Labelfunkcje_specjalne;
		public KMPRuntime.UI.WideLabel LabelS;
		public KMPRuntime.UI.WideLabel Labelfun_systemowe_data_;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_7;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_8;
		public KMPRuntime.UI.WideLabel LabelI;
		public KMPRuntime.UI.WideLabel Labelfunkcje_warunkowe;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_9;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_10;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_11;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_12;
		public KMPRuntime.UI.WideLabel LabelSymbol;
		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_1;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_13;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_14;
		public KMPRuntime.UI.TextEditor Editv_Symbol;
		public KMPRuntime.UI.TextEditor Editv_Opis;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_15;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_16;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_17;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_18;
		public KMPRuntime.UI.WideLabel LabelKolor;
		public KMPRuntime.UI.NumberEditor Editv_Kolor;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_2;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_19;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_20;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_21;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_22;
		public KMPRuntime.UI.WideLabel LabelWartosc;
		public KMPRuntime.UI.TextEditor Editv_Wartosc;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_23;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_24;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_3;
		public KMPRuntime.UI.TextEditor Editv_IF;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_25;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_4;
		public KMPRuntime.UI.TextEditor Editv_TO;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_26;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_5;
		public KMPRuntime.UI.TextEditor Editv_ELSE;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_27;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_28;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_29;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_30;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_31;
		public KMPRuntime.UI.WideLabel LabelPicture;
		public KMPRuntime.UI.TextEditor Editv_PICTURE;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_32;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_33;
		public KMPRuntime.UI.WideLabel LabelDomyslne_wartosci;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Trim;
		public KMPRuntime.UI.WideLabel Label_trim;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_RTrim;
		public KMPRuntime.UI.WideLabel Labelrtrim;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Center;
		public KMPRuntime.UI.WideLabel Labelcentrowanie;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_34;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_35;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Upper;
		public KMPRuntime.UI.WideLabel Label_upper;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Lower;
		public KMPRuntime.UI.WideLabel Labellower;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxV_CZY_NIE_PYTAC_O_AT;
		public KMPRuntime.UI.WideLabel LabelJesli_nie_pytac_o_ATTR;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_36;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_37;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_38;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_39;
		public KMPRuntime.UI.WideLabel LabelDomyslna_max_dlugosc;
		public KMPRuntime.UI.NumberEditor Editv_Dlugosc;
		public KMPRuntime.UI.WideLabel LabelOpis_podgladu;
		public KMPRuntime.UI.TextEditor Editv_Podglad_PIC;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_40;
		public KMPRuntime.UI.WideLabel Label__2;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		public KMPRuntime.UI.CursorParkControl recordInitControl;

		/// <summary>Tryb: "C" nowy atrybut, inny znak modyfikacja istniejącego</summary>
		public string P_Tryb = "";
		public string v_Program = "";
		public string v_Typ = "";
		public string v_Kategoria = "";
		public string v_Typ_POLA = "";
		/// <summary>
		/// The initializer gives each form its own array, so a change to it affects only this
		/// instance.
		/// </summary>
		public string[] range_v_Typ_POLA = { "A", "N", "B", "D", "T" };
		public string v_Symbol = "";
		public string v_Opis = "";
		/// <summary>
		/// The int and bool fields start at 0 and false and the strings at "", so none of the bound
		/// values is null before the form is first bound.
		/// </summary>
		public int v_Kolor;
		public string v_Wartosc = "";
		public string v_IF = "";
		public string v_TO = "";
		public string v_ELSE = "";
		public string v_PICTURE = "";
		public bool v_Trim;
		public bool v_RTrim;
		public bool v_Center;
		public bool v_Upper;
		public bool v_Lower;
		public bool V_CZY_NIE_PYTAC_O_AT;
		public int v_Dlugosc;
		public string v_Podglad_PIC = "";

		/// <summary>
		/// Builds the controls only; parent stays null.
		/// </summary>
		public DodajModyfik_()
		{
			InitializeComponent();
		}

		public DodajModyfik_(iDefinicja_ATRYBOTOW_PR parentControl)
		{
			// The controls are created before the parent is stored, so the form is complete before
			// anything can reach it through the procedure.
			InitializeComponent();
			parent = parentControl;
		}

		public static DodajModyfik_ Provide(iDefinicja_ATRYBOTOW_PR parentControl)
		{
			return new DodajModyfik_(parentControl);
		}

		/// <summary>
		/// Uruchamia edycję w trybie ParamP_Tryb; null keeps the mode set before.
		/// </summary>
		public virtual void Run(string ParamP_Tryb)
		{
			// For example, Run("C") sets the mode to C, and a later Run(null) on the same form
			// keeps C.
			if (ParamP_Tryb != null)
			{
				P_Tryb = ParamP_Tryb;
			}
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The hooks are assigned before ShowControl, which is the last step, so they are in
			// place by the time the form is handed to the execution control.
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowControl(this, parent);
		}

		private void InitializeForm()
		{
			// This binds the fields once, when the form starts. PerformGUI repeats the same
			// binding on every later move.
			BindControls();
		}

		/// <summary>
		/// Every move between the fields shows them again, as the category decides which of them
		/// take input.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			BindControls();
			// Always accepts the move, whatever the tab index, direction or input source.
			return true;
		}

		public virtual void Terminate()
		{
			// A second call returns here without changing anything, so ending the run more than
			// once has the same effect as ending it once.
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// Once IsActive is false, clicks on the form no longer pull focus back to a field.
			executionControl.IsActive = false;
		}

		public virtual void CloseForm()
		{
			// Parent here is the host control, not the parent program field. A form that was never
			// placed in a host is left untouched.
			if (Parent != null)
			{
				Visible = false;
				Parent.Controls.Remove(this);
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Always false, whatever sendKeyBack is.
			return false;
		}

		private void DodajModyfik__Click(object sender, EventArgs e)
		{
			// While the run is active, a click on the form's background returns focus to the
			// current field. After Terminate, a click does nothing.
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		private void DodajModyfik__Load(object sender, EventArgs e)
		{
		}
	}
}
