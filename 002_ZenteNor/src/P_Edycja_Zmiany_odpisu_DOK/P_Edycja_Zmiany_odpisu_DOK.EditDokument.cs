using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	/// <summary>Formularz P_Edycja_Zmiany_odpisu_DOK programu AMor_Customizable</summary>
	public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
	{
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			// CurrentControl is set before HasControlChanged is asked, so the check runs with this
			// field as the current one. The cast needs a Control sender; any other sender throws
			// InvalidCastException before anything is updated.
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// This field has no bound member, so nothing is copied to a record. Only the flow
		/// bookkeeping runs.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			// This must be set before ExecuteFlow, like in the bound handlers.
			executionControl.PreviousControl = EditEmpty_Name;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EditPAR_M_c_Wpr_Miesiac_Enter(object sender, EventArgs e)
		{
			// CurrentControl is set before the change check, like in every Enter handler of this
			// form.
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditPAR_M_c_Wpr_Miesiac_Validated(object sender, EventArgs e)
		{
			// The record is written only when binding is on and the user actually edited a field
			// that is enabled and writable. A value put in by code, or left in a disabled or
			// read-only field, never reaches PAR_M_c_Wpr. The flow still runs below either way.
			if (executionControl.BindControls && EditPAR_M_c_Wpr_Miesiac.Enabled && !EditPAR_M_c_Wpr_Miesiac.ReadOnly && EditPAR_M_c_Wpr_Miesiac.IsUserModified)
			{
				// Value is narrowed with an explicit int cast, and only the Miesiac member is
				// changed.
				PAR_M_c_Wpr.Miesiac = (int)EditPAR_M_c_Wpr_Miesiac.Value;
			}


			// This is set before ExecuteFlow, so the flow runs with this field recorded as the one
			// just left. It names the field itself, not sender, so it stays right even if the
			// handler is shared.
			executionControl.PreviousControl = EditPAR_M_c_Wpr_Miesiac;

			// CurrentControl follows ActiveControl, which is where focus is now, and not sender.
			// This keeps it equal to the control handed to the flow on the next line.
			executionControl.CurrentControl = this.ActiveControl;
			// The flow gets the form, the field whose validation fired, and the control now
			// active. It runs on every validation, edited or not, so flow steps can react to
			// simply moving between fields.
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void Editv_nazwa_mca_Nazwa_miesiaca_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void Editv_nazwa_mca_Nazwa_miesiaca_Validated(object sender, EventArgs e)
		{
			// This uses the same guard as the other fields, so a month name set by code is not
			// resolved again here.
			if (executionControl.BindControls && Editv_nazwa_mca_Nazwa_miesiaca.Enabled && !Editv_nazwa_mca_Nazwa_miesiaca.ReadOnly && Editv_nazwa_mca_Nazwa_miesiaca.IsUserModified)
			{
				// The typed text is resolved by FindRangedText against range_Nazwa_miesiaca, with
				// the current value also passed in. Its result, not the raw text, is what gets
				// stored.
				string newValue = KMPRuntime.Lang.Common.FindRangedText(Editv_nazwa_mca_Nazwa_miesiaca.Text, v_nazwa_mca.Nazwa_miesiaca, v_nazwa_mca.range_Nazwa_miesiaca);
				v_nazwa_mca.Nazwa_miesiaca = newValue;
				// The resolved value is written back into the field, so the field and v_nazwa_mca
				// show the same string once validation is done.
				Editv_nazwa_mca_Nazwa_miesiaca.Text = newValue;
			}


			executionControl.PreviousControl = Editv_nazwa_mca_Nazwa_miesiaca;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EditPAR_Rok_Wpr_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditPAR_Rok_Wpr_Rok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Rok_Wpr_Rok.Enabled && !EditPAR_Rok_Wpr_Rok.ReadOnly && EditPAR_Rok_Wpr_Rok.IsUserModified)
			{
				// Value is narrowed with an explicit int cast. The flow below already sees the new
				// year.
				PAR_Rok_Wpr.Rok = (int)EditPAR_Rok_Wpr_Rok.Value;
			}


			executionControl.PreviousControl = EditPAR_Rok_Wpr_Rok;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EditPAR_M_c_Dot_Miesiac_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditPAR_M_c_Dot_Miesiac_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_M_c_Dot_Miesiac.Enabled && !EditPAR_M_c_Dot_Miesiac.ReadOnly && EditPAR_M_c_Dot_Miesiac.IsUserModified)
			{
				// This is written under the same guard as the other month field, but into
				// PAR_M_c_Dot, so the two months are kept apart.
				PAR_M_c_Dot.Miesiac = (int)EditPAR_M_c_Dot_Miesiac.Value;
			}


			executionControl.PreviousControl = EditPAR_M_c_Dot_Miesiac;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EditPAR_Rok_Dot_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditPAR_Rok_Dot_Rok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Rok_Dot_Rok.Enabled && !EditPAR_Rok_Dot_Rok.ReadOnly && EditPAR_Rok_Dot_Rok.IsUserModified)
			{
				// This is written under the same guard as the other year field, but into
				// PAR_Rok_Dot.
				PAR_Rok_Dot.Rok = (int)EditPAR_Rok_Dot_Rok.Value;
			}


			executionControl.PreviousControl = EditPAR_Rok_Dot_Rok;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EditPAR_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditPAR_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_SyDok_SY_dokumentu_Z.Enabled && !EditPAR_SyDok_SY_dokumentu_Z.ReadOnly && EditPAR_SyDok_SY_dokumentu_Z.IsUserModified)
			{
				// The text is copied as is, with no range lookup, so any string the field accepts
				// is stored.
				PAR_SyDok.SY_dokumentu_Z = EditPAR_SyDok_SY_dokumentu_Z.Text;
			}


			executionControl.PreviousControl = EditPAR_SyDok_SY_dokumentu_Z;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableAMSlDokLink568_NaDok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSlDokLink568_NaDok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMSlDokLink568_NaDok.Enabled && !EdittableAMSlDokLink568_NaDok.ReadOnly && EdittableAMSlDokLink568_NaDok.IsUserModified)
			{
				// The text is copied into NaDok with no lookup.
				tableAMSlDokLink568.NaDok = EdittableAMSlDokLink568_NaDok.Text;
			}


			executionControl.PreviousControl = EdittableAMSlDokLink568_NaDok;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableAMSlDokLink568_GrDok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSlDokLink568_GrDok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMSlDokLink568_GrDok.Enabled && !EdittableAMSlDokLink568_GrDok.ReadOnly && EdittableAMSlDokLink568_GrDok.IsUserModified)
			{
				// The text is copied into GrDok with no lookup.
				tableAMSlDokLink568.GrDok = EdittableAMSlDokLink568_GrDok.Text;
			}


			executionControl.PreviousControl = EdittableAMSlDokLink568_GrDok;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableSOperacjiLink576_NaOper_nazwa_1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableSOperacjiLink576_NaOper_nazwa_1_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableSOperacjiLink576_NaOper_nazwa_1.Enabled && !EdittableSOperacjiLink576_NaOper_nazwa_1.ReadOnly && EdittableSOperacjiLink576_NaOper_nazwa_1.IsUserModified)
			{
				// NaOper must be non-null when the guard passes, or this throws
				// NullReferenceException and nothing is stored. Only nazwa_1 inside it changes.
				tableSOperacjiLink576.NaOper.nazwa_1 = EdittableSOperacjiLink576_NaOper_nazwa_1.Text;
			}


			executionControl.PreviousControl = EdittableSOperacjiLink576_NaOper_nazwa_1;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EditPAR_Nr_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditPAR_Nr_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Nr_NR_dokumentu.Enabled && !EditPAR_Nr_NR_dokumentu.ReadOnly && EditPAR_Nr_NR_dokumentu.IsUserModified)
			{
				// Value is narrowed with an explicit int cast into NR_dokumentu.
				PAR_Nr.NR_dokumentu = (int)EditPAR_Nr_NR_dokumentu.Value;
			}


			executionControl.PreviousControl = EditPAR_Nr_NR_dokumentu;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_DzWyst_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableDokOper_KOP_DzWyst_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_DzWyst.Enabled && !EdittableDokOper_KOP_DzWyst.ReadOnly && EdittableDokOper_KOP_DzWyst.IsUserModified)
			{
				// DzWyst takes Value with no cast, unlike the int fields, so Value is stored in
				// the form the control gives it.
				tableDokOper_KOP.DzWyst = EdittableDokOper_KOP_DzWyst.Value;
			}


			executionControl.PreviousControl = EdittableDokOper_KOP_DzWyst;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableDokOper_KOP_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_KRST.Enabled && !EdittableDokOper_KOP_KRST.ReadOnly && EdittableDokOper_KOP_KRST.IsUserModified)
			{
				// Value is narrowed with an explicit int cast into KRST of tableDokOper_KOP.
				tableDokOper_KOP.KRST = (int)EdittableDokOper_KOP_KRST.Value;
			}


			executionControl.PreviousControl = EdittableDokOper_KOP_KRST;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_DSP_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableDokOper_KOP_DSP_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_DSP.Enabled && !EdittableDokOper_KOP_DSP.ReadOnly && EdittableDokOper_KOP_DSP.IsUserModified)
			{
				// The text is copied into DSP with no lookup.
				tableDokOper_KOP.DSP = EdittableDokOper_KOP_DSP.Text;
			}


			executionControl.PreviousControl = EdittableDokOper_KOP_DSP;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_NrInw_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableDokOper_KOP_NrInw_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_NrInw.Enabled && !EdittableDokOper_KOP_NrInw.ReadOnly && EdittableDokOper_KOP_NrInw.IsUserModified)
			{
				// The text is copied into NrInw with no lookup.
				tableDokOper_KOP.NrInw = EdittableDokOper_KOP_NrInw.Text;
			}


			executionControl.PreviousControl = EdittableDokOper_KOP_NrInw;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_Tresc1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableDokOper_KOP_Tresc1_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_Tresc1.Enabled && !EdittableDokOper_KOP_Tresc1.ReadOnly && EdittableDokOper_KOP_Tresc1.IsUserModified)
			{
				// The text is copied into Tresc1 with no lookup. Tresc2 is handled separately.
				tableDokOper_KOP.Tresc1 = EdittableDokOper_KOP_Tresc1.Text;
			}


			executionControl.PreviousControl = EdittableDokOper_KOP_Tresc1;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_Tresc2_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableDokOper_KOP_Tresc2_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_Tresc2.Enabled && !EdittableDokOper_KOP_Tresc2.ReadOnly && EdittableDokOper_KOP_Tresc2.IsUserModified)
			{
				// The text is copied into Tresc2 with no lookup.
				tableDokOper_KOP.Tresc2 = EdittableDokOper_KOP_Tresc2.Text;
			}


			executionControl.PreviousControl = EdittableDokOper_KOP_Tresc2;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableDokOper_KOP_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Enabled && !EdittableDokOper_KOP_Nazwa_NZ_asortymentu.ReadOnly && EdittableDokOper_KOP_Nazwa_NZ_asortymentu.IsUserModified)
			{
				// Nazwa must be non-null when the guard passes, or this throws
				// NullReferenceException and nothing is stored. Only NZ_asortymentu inside it
				// changes.
				tableDokOper_KOP.Nazwa.NZ_asortymentu = EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Text;
			}


			executionControl.PreviousControl = EdittableDokOper_KOP_Nazwa_NZ_asortymentu;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// This field has no bound member. Only PreviousControl, CurrentControl and the flow are
		/// updated.
		/// </summary>
		private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name_1;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EditEmpty_Name_2_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// This field has no bound member. Only PreviousControl, CurrentControl and the flow are
		/// updated.
		/// </summary>
		private void EditEmpty_Name_2_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name_2;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EditEmpty_Name_3_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// This field has no bound member. Only PreviousControl, CurrentControl and the flow are
		/// updated.
		/// </summary>
		private void EditEmpty_Name_3_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name_3;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableINFODOKLink116_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableINFODOKLink116_KRST.Enabled && !EdittableINFODOKLink116_KRST.ReadOnly && EdittableINFODOKLink116_KRST.IsUserModified)
			{
				// This casts like the KRST field of tableDokOper_KOP, but writes to
				// tableINFODOKLink116, so the two records are edited apart.
				tableINFODOKLink116.KRST = (int)EdittableINFODOKLink116_KRST.Value;
			}


			executionControl.PreviousControl = EdittableINFODOKLink116_KRST;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_DSP_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableINFODOKLink116_DSP_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableINFODOKLink116_DSP.Enabled && !EdittableINFODOKLink116_DSP.ReadOnly && EdittableINFODOKLink116_DSP.IsUserModified)
			{
				// The text is copied into DSP of tableINFODOKLink116, not tableDokOper_KOP.
				tableINFODOKLink116.DSP = EdittableINFODOKLink116_DSP.Text;
			}


			executionControl.PreviousControl = EdittableINFODOKLink116_DSP;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_NrInw_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableINFODOKLink116_NrInw_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableINFODOKLink116_NrInw.Enabled && !EdittableINFODOKLink116_NrInw.ReadOnly && EdittableINFODOKLink116_NrInw.IsUserModified)
			{
				// The text is copied into NrInw of tableINFODOKLink116, not tableDokOper_KOP.
				tableINFODOKLink116.NrInw = EdittableINFODOKLink116_NrInw.Text;
			}


			executionControl.PreviousControl = EdittableINFODOKLink116_NrInw;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_LiczUmAm_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableDokOper_KOP_LiczUmAm_Validated(object sender, EventArgs e)
		{
			// This uses the same guard, so the range lookup runs only after the user has edited
			// the field.
			if (executionControl.BindControls && EdittableDokOper_KOP_LiczUmAm.Enabled && !EdittableDokOper_KOP_LiczUmAm.ReadOnly && EdittableDokOper_KOP_LiczUmAm.IsUserModified)
			{
				// The text is resolved against range_LiczUmAm, with the stored LiczUmAm also
				// passed in. The result is stored and shown, so the field never keeps text other
				// than what the record holds.
				string newValue = KMPRuntime.Lang.Common.FindRangedText(EdittableDokOper_KOP_LiczUmAm.Text, tableDokOper_KOP.LiczUmAm, tableDokOper_KOP.range_LiczUmAm);
				tableDokOper_KOP.LiczUmAm = newValue;
				EdittableDokOper_KOP_LiczUmAm.Text = newValue;
			}


			executionControl.PreviousControl = EdittableDokOper_KOP_LiczUmAm;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_RachBilPod_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableDokOper_KOP_RachBilPod_Validated(object sender, EventArgs e)
		{
			// This uses the same guard, so the range lookup runs only after the user has edited
			// the field.
			if (executionControl.BindControls && EdittableDokOper_KOP_RachBilPod.Enabled && !EdittableDokOper_KOP_RachBilPod.ReadOnly && EdittableDokOper_KOP_RachBilPod.IsUserModified)
			{
				// The text is resolved against range_RachBilPod, with the stored RachBilPod also
				// passed in. The result is stored and shown, so the field and the record agree.
				string newValue = KMPRuntime.Lang.Common.FindRangedText(EdittableDokOper_KOP_RachBilPod.Text, tableDokOper_KOP.RachBilPod, tableDokOper_KOP.range_RachBilPod);
				tableDokOper_KOP.RachBilPod = newValue;
				EdittableDokOper_KOP_RachBilPod.Text = newValue;
			}


			executionControl.PreviousControl = EdittableDokOper_KOP_RachBilPod;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_LiczUmAm_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableINFODOKLink116_LiczUmAm_Validated(object sender, EventArgs e)
		{
			// This uses the same guard, so the range lookup runs only after the user has edited
			// the field.
			if (executionControl.BindControls && EdittableINFODOKLink116_LiczUmAm.Enabled && !EdittableINFODOKLink116_LiczUmAm.ReadOnly && EdittableINFODOKLink116_LiczUmAm.IsUserModified)
			{
				// This works the same as the LiczUmAm field of tableDokOper_KOP, but it writes to
				// tableINFODOKLink116 and uses that record's range.
				string newValue = KMPRuntime.Lang.Common.FindRangedText(EdittableINFODOKLink116_LiczUmAm.Text, tableINFODOKLink116.LiczUmAm, tableINFODOKLink116.range_LiczUmAm);
				tableINFODOKLink116.LiczUmAm = newValue;
				EdittableINFODOKLink116_LiczUmAm.Text = newValue;
			}


			executionControl.PreviousControl = EdittableINFODOKLink116_LiczUmAm;

			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_RachBilPod_Enter(object sender, EventArgs e)
		{
			// CurrentControl is set before the change check. The cast needs a Control sender.
			executionControl.CurrentControl = (Control)sender;

			// Jeżeli nie zostanie wykonana procedura Validating tego kontrolki to zostanie
			// wyczyszczony pasek komunikatów. Instrukcja ta jest szczególnie przydatna podczas
			// przemieszczania się po kontrolkach formularza myszką - wystarczy teraz, że anulujesz
			// zmiany w nowej kontrolce (wciskając na przykład ESC) i od razu znikną komunikaty o
			// błędach, które mogły być wyświetlone dla poprzedniej
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
}
