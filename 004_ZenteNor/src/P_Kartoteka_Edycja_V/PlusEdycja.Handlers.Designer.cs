using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using String = System.String;
using RalsaDex;
namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public partial class PlusEdycja : Form
	{
		private void Editv_I_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_I.Enabled && !Editv_I.ReadOnly && Editv_I.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_I.Text,v_I,range_v_I);v_I=fld;Editv_I.Text=fld;};
			executionControl.PreviousControl = Editv_I;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_II_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_II_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_II.Enabled && !Editv_II.ReadOnly && Editv_II.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_II.Text,v_II,range_v_II);v_II=fld;Editv_II.Text=fld;};
			executionControl.PreviousControl = Editv_II;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_III_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_III_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_III.Enabled && !Editv_III.ReadOnly && Editv_III.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_III.Text,v_III,range_v_III);v_III=fld;Editv_III.Text=fld;};
			executionControl.PreviousControl = Editv_III;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_IV_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_IV_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_IV.Enabled && !Editv_IV.ReadOnly && Editv_IV.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_IV.Text,v_IV,range_v_IV);v_IV=fld;Editv_IV.Text=fld;};
			executionControl.PreviousControl = Editv_IV;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_V_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_V_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_V.Enabled && !Editv_V.ReadOnly && Editv_V.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_V.Text,v_V,range_v_V);v_V=fld;Editv_V.Text=fld;};
			executionControl.PreviousControl = Editv_V;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_VI_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_VI_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_VI.Enabled && !Editv_VI.ReadOnly && Editv_VI.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_VI.Text,v_VI,range_v_VI);v_VI=fld;Editv_VI.Text=fld;};
			executionControl.PreviousControl = Editv_VI;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_VII_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_VII_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_VII.Enabled && !Editv_VII.ReadOnly && Editv_VII.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_VII.Text,v_VII,range_v_VII);v_VII=fld;Editv_VII.Text=fld;};
			executionControl.PreviousControl = Editv_VII;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_VIII_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_VIII_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_VIII.Enabled && !Editv_VIII.ReadOnly && Editv_VIII.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_VIII.Text,v_VIII,range_v_VIII);v_VIII=fld;Editv_VIII.Text=fld;};
			executionControl.PreviousControl = Editv_VIII;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_IX_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_IX_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_IX.Enabled && !Editv_IX.ReadOnly && Editv_IX.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_IX.Text,v_IX,range_v_IX);v_IX=fld;Editv_IX.Text=fld;};
			executionControl.PreviousControl = Editv_IX;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_X_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_X_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_X.Enabled && !Editv_X.ReadOnly && Editv_X.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_X.Text,v_X,range_v_X);v_X=fld;Editv_X.Text=fld;};
			executionControl.PreviousControl = Editv_X;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_XI_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_XI_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_XI.Enabled && !Editv_XI.ReadOnly && Editv_XI.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_XI.Text,v_XI,range_v_XI);v_XI=fld;Editv_XI.Text=fld;};
			executionControl.PreviousControl = Editv_XI;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Editv_XII_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_XII_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_XII.Enabled && !Editv_XII.ReadOnly && Editv_XII.IsUserModified) 
			{string fld=Common.FindRangedText(Editv_XII.Text,v_XII,range_v_XII);v_XII=fld;Editv_XII.Text=fld;};
			executionControl.PreviousControl = Editv_XII;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void EdittableAMNKaSTra_IloCzSkl_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_IloCzSkl_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_IloCzSkl.Enabled && !EdittableAMNKaSTra_IloCzSkl.ReadOnly && EdittableAMNKaSTra_IloCzSkl.IsUserModified) 
				{tableAMNKaSTra.IloCzSkl = (long)EdittableAMNKaSTra_IloCzSkl.Value;};
			executionControl.PreviousControl = EdittableAMNKaSTra_IloCzSkl;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void EdittableAMNKaSTra_SyTyp_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_SyTyp_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_SyTyp.Enabled && !EdittableAMNKaSTra_SyTyp.ReadOnly && EdittableAMNKaSTra_SyTyp.IsUserModified) 
				{tableAMNKaSTra.SyTyp = EdittableAMNKaSTra_SyTyp.Text;};
			executionControl.PreviousControl = EdittableAMNKaSTra_SyTyp;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void EdittableAMSTypLink186_NaTyp_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMSTypLink186_NaTyp_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMSTypLink186_NaTyp.Enabled && !EdittableAMSTypLink186_NaTyp.ReadOnly && EdittableAMSTypLink186_NaTyp.IsUserModified) 
				{tableAMSTypLink186.NaTyp = EdittableAMSTypLink186_NaTyp.Text;};
			executionControl.PreviousControl = EdittableAMSTypLink186_NaTyp;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void EdittableAMNKaSTra_DzPrzych_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_DzPrzych_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_DzPrzych.Enabled && !EdittableAMNKaSTra_DzPrzych.ReadOnly && EdittableAMNKaSTra_DzPrzych.IsUserModified) 
				{tableAMNKaSTra.DzPrzych = EdittableAMNKaSTra_DzPrzych.Value;};
			executionControl.PreviousControl = EdittableAMNKaSTra_DzPrzych;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void EdittableAMNKaSTra_DzRozch_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_DzRozch_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_DzRozch.Enabled && !EdittableAMNKaSTra_DzRozch.ReadOnly && EdittableAMNKaSTra_DzRozch.IsUserModified) 
				{tableAMNKaSTra.DzRozch = EdittableAMNKaSTra_DzRozch.Value;};
			executionControl.PreviousControl = EdittableAMNKaSTra_DzRozch;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void EdittableAMNKaSTra_DzEkspl_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_DzEkspl_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_DzEkspl.Enabled && !EdittableAMNKaSTra_DzEkspl.ReadOnly && EdittableAMNKaSTra_DzEkspl.IsUserModified) 
				{tableAMNKaSTra.DzEkspl = EdittableAMNKaSTra_DzEkspl.Value;};
			executionControl.PreviousControl = EdittableAMNKaSTra_DzEkspl;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,((Control)sender), ActiveControl);
		}
		private void Button__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void Button__Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__1_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void Button__1_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__2_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__2_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void Button__2_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__3_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__3_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void Button__3_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__4_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__4_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void Button__4_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__5_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__5_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void Button__5_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__6_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__6_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void Button__6_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__7_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__7_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void Button__7_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__8_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__8_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__8;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void Button__8_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxtableAMNKaSTra_Sezon_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxtableAMNKaSTra_Sezon_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableAMNKaSTra_Sezon;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void CheckBoxtableAMNKaSTra_Sezon_CheckedChanged(object sender, EventArgs e)
		{
			tableAMNKaSTra.Sezon = CheckBoxtableAMNKaSTra_Sezon.Checked;
		}
		private void Button__9_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__9_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__9;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void Button__9_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxVE_WskUzywania_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = ((Control)sender); if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_WskUzywania_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_WskUzywania_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
		}
		private void CheckBoxVE_WskUzywania_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			VE_WskUzywania.Tak_Nie_P = CheckBoxVE_WskUzywania_Tak_Nie_P.Checked;
		}
	}
}
