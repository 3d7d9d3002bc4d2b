/*
 * Event handlers for the Tak_Nie_P edit boxes of one row, each wired to the field of
 * parentTask.tableWydrKart whose name it carries. Enter handlers mark the focused box as
 * CurrentControl in the shared parentTask.executionControl. If HasControlChanged then reports
 * true, they replace the status message with an empty one. Validated handlers run only when
 * binding is on and the box is enabled, writable and edited by the user. They pass the typed text,
 * the stored string and that field's range_Tak_Nie_P to Common.FindRangedText, and write the
 * result to both the table field and the box. Every Validated handler then sets PreviousControl
 * and CurrentControl and calls ExecuteFlow, whether or not anything was written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using RalsaDex;


namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_WydrKartTableRow: UserControl
    {


        /// <summary>
        /// Commits the RodzajIGrupaWNP edit once WinForms reports the box as validated, then passes
        /// control to the flow engine. The flow step below the if block runs on every validation,
        /// even when nothing was stored.
        /// </summary>
        private void EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // All four checks must hold before anything is written, evaluated left to right with
            // short-circuiting. For example, with BindControls true but the box ReadOnly, the
            // third check fails, FindRangedText is never called and execution goes straight to
            // PreviousControl.
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Enabled && !this.EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.IsUserModified)
            {
                // The helper gets the typed text together with the value currently stored and this
                // field's own range, and only its returned string is kept.
                string temp = Common.FindRangedText(EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Text, parentTask.tableWydrKart.RodzajIGrupaWNP.Tak_Nie_P_String, parentTask.tableWydrKart.RodzajIGrupaWNP.range_Tak_Nie_P);
                parentTask.tableWydrKart.RodzajIGrupaWNP.Tak_Nie_P_String = temp;
                // Writing the result back keeps the box showing exactly what was stored, even when
                // the helper returned something other than what was typed.
                this.EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Text = temp;
            }

            // The field is named directly rather than through sender, so PreviousControl is always
            // this box, the one just left.
            parentTask.executionControl.PreviousControl = EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P;
            // ActiveControl is the child of this row that holds focus now, normally the control
            // being moved to. It can be null when focus has left the row altogether.
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The flow receives the left box and the newly focused control. It runs after the
            // table field and the box text are updated, so flow logic reads the committed value.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Handles focus arriving in the Sezonowosc box. Unlike Validated, it neither sets
        /// PreviousControl nor runs the flow.
        /// </summary>
        private void EdittableWydrKart_Sezonowosc_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            // The cast assumes this handler is attached only to controls; any other sender would
            // throw InvalidCastException.
            parentTask.executionControl.CurrentControl = (Control)sender;
            // HasControlChanged is asked only after CurrentControl has been updated, so its answer
            // already accounts for the Sezonowosc box.
            if (parentTask.executionControl.HasControlChanged())
            {
                // The status message is replaced only when a change is reported; otherwise
                // whatever is shown stays.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Commit-then-flow for Sezonowosc: validated text goes through FindRangedText with
        /// Sezonowosc.range_Tak_Nie_P and ends up in Sezonowosc.Tak_Nie_P_String.
        /// </summary>
        private void EdittableWydrKart_Sezonowosc_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // IsUserModified is checked last, so tabbing through the Sezonowosc box without typing
            // leaves the stored value untouched.
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Sezonowosc_Tak_Nie_P.Enabled && !this.EdittableWydrKart_Sezonowosc_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_Sezonowosc_Tak_Nie_P.IsUserModified)
            {
                // The single temp local feeds both assignments below, so the helper runs once and
                // table and box cannot disagree.
                string temp = Common.FindRangedText(EdittableWydrKart_Sezonowosc_Tak_Nie_P.Text, parentTask.tableWydrKart.Sezonowosc.Tak_Nie_P_String, parentTask.tableWydrKart.Sezonowosc.range_Tak_Nie_P);
                parentTask.tableWydrKart.Sezonowosc.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_Sezonowosc_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_Sezonowosc_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Runs even when the guard above was false, for example when BindControls is off.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the IloscKontMPK box; it only updates CurrentControl and, on a reported
        /// change, the status message.
        /// </summary>
        private void EdittableWydrKart_IloscKontMPK_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the IloscKontMPK box, storing the ranged text into
        /// IloscKontMPK.Tak_Nie_P_String.
        /// </summary>
        private void EdittableWydrKart_IloscKontMPK_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // A disabled IloscKontMPK box fails at the second check, so its stored value is never
            // changed from here.
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Enabled && !this.EdittableWydrKart_IloscKontMPK_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_IloscKontMPK_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Text, parentTask.tableWydrKart.IloscKontMPK.Tak_Nie_P_String, parentTask.tableWydrKart.IloscKontMPK.range_Tak_Nie_P);
                // The table field is assigned before the box text; both receive the same string.
                parentTask.tableWydrKart.IloscKontMPK.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_IloscKontMPK_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The sender cast here is the same control that PreviousControl just named, since this
            // handler belongs to that box.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the DataZakupu box.
        /// </summary>
        private void EdittableWydrKart_DataZakupu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the DataZakupu box against DataZakupu.range_Tak_Nie_P.
        /// </summary>
        private void EdittableWydrKart_DataZakupu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // If the user typed into the box but it became ReadOnly before validation, the edit is
            // not stored, because the ReadOnly check comes before IsUserModified.
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_DataZakupu_Tak_Nie_P.Enabled && !this.EdittableWydrKart_DataZakupu_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_DataZakupu_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_DataZakupu_Tak_Nie_P.Text, parentTask.tableWydrKart.DataZakupu.Tak_Nie_P_String, parentTask.tableWydrKart.DataZakupu.range_Tak_Nie_P);
                parentTask.tableWydrKart.DataZakupu.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_DataZakupu_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_DataZakupu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow is the last step, after PreviousControl and CurrentControl are set, so
            // the flow sees the updated pair.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the DataPrzychodu box.
        /// </summary>
        private void EdittableWydrKart_DataPrzychodu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the DataPrzychodu box, committing into DataPrzychodu.Tak_Nie_P_String.
        /// </summary>
        private void EdittableWydrKart_DataPrzychodu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Enabled && !this.EdittableWydrKart_DataPrzychodu_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_DataPrzychodu_Tak_Nie_P.IsUserModified)
            {
                // The stored DataPrzychodu value is passed in as well as the typed text, so the
                // helper sees both old and new input.
                string temp = Common.FindRangedText(EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Text, parentTask.tableWydrKart.DataPrzychodu.Tak_Nie_P_String, parentTask.tableWydrKart.DataPrzychodu.range_Tak_Nie_P);
                parentTask.tableWydrKart.DataPrzychodu.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_DataPrzychodu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the DataRozchodu box.
        /// </summary>
        private void EdittableWydrKart_DataRozchodu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the DataRozchodu box, using DataRozchodu.range_Tak_Nie_P.
        /// </summary>
        private void EdittableWydrKart_DataRozchodu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_DataRozchodu_Tak_Nie_P.Enabled && !this.EdittableWydrKart_DataRozchodu_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_DataRozchodu_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_DataRozchodu_Tak_Nie_P.Text, parentTask.tableWydrKart.DataRozchodu.Tak_Nie_P_String, parentTask.tableWydrKart.DataRozchodu.range_Tak_Nie_P);
                parentTask.tableWydrKart.DataRozchodu.Tak_Nie_P_String = temp;
                // After this line, the box and DataRozchodu.Tak_Nie_P_String hold the same string.
                this.EdittableWydrKart_DataRozchodu_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_DataRozchodu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the DataPrzyjDoEkspl box.
        /// </summary>
        private void EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the DataPrzyjDoEkspl box into DataPrzyjDoEkspl.Tak_Nie_P_String.
        /// </summary>
        private void EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Enabled && !this.EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Text, parentTask.tableWydrKart.DataPrzyjDoEkspl.Tak_Nie_P_String, parentTask.tableWydrKart.DataPrzyjDoEkspl.range_Tak_Nie_P);
                parentTask.tableWydrKart.DataPrzyjDoEkspl.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Text = temp;
            }

            // Set after any write-back, so the flow reads this box as previous and the stored
            // field as already updated.
            parentTask.executionControl.PreviousControl = EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the DataInwent box.
        /// </summary>
        private void EdittableWydrKart_DataInwent_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the DataInwent box with DataInwent.range_Tak_Nie_P.
        /// </summary>
        private void EdittableWydrKart_DataInwent_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // With BindControls false, as the flow engine may set it, the DataInwent field is left
            // as it is, but focus tracking and the flow below still run.
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_DataInwent_Tak_Nie_P.Enabled && !this.EdittableWydrKart_DataInwent_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_DataInwent_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_DataInwent_Tak_Nie_P.Text, parentTask.tableWydrKart.DataInwent.Tak_Nie_P_String, parentTask.tableWydrKart.DataInwent.range_Tak_Nie_P);
                parentTask.tableWydrKart.DataInwent.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_DataInwent_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_DataInwent_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the DataPrzeceny box.
        /// </summary>
        private void EdittableWydrKart_DataPrzeceny_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the DataPrzeceny box, committing through DataPrzeceny.range_Tak_Nie_P.
        /// </summary>
        private void EdittableWydrKart_DataPrzeceny_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Enabled && !this.EdittableWydrKart_DataPrzeceny_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_DataPrzeceny_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Text, parentTask.tableWydrKart.DataPrzeceny.Tak_Nie_P_String, parentTask.tableWydrKart.DataPrzeceny.range_Tak_Nie_P);
                parentTask.tableWydrKart.DataPrzeceny.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_DataPrzeceny_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Both controls are passed explicitly, so ExecuteFlow does not depend only on the
            // properties set just above.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the WartosciIUmorzenia box.
        /// </summary>
        private void EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the WartosciIUmorzenia box into WartosciIUmorzenia.Tak_Nie_P_String.
        /// </summary>
        private void EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Enabled && !this.EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Text, parentTask.tableWydrKart.WartosciIUmorzenia.Tak_Nie_P_String, parentTask.tableWydrKart.WartosciIUmorzenia.range_Tak_Nie_P);
                parentTask.tableWydrKart.WartosciIUmorzenia.Tak_Nie_P_String = temp;
                // Setting Text here changes the box after the user's edit, so the displayed value
                // may differ from what was typed.
                this.EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the OdpisyFaktOgolne box.
        /// </summary>
        private void EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the OdpisyFaktOgolne box with its own range,
        /// OdpisyFaktOgolne.range_Tak_Nie_P.
        /// </summary>
        private void EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Enabled && !this.EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Text, parentTask.tableWydrKart.OdpisyFaktOgolne.Tak_Nie_P_String, parentTask.tableWydrKart.OdpisyFaktOgolne.range_Tak_Nie_P);
                parentTask.tableWydrKart.OdpisyFaktOgolne.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the OdpisyFaktMies box.
        /// </summary>
        private void EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the OdpisyFaktMies box into OdpisyFaktMies.Tak_Nie_P_String.
        /// </summary>
        private void EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Enabled && !this.EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Text, parentTask.tableWydrKart.OdpisyFaktMies.Tak_Nie_P_String, parentTask.tableWydrKart.OdpisyFaktMies.range_Tak_Nie_P);
                parentTask.tableWydrKart.OdpisyFaktMies.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the ParametryOdp box.
        /// </summary>
        private void EdittableWydrKart_ParametryOdp_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the ParametryOdp box using ParametryOdp.range_Tak_Nie_P.
        /// </summary>
        private void EdittableWydrKart_ParametryOdp_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_ParametryOdp_Tak_Nie_P.Enabled && !this.EdittableWydrKart_ParametryOdp_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_ParametryOdp_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_ParametryOdp_Tak_Nie_P.Text, parentTask.tableWydrKart.ParametryOdp.Tak_Nie_P_String, parentTask.tableWydrKart.ParametryOdp.range_Tak_Nie_P);
                parentTask.tableWydrKart.ParametryOdp.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_ParametryOdp_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_ParametryOdp_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the PotencStawki box.
        /// </summary>
        private void EdittableWydrKart_PotencStawki_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the PotencStawki box into PotencStawki.Tak_Nie_P_String.
        /// </summary>
        private void EdittableWydrKart_PotencStawki_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_PotencStawki_Tak_Nie_P.Enabled && !this.EdittableWydrKart_PotencStawki_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_PotencStawki_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_PotencStawki_Tak_Nie_P.Text, parentTask.tableWydrKart.PotencStawki.Tak_Nie_P_String, parentTask.tableWydrKart.PotencStawki.range_Tak_Nie_P);
                parentTask.tableWydrKart.PotencStawki.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_PotencStawki_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_PotencStawki_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the DekretKontMPK box.
        /// </summary>
        private void EdittableWydrKart_DekretKontMPK_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the DekretKontMPK box with DekretKontMPK.range_Tak_Nie_P.
        /// </summary>
        private void EdittableWydrKart_DekretKontMPK_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Enabled && !this.EdittableWydrKart_DekretKontMPK_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_DekretKontMPK_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Text, parentTask.tableWydrKart.DekretKontMPK.Tak_Nie_P_String, parentTask.tableWydrKart.DekretKontMPK.range_Tak_Nie_P);
                parentTask.tableWydrKart.DekretKontMPK.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_DekretKontMPK_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the CzSklad box.
        /// </summary>
        private void EdittableWydrKart_CzSklad_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the CzSklad box into CzSklad.Tak_Nie_P_String.
        /// </summary>
        private void EdittableWydrKart_CzSklad_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_CzSklad_Tak_Nie_P.Enabled && !this.EdittableWydrKart_CzSklad_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_CzSklad_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_CzSklad_Tak_Nie_P.Text, parentTask.tableWydrKart.CzSklad.Tak_Nie_P_String, parentTask.tableWydrKart.CzSklad.range_Tak_Nie_P);
                parentTask.tableWydrKart.CzSklad.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_CzSklad_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_CzSklad_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the OpisCzSklad box.
        /// </summary>
        private void EdittableWydrKart_OpisCzSklad_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the OpisCzSklad box using OpisCzSklad.range_Tak_Nie_P.
        /// </summary>
        private void EdittableWydrKart_OpisCzSklad_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Enabled && !this.EdittableWydrKart_OpisCzSklad_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_OpisCzSklad_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Text, parentTask.tableWydrKart.OpisCzSklad.Tak_Nie_P_String, parentTask.tableWydrKart.OpisCzSklad.range_Tak_Nie_P);
                parentTask.tableWydrKart.OpisCzSklad.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_OpisCzSklad_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the DatyCzSklad box.
        /// </summary>
        private void EdittableWydrKart_DatyCzSklad_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Validation of the DatyCzSklad box into DatyCzSklad.Tak_Nie_P_String.
        /// </summary>
        private void EdittableWydrKart_DatyCzSklad_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && this.EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Enabled && !this.EdittableWydrKart_DatyCzSklad_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_DatyCzSklad_Tak_Nie_P.IsUserModified)
            {
                string temp = Common.FindRangedText(EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Text, parentTask.tableWydrKart.DatyCzSklad.Tak_Nie_P_String, parentTask.tableWydrKart.DatyCzSklad.range_Tak_Nie_P);
                parentTask.tableWydrKart.DatyCzSklad.Tak_Nie_P_String = temp;
                this.EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Text = temp;
            }

            parentTask.executionControl.PreviousControl = EdittableWydrKart_DatyCzSklad_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // As in every Validated handler here, the flow runs after focus tracking is updated,
            // whether or not the guard passed.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus entry for the DokumentyArch box; like the other Enter handlers, it sets
        /// CurrentControl before asking HasControlChanged.
        /// </summary>
        private void EdittableWydrKart_DokumentyArch_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

    }


} //namespace ZenteNor.iBrows_150_211
