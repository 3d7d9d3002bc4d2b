/*
 * Refreshes every control of the P_F4_Wartosci_B form from the fields of tableKastra_KOP, the VE_*
 * holders and the PAR_* parameters, so the screen matches the current record and mode.
 * BindControls is the single entry point here. It returns at once unless executionControl exists
 * and allows binding, then walks the controls in a fixed order. For most editors it derives
 * Enabled and TabStop from one expression, EnabledLook from a close variant and ReadOnly from
 * executionControl.IsSelectMode, then pushes the value only if it differs. Most inputs open only
 * when PAR_Tryb equals "B", and the stored LiczUmAm and RachBilPod values gate many later fields.
 */
namespace ZenteNor.P_F4_Wartosci_B {
    using System;
    using System.Windows.Forms;
    using KMPRuntime.UI;
    using KMPRuntime.Lang;
    using ZenteNor.Const;
    using RalsaDex;

public partial class P_F4_Wartosci_B : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_B{

/// <summary>
/// Takes no arguments and returns nothing; all input comes from fields of the form. Each pass
/// recomputes every state from the current field values, so nothing carries over from a previous
/// call. Precondition: tableKastra_KOP.LiczUmAm and RachBilPod must be non-null, because ToUpper is
/// called on them and a null string would throw NullReferenceException part way through the
/// binding.
/// </summary>
void BindControls() 
{
// Binding is skipped when there is no executionControl or when it reports BindControls false; in
// that case no control is touched, not even ControlBox. The null test comes first and ||
// short-circuits, so the property is never read through a null reference.
if(this.executionControl==null || !this.executionControl.BindControls) return;
// Setting ControlBox to false removes the title-bar control box in Windows Forms. It is reassigned
// on every bind rather than once.
this.ControlBox=false;
// The caption reads "na BO" only in mode "B" and is blank otherwise. PAR_Tryb is compared without
// STrim or ToUpper anywhere in this method, so a value such as "B " counts as another mode.
this.EditEmpty_Name.SetTextIfDifferent((Strings.StrEquals(this.PAR_Tryb,"B")?"na BO":""));
// Enabled and TabStop take the same expression, so a field that cannot be edited is also skipped
// by the Tab key. The PAR_Tryb test appears twice, but ANDing a condition with itself leaves it
// unchanged, so the result is simply PAR_Tryb equal to "B".
this.EdittableKastra_KOP_WPBrutto.Enabled=(Strings.StrEquals(this.PAR_Tryb,"B")&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_WPBrutto.TabStop=(Strings.StrEquals(this.PAR_Tryb,"B")&&Strings.StrEquals(this.PAR_Tryb,"B"));
// EnabledLook is set separately from Enabled. Here it uses the same condition, so appearance and
// editability agree.
this.EdittableKastra_KOP_WPBrutto.EnabledLook=Strings.StrEquals(this.PAR_Tryb,"B");
// ReadOnly depends only on executionControl.IsSelectMode, not on the mode checks. An enabled
// editor can therefore still be read-only in select mode.
this.EdittableKastra_KOP_WPBrutto.ReadOnly=this.executionControl.IsSelectMode;
// SetValueIfDifferent writes the record value into the editor only when it differs from what is
// shown. Values flow from the record to the controls here and are never read back.
this.EdittableKastra_KOP_WPBrutto.SetValueIfDifferent(this.tableKastra_KOP.WPBrutto);
// Unlike the first caption, this one is never blank: it shows "BO" in mode "B" and "dot." in any
// other mode.
this.EditEmpty_Name_1.SetTextIfDifferent((Strings.StrEquals(this.PAR_Tryb,"B")?"BO":"dot."));
this.EdittableKastra_KOP_UmNarast.Enabled=(Strings.StrEquals(this.PAR_Tryb,"B")&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_UmNarast.TabStop=(Strings.StrEquals(this.PAR_Tryb,"B")&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_UmNarast.EnabledLook=Strings.StrEquals(this.PAR_Tryb,"B");
this.EdittableKastra_KOP_UmNarast.ReadOnly=this.executionControl.IsSelectMode;
// UmNarast is also read by the relief gate below, where a value of zero lets the relief field open
// without consulting tableAMParAmorLink38.WprowBO.
this.EdittableKastra_KOP_UmNarast.SetValueIfDifferent(this.tableKastra_KOP.UmNarast);
this.EdittableKastra_KOP_LiczUmAm.Enabled=(Strings.StrEquals(this.PAR_Tryb,"B")&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_LiczUmAm.TabStop=(Strings.StrEquals(this.PAR_Tryb,"B")&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_LiczUmAm.EnabledLook=Strings.StrEquals(this.PAR_Tryb,"B");
this.EdittableKastra_KOP_LiczUmAm.ReadOnly=this.executionControl.IsSelectMode;
// LiczUmAm is text, so it goes through SetTextIfDifferent. The gates of RachBilPod, UlgaInwNarast,
// WspSkupNskup and the method and rate fields read tableKastra_KOP.LiczUmAm, not this editor. A
// change typed here therefore affects them only once it reaches the record and BindControls runs
// again.
this.EdittableKastra_KOP_LiczUmAm.SetTextIfDifferent(this.tableKastra_KOP.LiczUmAm);
// The field opens only when PAR_SyDotac.SySlownik is non-blank after STrim and the mode is "B";
// the bracketed group repeats the same two tests and does not narrow the result. Example:
// SySlownik holding only spaces in mode "B" becomes blank after STrim, so the first test fails and
// the field is disabled and skipped by Tab.
this.EdittableKastra_KOP_DotacNKUPNarast.Enabled=(!Strings.StrEquals(Strings.STrim(this.PAR_SyDotac.SySlownik),"")&&Strings.StrEquals(this.PAR_Tryb,"B")&&(!Strings.StrEquals(Strings.STrim(this.PAR_SyDotac.SySlownik),"")&&Strings.StrEquals(this.PAR_Tryb,"B")));
this.EdittableKastra_KOP_DotacNKUPNarast.TabStop=(!Strings.StrEquals(Strings.STrim(this.PAR_SyDotac.SySlownik),"")&&Strings.StrEquals(this.PAR_Tryb,"B")&&(!Strings.StrEquals(Strings.STrim(this.PAR_SyDotac.SySlownik),"")&&Strings.StrEquals(this.PAR_Tryb,"B")));
this.EdittableKastra_KOP_DotacNKUPNarast.EnabledLook=(!Strings.StrEquals(Strings.STrim(this.PAR_SyDotac.SySlownik),"")&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_DotacNKUPNarast.ReadOnly=this.executionControl.IsSelectMode;
// DotacNKUPNarast must be exactly zero for the relief field below to open.
this.EdittableKastra_KOP_DotacNKUPNarast.SetValueIfDifferent(this.tableKastra_KOP.DotacNKUPNarast);
// RachBilPod is editable only when LiczUmAm, uppercased and then passed through STrim, is neither
// "U" nor "NN", and the mode is "B". Uppercasing first makes the test case-insensitive. Example:
// LiczUmAm "nn" becomes "NN" and disables the field, while "N" passes both tests and leaves it
// enabled.
this.EdittableKastra_KOP_RachBilPod.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&Strings.StrEquals(this.PAR_Tryb,"B")&&(Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")));
this.EdittableKastra_KOP_RachBilPod.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&Strings.StrEquals(this.PAR_Tryb,"B")&&(Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")));
this.EdittableKastra_KOP_RachBilPod.EnabledLook=(Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN"));
this.EdittableKastra_KOP_RachBilPod.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_RachBilPod.SetTextIfDifferent(this.tableKastra_KOP.RachBilPod);
// The relief field needs all of the following: RachBilPod exactly "O" (no STrim or ToUpper, so "o"
// fails); LiczUmAm not "U" or "NN"; DotacNKUPNarast zero; vs_czytac_UlgeInw true; UmNarast zero or
// tableAMParAmorLink38.WprowBO true; and mode "B". Because && short-circuits, WprowBO is read only
// when every earlier term holds and UmNarast is non-zero. Example: RachBilPod "O", LiczUmAm "L",
// DotacNKUPNarast 0, flag on, UmNarast 500 and WprowBO false make the OR false, so the field stays
// disabled.
this.EdittableKastra_KOP_UlgaInwNarast.Enabled=(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&this.tableKastra_KOP.DotacNKUPNarast==0&&this.vs_czytac_UlgeInw&&(this.tableKastra_KOP.UmNarast==0||this.tableAMParAmorLink38.WprowBO)&&Strings.StrEquals(this.PAR_Tryb,"B")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&this.tableKastra_KOP.DotacNKUPNarast==0&&(this.tableKastra_KOP.UmNarast==0||this.tableAMParAmorLink38.WprowBO)&&Strings.StrEquals(this.PAR_Tryb,"B")));
this.EdittableKastra_KOP_UlgaInwNarast.TabStop=(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&this.tableKastra_KOP.DotacNKUPNarast==0&&this.vs_czytac_UlgeInw&&(this.tableKastra_KOP.UmNarast==0||this.tableAMParAmorLink38.WprowBO)&&Strings.StrEquals(this.PAR_Tryb,"B")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&this.tableKastra_KOP.DotacNKUPNarast==0&&(this.tableKastra_KOP.UmNarast==0||this.tableAMParAmorLink38.WprowBO)&&Strings.StrEquals(this.PAR_Tryb,"B")));
// EnabledLook lists the same terms in another order, so the look matches Enabled. A change to one
// condition has to be made in all three expressions (Enabled, TabStop and EnabledLook) for them to
// keep agreeing.
this.EdittableKastra_KOP_UlgaInwNarast.EnabledLook=(Strings.StrEquals(this.PAR_Tryb,"B")&&Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&this.tableKastra_KOP.DotacNKUPNarast==0&&(this.tableKastra_KOP.UmNarast==0||this.tableAMParAmorLink38.WprowBO)&&this.vs_czytac_UlgeInw);
this.EdittableKastra_KOP_UlgaInwNarast.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_UlgaInwNarast.SetValueIfDifferent(this.tableKastra_KOP.UlgaInwNarast);
// WspSkupNskup uses exactly the gate of RachBilPod: mode "B", and LiczUmAm, uppercased and
// trimmed, neither "U" nor "NN".
this.EdittableKastra_KOP_WspSkupNskup.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&Strings.StrEquals(this.PAR_Tryb,"B")&&(Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")));
this.EdittableKastra_KOP_WspSkupNskup.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&Strings.StrEquals(this.PAR_Tryb,"B")&&(Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")));
this.EdittableKastra_KOP_WspSkupNskup.EnabledLook=(Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"U")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN"));
this.EdittableKastra_KOP_WspSkupNskup.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_WspSkupNskup.SetValueIfDifferent(this.tableKastra_KOP.WspSkupNskup);
// The caption text is blank when PAR_WNP is true, matching the editor below, which is hidden in
// that case.
this.EditEmpty_Name_2.SetTextIfDifferent((!this.PAR_WNP?"Ulepszenie":""));
// The improvement amount opens when vs_czytac_ulepszenie is true, PAR_WNP is false and the mode is
// "B". The bracketed part repeats two of these terms.
this.EditVE_WAR_ULEPSZ_S_Kwota.Enabled=(this.vs_czytac_ulepszenie&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B")&&(this.vs_czytac_ulepszenie&&Strings.StrEquals(this.PAR_Tryb,"B")));
this.EditVE_WAR_ULEPSZ_S_Kwota.TabStop=(this.vs_czytac_ulepszenie&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B")&&(this.vs_czytac_ulepszenie&&Strings.StrEquals(this.PAR_Tryb,"B")));
this.EditVE_WAR_ULEPSZ_S_Kwota.Visible=(!this.PAR_WNP);
// EnabledLook omits the PAR_WNP test, so with PAR_WNP true the editor can look enabled while
// Enabled is false. This has no visible effect, because Visible is false in exactly that case.
this.EditVE_WAR_ULEPSZ_S_Kwota.EnabledLook=(this.vs_czytac_ulepszenie&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EditVE_WAR_ULEPSZ_S_Kwota.ReadOnly=this.executionControl.IsSelectMode;
// Unlike the fields around it, this value comes from VE_WAR_ULEPSZ.S_Kwota, not from
// tableKastra_KOP.
this.EditVE_WAR_ULEPSZ_S_Kwota.SetValueIfDifferent(this.VE_WAR_ULEPSZ.S_Kwota);
this.EditEmpty_Name_3.SetTextIfDifferent((!this.PAR_WNP?"Metoda amortyzacji/umorzenia":""));
// The balance-side method opens when LiczUmAm is not "NN" (a "U" value does not block it),
// RachBilPod is "B" or "O", and the mode is "B". RachBilPod is tested in two forms, uppercased and
// STrim'd and also exactly as stored, and both must pass. Example: RachBilPod "o" passes the
// normalised form as "O" but fails the exact one, so Enabled is false. EnabledLook below checks
// only the normalised form, so it shows the field as enabled.
this.EdittableKastra_KOP_MetodaBil.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"B")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_MetodaBil.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"B")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
// Visibility depends only on PAR_WNP, not on the mode. A hidden editor still has its Enabled,
// ReadOnly and value updated.
this.EdittableKastra_KOP_MetodaBil.Visible=(!this.PAR_WNP);
this.EdittableKastra_KOP_MetodaBil.EnabledLook=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_MetodaBil.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_MetodaBil.SetTextIfDifferent(this.tableKastra_KOP.MetodaBil);
// This is the tax-side counterpart of MetodaBil, with "P" in place of "B". RachBilPod "O" opens
// both method fields, while "B" or "P" opens only one of them. EnabledLook again skips the
// exact-case comparison.
this.EdittableKastra_KOP_MetodaPod.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"P")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_MetodaPod.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"P")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_MetodaPod.Visible=(!this.PAR_WNP);
this.EdittableKastra_KOP_MetodaPod.EnabledLook=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_MetodaPod.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_MetodaPod.SetTextIfDifferent(this.tableKastra_KOP.MetodaPod);
// Unlike most captions here, these two are never blank; each switches to an alternative text when
// PAR_WNP is true.
this.EditEmpty_Name_4.SetTextIfDifferent((!this.PAR_WNP?"Stopa ustawowa":"Ustawowy okres umarzania"));
this.EditEmpty_Name_5.SetTextIfDifferent((!this.PAR_WNP?"Stopa %":"Ilość miesięcy umarzania"));
// The balance rate uses the MetodaBil gate without the exact-match RachBilPod test: LiczUmAm not
// "NN", RachBilPod "B" or "O" after ToUpper and STrim, and mode "B". The bracketed group repeats
// it, and EnabledLook below equals it.
this.EdittableKastra_KOP_StopaBil.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")));
this.EdittableKastra_KOP_StopaBil.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")));
this.EdittableKastra_KOP_StopaBil.EnabledLook=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_StopaBil.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_StopaBil.SetValueIfDifferent(this.tableKastra_KOP.StopaBil);
// The tax-side rate uses the same gate with "P" in place of "B".
this.EdittableKastra_KOP_StopaPod.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")));
this.EdittableKastra_KOP_StopaPod.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")));
this.EdittableKastra_KOP_StopaPod.EnabledLook=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_StopaPod.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_StopaPod.SetValueIfDifferent(this.tableKastra_KOP.StopaPod);
this.EditEmpty_Name_6.SetTextIfDifferent((!this.PAR_WNP?"Współczynnik podwyższenia/obniżenia":""));
// The balance multiplier adds "PAR_WNP false" to the balance rate gate, with each term written
// twice. EnabledLook below leaves out PAR_WNP, which only matters while the Visible line hides the
// editor.
this.EdittableKastra_KOP_WspPodwBil.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&!this.PAR_WNP&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_WspPodwBil.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&!this.PAR_WNP&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_WspPodwBil.Visible=(!this.PAR_WNP);
// ForeColor and BackColor take a numeric code through AppConstants: 95 whenever PAR_WNP is true;
// otherwise 5 when the balance rate gate holds and 32 when it does not. Example: PAR_WNP false,
// mode "B", LiczUmAm "L" and RachBilPod "O" give 5, while the same record with RachBilPod "P"
// gives 32. In this method only this editor gets explicit colours; WspPodwPod relies on
// EnabledLook alone.
this.EdittableKastra_KOP_WspPodwBil.ForeColor=ZenteNor.Const.AppConstants.ForeColor((this.PAR_WNP?95:(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")?5:32)));
this.EdittableKastra_KOP_WspPodwBil.BackColor=ZenteNor.Const.AppConstants.BackColor((this.PAR_WNP?95:(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")?5:32)));
this.EdittableKastra_KOP_WspPodwBil.EnabledLook=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_WspPodwBil.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_WspPodwBil.SetValueIfDifferent(this.tableKastra_KOP.WspPodwBil);
// The "*" label is hidden and its text emptied when PAR_WNP is true.
this.EditEmpty_Name_7.Visible=(!this.PAR_WNP);
this.EditEmpty_Name_7.SetTextIfDifferent((!this.PAR_WNP?"*":""));
// The tax multiplier follows the balance multiplier's rule with "P" in place of "B", but sets no
// colour codes.
this.EdittableKastra_KOP_WspPodwPod.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&!this.PAR_WNP&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_WspPodwPod.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&!this.PAR_WNP&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_WspPodwPod.Visible=(!this.PAR_WNP);
this.EdittableKastra_KOP_WspPodwPod.EnabledLook=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_WspPodwPod.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_WspPodwPod.SetValueIfDifferent(this.tableKastra_KOP.WspPodwPod);
this.EditEmpty_Name_8.Visible=(!this.PAR_WNP);
this.EditEmpty_Name_8.SetTextIfDifferent((!this.PAR_WNP?"*":""));
this.EditEmpty_Name_9.SetTextIfDifferent((!this.PAR_WNP?"Stopa % faktyczna":""));
this.EditEmpty_Name_10.Visible=(!this.PAR_WNP);
// The effective rate is not stored. It is computed on each bind as StopaBil times WspPodwBil, so
// 10 and 2 give 20. It changes only when BindControls runs after either factor reaches the record.
this.EditEmpty_Name_10.SetValueIfDifferent(this.tableKastra_KOP.StopaBil*this.tableKastra_KOP.WspPodwBil);
this.EditEmpty_Name_11.Visible=(!this.PAR_WNP);
// This is the tax-side product: StopaPod times WspPodwPod.
this.EditEmpty_Name_11.SetValueIfDifferent(this.tableKastra_KOP.StopaPod*this.tableKastra_KOP.WspPodwPod);
this.EditEmpty_Name_12.SetTextIfDifferent((!this.PAR_WNP?"Ilość miesięcy czynnych":""));
this.Editv_Ile_czynny.Visible=(!this.PAR_WNP);
this.Editv_Ile_czynny.ReadOnly=this.executionControl.IsSelectMode;
// v_Ile_czynny is cast to decimal for the numeric editor. The same value also feeds the second
// control below, so both show the same number after each bind.
this.Editv_Ile_czynny.SetValueIfDifferent((decimal)this.v_Ile_czynny);
this.EditEmpty_Name_13.Visible=(!this.PAR_WNP);
this.EditEmpty_Name_13.SetValueIfDifferent((decimal)this.v_Ile_czynny);
// The balance write-off opens only when MetodaBil is "K", RachBilPod is exactly "B" or "O",
// PAR_WNP is false and the mode is "B". MetodaBil is compared both after STrim and as stored. A
// padded "K " fails the as-stored test and leaves the field disabled. EnabledLook tests the same
// terms without the STrim form.
this.EdittableKastra_KOP_OdpisBil.Enabled=(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.MetodaBil),"K")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"B")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.tableKastra_KOP.MetodaBil,"K")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"B")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_OdpisBil.TabStop=(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.MetodaBil),"K")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"B")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.tableKastra_KOP.MetodaBil,"K")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"B")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_OdpisBil.EnabledLook=(Strings.StrEquals(this.tableKastra_KOP.MetodaBil,"K")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"B")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_OdpisBil.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_OdpisBil.SetValueIfDifferent(this.tableKastra_KOP.OdpisBil);
// The "*" appears next to the balance write-off only when MetodaBil is exactly "K", regardless of
// the mode or PAR_WNP.
this.EditEmpty_Name_14.SetTextIfDifferent((Strings.StrEquals(this.tableKastra_KOP.MetodaBil,"K")?"*":""));
// The tax-side write-off applies the same rule to MetodaPod, with RachBilPod "P" or "O".
this.EdittableKastra_KOP_OdpisPod.Enabled=(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.MetodaPod),"K")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"P")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"K")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"P")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_OdpisPod.TabStop=(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.MetodaPod),"K")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"P")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"K")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"P")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_OdpisPod.EnabledLook=(Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"K")&&(Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"P")||Strings.StrEquals(this.tableKastra_KOP.RachBilPod,"O"))&&!this.PAR_WNP&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.EdittableKastra_KOP_OdpisPod.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_OdpisPod.SetValueIfDifferent(this.tableKastra_KOP.OdpisPod);
this.EditEmpty_Name_15.SetTextIfDifferent((Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"K")?"*":""));
// This caption is shown only in mode "B" and is empty otherwise.
this.EditEmpty_Name_16.SetTextIfDifferent((Strings.StrEquals(this.PAR_Tryb,"B")?"Odpisać w miesiącu BO":""));
// Both correction editors always get EnabledLook false. Their Enabled and TabStop are not set in
// this method, so those keep their earlier state, while ReadOnly and the value still follow the
// record.
this.EdittableKastra_KOP_AmBilKorRR.EnabledLook=false;
this.EdittableKastra_KOP_AmBilKorRR.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_AmBilKorRR.SetValueIfDifferent(this.tableKastra_KOP.AmBilKorRR);
this.EdittableKastra_KOP_AmPodKorRR.EnabledLook=false;
this.EdittableKastra_KOP_AmPodKorRR.ReadOnly=this.executionControl.IsSelectMode;
this.EdittableKastra_KOP_AmPodKorRR.SetValueIfDifferent(this.tableKastra_KOP.AmPodKorRR);
// The warning label appears whenever VE_P2_OK.Tak_Nie_P is false, independent of the mode, and
// hides once that flag is true on a later bind.
this.LabelWystepuja_bledy_lub_brak_wszystkich_danych.Visible=(!this.VE_P2_OK.Tak_Nie_P);
// The check boxes take Enabled and TabStop from the same gates as the editors: balance boxes on
// "B" or "O", tax boxes on "P" or "O", LiczUmAm not "NN", and mode "B". No EnabledLook or ReadOnly
// is set for them, so select mode does not lock them here.
this.CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
// Checked is assigned directly from the record's Tak_Nie_P flag on every pass, not through an
// IfDifferent helper.
this.CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.Checked = this.tableKastra_KOP.StopaUstBil.Tak_Nie_P;
this.CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.Checked = this.tableKastra_KOP.StopaUstPod.Tak_Nie_P;
// The Blokada pair repeats the balance and tax gates of the StopaUst pair.
this.CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.Checked = this.tableKastra_KOP.BlokadaBil.Tak_Nie_P;
this.CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.Checked = this.tableKastra_KOP.BlokadaPod.Tak_Nie_P;
// The balance BMC box adds a method rule to the balance gate: when MetodaBil is "L",
// vs_czytac_odpisBMC must be true, and any other method passes. MetodaBil is checked both after
// STrim and as stored, so a padded "L " still counts as "L" in the STrim form and requires the
// flag. Example: MetodaBil "L" with the flag false makes both method terms false, so the box is
// disabled.
this.CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&(this.vs_czytac_odpisBMC&&Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.MetodaBil),"L")||!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.MetodaBil),"L"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&(this.vs_czytac_odpisBMC&&Strings.StrEquals(this.tableKastra_KOP.MetodaBil,"L")||!Strings.StrEquals(this.tableKastra_KOP.MetodaBil,"L"))&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&(this.vs_czytac_odpisBMC&&Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.MetodaBil),"L")||!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.MetodaBil),"L"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&(this.vs_czytac_odpisBMC&&Strings.StrEquals(this.tableKastra_KOP.MetodaBil,"L")||!Strings.StrEquals(this.tableKastra_KOP.MetodaBil,"L"))&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"B")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
// Visibility follows only the mode, so both BMC boxes are hidden outside mode "B". Checked is
// still set, here from VE_ODPIS_BIL_BMC rather than from tableKastra_KOP.
this.CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Visible=Strings.StrEquals(this.PAR_Tryb,"B");
this.CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Checked = this.VE_ODPIS_BIL_BMC.Tak_Nie_P;
// This test uses the tax-side check (RachBilPod P or O). It depends on MetodaPod: when it is "L",
// vs_czytac_odpisBMC must be true.
this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Enabled=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&(this.vs_czytac_odpisBMC&&Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"L")||!Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"L"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&(this.vs_czytac_odpisBMC&&Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"L")||!Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"L"))&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
// TabStop repeats the Enabled expression above. Unlike the balance box, MetodaPod is compared only
// as stored, without STrim, so a padded "L " counts as another method and does not require
// vs_czytac_odpisBMC.
this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.TabStop=(!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&(this.vs_czytac_odpisBMC&&Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"L")||!Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"L"))&&Strings.StrEquals(this.PAR_Tryb,"B")&&(this.vs_czytac_odpisBMC&&Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"L")||!Strings.StrEquals(this.tableKastra_KOP.MetodaPod,"L"))&&!Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.LiczUmAm.ToUpper()),"NN")&&(Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"P")||Strings.StrEquals(Strings.STrim(this.tableKastra_KOP.RachBilPod.ToUpper()),"O"))&&Strings.StrEquals(this.PAR_Tryb,"B"));
this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Visible=Strings.StrEquals(this.PAR_Tryb,"B");
this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Checked = this.VE_ODPIS_POD_BMC.Tak_Nie_P;
// The button text comes from Language.Str, given vOK and the literal. In Windows Forms the
// ampersand marks the next letter as the keyboard access key.
this.ButtonPowrot.Text=KMPRuntime.Lang.Language.Str(this.vOK,"&Powrót");
// This call comes last, after every Enabled, Visible and TabStop change above, so it works with
// the final control state. Moving it earlier would let later assignments change that state after
// it ran.
KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
}
}
}
