/*
 * Validates and fills one asset document row field by field as the user moves through the form.
 * PerformGUI receives the tab index just reached and compares it with one past each editable
 * control's TabIndex, then runs the checks for that field. A failed hard check posts a status
 * message, usually puts focus back on the field and returns false. A soft check only posts a
 * message and lets processing continue. Passed checks copy derived values into
 * tableDokOper_KOPLink12, run helper programs provided from the class repository, and call
 * ProcessKeys(true). Almost every check is skipped when the last key was Esc, and reaching the
 * finalize control's own index moves on to the next data row.
 */
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    using ZenteNor.AllPrograms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// User Interface P_Edycja_Milaro_Rozch_DOK
    /// </summary>
    public partial class P_Edycja_Milaro_Rozch_DOK : Form, IP_Edycja_Milaro_Rozch_DOK
    {
        /// <summary>
        /// Implementation of PerformGUI
        /// </summary>
        /// <param name="tabIndex">Internal address of container of focused position</param>
        /// <param name="direction">true - forward; false - backward</param>
        /// <param name="keyboard">KEYBOARD Navigation; Otherwise MOUSE</param>
        /// <returns> False - No new action flow control
        /// True - to perform new action flow control
        /// </returns>
        public virtual bool PerformGUI(
                    int tabIndex,
                    bool direction ,
                    bool keyboard )
        {
            // Issue date (DzWyst) branch, run once the position after that field is reached. It
            // checks the date against the allowed window and warns on a month mismatch. It then
            // seeds DzReal, remembers KRST and NrInw, and keeps the NrInw prefix in step with
            // KRST.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_DzWyst.TabIndex+ 1))) // DzWyst
             {
               // Both ends of the window are built as text: day "01", the formatted month and
               // year, joined with dots and parsed with the DD.MM.YYYY pattern. The upper end is
               // then moved to the end of its month by EndOfMonth. Example: period month 3
               // (PAR_M_c_Dot) and entry month 5 (PAR_M_c_Wpr) of the same year give a window from
               // the first day of month 3 through the last day of month 5. A date outside it is
               // rejected unless Esc was the last key.
               if ((!(KMPRuntime.Lang.Numbers.IsInRange(this.tableDokOper_KOPLink12.DzWyst, KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Dot.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Dot.Rok, "####")), "DD.MM.YYYY"), KMPRuntime.Lang.Dates.EndOfMonth(KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Wpr.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY")))) && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {
                 // This is the hard failure path used throughout. It posts a status message, puts
                 // focus back on the offending control and returns false, so no new action flow
                 // starts and the user stays on the field.
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Data wystawienia dokumentu spoza okresu, którego dotyczy i okresu wprowadzenia do systemu");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_DzWyst);
                 return false;;
               }
               // Soft check. Only the month number of DzWyst is compared with the period month, so
               // the year plays no part here. A mismatch posts a warning but processing goes on,
               // unlike the window check above.
               if ((!((KMPRuntime.Lang.Dates.Month(this.tableDokOper_KOPLink12.DzWyst)) == this.PAR_M_c_Dot.Miesiac) && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Data wystawienia powinna być z miesiąca, którego dotyczy");
               }
               // A DzReal equal to new DateTime(0) is treated as not yet entered. On a new
               // document (PAR_MODYFIKACJA_DOK_ false) it is seeded from DzWyst. When a document
               // is being modified, an empty DzReal is left as it is.
               if ((this.tableDokOper_KOPLink12.DzReal == new DateTime(0)) // DzReal
                 && !(this.PAR_MODYFIKACJA_DOK_)) // MODYFIKACJA_DOK_
                 {// DzReal
                  this.tableDokOper_KOPLink12.DzReal = this.tableDokOper_KOPLink12.DzWyst; // DzReal
               }
               // Remembers the current KRST and NrInw in v_pam_KRST and v_pamNrInw. The NrInw
               // branch stores the same pair again after its checks, when the number may have been
               // rewritten.
               this.v_pam_KRST.KRST = this.tableDokOper_KOPLink12.KRST; // KRST
                  this.v_pamNrInw.S_Indeks = this.tableDokOper_KOPLink12.NrInw; // NrInw
               // When the parameter record says KRST forms part of the inventory number, NrInw is
               // rebuilt from two pieces: the KRST formatted with "#3P0Z0", followed by the part
               // of NrInw taken from position 4, up to 10 characters. The KRST, DSP and NrInw
               // branches repeat this rebuild, so leaving any of these fields puts the prefix back
               // in step with KRST.
               if (this.tableAMParAmorLink411.KRSTwNrInw) // KRSTwNrInw
                {// NrInw
                  this.tableDokOper_KOPLink12.NrInw = KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.KRST, "#3P0Z0") + KMPRuntime.Lang.Strings.SSubstring(this.tableDokOper_KOPLink12.NrInw, 4, 10); // NrInw // KRST
               }
               // Each field branch in this method ends with this call after its edits. It comes in
               // addition to the calls that follow each helper program run.
               this.ProcessKeys(true);
               }
            // KRST branch. It rejects an unknown symbol and clears DSP when the symbol allows no
            // further level. It starts or rebuilds NrInw from KRST. It then resets either the
            // season fields or the WNP fields, depending on whether KRST is zero.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_KRST.TabIndex+ 1))) // KRST
             {
               // KRST 0 is accepted without a dictionary hit, and the check is skipped entirely
               // when NrInwUniq is set. So only a nonzero symbol with v_jest_KRST false, in the
               // non-unique numbering mode, is rejected.
               if ((!(this.v_jest_KRST) && !(this.tableDokOper_KOPLink12.KRST == 0)) // KRST
                 && !(this.tableAMParAmorLink411.NrInwUniq)// NrInwUniq
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Symbol rodzajowy nie występuje w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_KRST);
                 return false;;
               }
               // WDSP comes from the looked-up symbol record. When it is false, a DSP typed
               // earlier is cleared. This pairs with the DSP branch, which demands a dictionary
               // hit only when WDSP is true.
               if ((this.tableAMSKRSTLink405.WDSP == false)) // WDSP
                {// DSP
                  this.tableDokOper_KOPLink12.DSP = "";// DSP
               }
               // On a new document whose inventory number is still blank after trimming, NrInw is
               // started from KRST alone, formatted with "#3Z0". The rebuild in the next step then
               // runs on that value as well.
               if (((!(this.PAR_MODYFIKACJA_DOK_) && this.tableAMParAmorLink411.KRSTwNrInw) && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOPLink12.NrInw), ""))) { // NrInw
                 this.tableDokOper_KOPLink12.NrInw = KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.KRST, "#3Z0"); // NrInw // KRST
               }
               if ((this.tableAMParAmorLink411.KRSTwNrInw)) // KRSTwNrInw
                 {// NrInw
                  this.tableDokOper_KOPLink12.NrInw = KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.KRST, "#3P0Z0") + KMPRuntime.Lang.Strings.SSubstring(this.tableDokOper_KOPLink12.NrInw, 4, 10); // NrInw // KRST
               }
               // KRST 0 switches the season flag off. The season program is then run in mode "U"
               // with PAR_Rok_S and the current MiesSezon, and the returned RET_Wzor replaces
               // MiesSezon.
               if ((this.tableDokOper_KOPLink12.KRST == 0)) // KRST
                {// Sezon
                  this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P = false; // Sezon
                  // A helper instance is provided anew, bound to this form, before each run. Its
                  // RET_ value is read right after Run, so the order Provide, Run, read must be
                  // kept.
                  this.ProgPlusZerujUstaw_SEZON_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                  this.ProgPlusZerujUstaw_SEZON_PROC.Run(this.PAR_Rok_S.Rok,"U",this.tableDokOper_KOPLink12.MiesSezon);// MiesSezon
                  this.tableDokOper_KOPLink12.MiesSezon = this.ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor; // MiesSezon
                  this.ProcessKeys(true); // WITH QUERY
               }
               // A nonzero KRST clears the whole WNP group: SyRodzWNP, the WskWNP flag and
               // SyGrWNP. WNP data is only offered and checked later for KRST 0, in the SyRodzDz
               // and SyRodzWNP branches.
               if ((!(this.tableDokOper_KOPLink12.KRST == 0))) // KRST
                {// SyRodzWNP
                  this.tableDokOper_KOPLink12.SyRodzWNP = ""; // SyRodzWNP
                  this.tableDokOper_KOPLink12.WskWNP.Tak_Nie_P = false; // WskWNP
                  this.tableDokOper_KOPLink12.SyGrWNP = ""; // SyGrWNP
               }
               this.ProcessKeys(true); // WITH QUERY
               }
            // DSP branch. On an income document (PAR_Przychod), a DSP missing from the dictionary
            // is rejected, but only when the KRST record requires a further level (WDSP). Disposal
            // documents skip this check.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_DSP.TabIndex+ 1))) // DSP
             {
               if (((this.PAR_Przychod && !(this.v_jest_DSP)) // DSP
                 && this.tableAMSKRSTLink405.WDSP) // WDSP
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dalszy szczebel podziału nie występuje w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_DSP);
                 return false;;
               }
               // Rebuilds the NrInw prefix from KRST, in the same way as in the issue date branch.
               if ((this.tableAMParAmorLink411.KRSTwNrInw)) // KRSTwNrInw
                 {// NrInw
                  this.tableDokOper_KOPLink12.NrInw = KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.KRST, "#3P0Z0") + KMPRuntime.Lang.Strings.SSubstring(this.tableDokOper_KOPLink12.NrInw, 4, 10); // NrInw // KRST
               }
               this.ProcessKeys(true); // WITH QUERY
               }
            // NrInw branch, which holds most of the document rules. The checks run in a fixed
            // order: blank number, KRST prefix match, KRST copied from the card, duplicate checks
            // for full income, the preparation task, partial income checks, disposal checks, and
            // finally data loading. Each failed check returns before the later ones run, so
            // reordering changes which message the user sees.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_NrInw.TabIndex+ 1))) // NrInw
             {
               // A blank inventory number is rejected unless Esc was pressed. Here the text is
               // compared untrimmed, whereas the KRST branch trims it before testing.
               if ((KMPRuntime.Lang.Strings.StrEquals(this.tableDokOper_KOPLink12.NrInw, "") // NrInw
                && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak numeru inwentarzowego");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_NrInw);
                 return false;;
               }
               // When numbers are unique and contain KRST, the first three characters of NrInw are
               // read as a number with Val and must equal KRST. Example: KRST 491 with a number
               // starting "491" passes, and a number starting "492" is rejected.
               if ((((this.tableAMParAmorLink411.NrInwUniq && this.tableAMParAmorLink411.KRSTwNrInw) // KRSTwNrInw
                )
                 && !(this.tableDokOper_KOPLink12.KRST == ((int)KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableDokOper_KOPLink12.NrInw, 1, 3), "#3")))) // KRST
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Podany KRŚT i symbol nr inw.są niezgodne na trzech pierwszych cyfrach");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_NrInw);
                 return false;;
               }
               // The condition reduces to three parts: unique numbering, a card record found
               // (v_jest_KASTRA_uniq), and a document that is not a full income. In that case KRST
               // is taken from the card record tableAMNKaSTraLink378, replacing what was typed.
               if ((this.tableAMParAmorLink411.NrInwUniq && this.v_jest_KASTRA_uniq) // NrInwUniq
                && ((this.PAR_Przychod && !(this.PAR_Calkowity)) // Przychod // Calkowity
                 || !(this.PAR_Przychod))) {// Przychod
                  this.tableDokOper_KOPLink12.KRST = ((int)(this.tableAMNKaSTraLink378.KRST)); // KRST
               }
               // This runs after the KRST copy above, so the rebuilt prefix reflects the card's
               // KRST, not the typed one.
               if ((this.tableAMParAmorLink411.KRSTwNrInw)) // KRSTwNrInw
                 {// NrInw
                  this.tableDokOper_KOPLink12.NrInw = KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.KRST, "#3P0Z0") + KMPRuntime.Lang.Strings.SSubstring(this.tableDokOper_KOPLink12.NrInw, 4, 10); // NrInw // KRST
               }
               // Duplicate check for full income (PAR_Calkowity and PAR_Przychod). The number must
               // not already be on the card, looked up in the mode that matches NrInwUniq:
               // v_jest_KASTRA_uniq for unique numbering, v_jest_KASTRA_Nuniq otherwise. Example:
               // NrInwUniq false with v_jest_KASTRA_Nuniq true on a full income document is
               // rejected here.
               if (((this.v_jest_KASTRA_Nuniq && !(this.tableAMParAmorLink411.NrInwUniq)) // NrInwUniq
                 || (this.v_jest_KASTRA_uniq && this.tableAMParAmorLink411.NrInwUniq))// NrInwUniq
                 && ((this.PAR_Calkowity && this.PAR_Przychod) // Calkowity // Przychod
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Nr inwetarzowy już występuje w kartotece");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_NrInw);
                 return false;;
               }
               // A second full income duplicate test, on v_jest_KASTRA_Nuniq and limited to new
               // documents. It also applies in the unique numbering mode, where the check above
               // looks at v_jest_KASTRA_uniq instead.
               if (((this.PAR_Przychod && this.v_jest_KASTRA_Nuniq) // Przychod
                 && (this.PAR_Calkowity // Calkowity
                 && !(this.PAR_MODYFIKACJA_DOK_)))// MODYFIKACJA_DOK_
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>"))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Nr inwetarzowy już występuje w kartotece");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_NrInw);
                 return false;;
               }
               // Full income on a new document is also refused when documents already exist for
               // the number (v_jest_DOKOPER_Nuniq), even if the card itself has no entry.
               if (((this.v_jest_DOKOPER_Nuniq && !(this.PAR_MODYFIKACJA_DOK_)) // MODYFIKACJA_DOK_
                && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))// Esc(ape)
                 && (this.PAR_Calkowity && this.PAR_Przychod)) // Calkowity // Przychod
                 {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Występują dokumenty na podany nr inwentarzowy.");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_NrInw);
                 return false;;
               }
               // This branch covers partial income and every disposal, that is, anything except
               // full income. The KASTRA_Podst_dok_czesc_ task is provided with this form and run
               // with no arguments before the partial income checks that follow.
               if (((!(this.PAR_Calkowity) && this.PAR_Przychod) // Calkowity // Przychod
                 || !(this.PAR_Przychod))) // Przychod
                 {
                  this.TaskKASTRA_Podst_dok_czesc_ = KASTRA_Podst_dok_czesc_.Provide(this);
                            this.TaskKASTRA_Podst_dok_czesc_.Run(
                    );
                  this.ProcessKeys(true); // WITH QUERY
               }
               // Partial income is refused when the number was found only among documents
               // (v_wzor_z_DOKOPER). The message asks for the full income to be passed first.
               if (((this.PAR_Przychod && !(this.PAR_Calkowity)) // Przychod // Calkowity
                 && (this.v_wzor_z_DOKOPER && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak nr inwentarzowego w kartotece.Przekaż najpierw przychód całkowity.");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_NrInw);
                 return false;;
               }
               // Partial income is refused as unknown when the number was found neither on the
               // card (v_wzor_z_KASTRA) nor among documents (v_wzor_z_DOKOPER).
               if (((this.PAR_Przychod && !(this.PAR_Calkowity)) // Przychod // Calkowity
                 && ((!(this.v_wzor_z_KASTRA) && !(this.v_wzor_z_DOKOPER))
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Nr inwentarzowy nie występuje");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_NrInw);
                 return false;;
               }
               // Partial income onto a card object is refused when its disposal date is later than
               // the fixed cutoff date in this condition, and the message shows that date in
               // DD.MM.YYYY form. A disposal date of new DateTime(0), the empty value used
               // elsewhere, falls before the cutoff and passes.
               if (((!(this.PAR_Calkowity) && this.v_wzor_z_KASTRA) // Calkowity
                 && (this.v_rozch_w_KASTRA.Data > new DateTime(1970, 1, 1)) // Data
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) // Esc(ape)
                 && this.PAR_Przychod) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Obiekt został rozchodowany w " + KMPRuntime.Lang.Dates.DateToString(this.v_rozch_w_KASTRA.Data,"DD.MM.YYYY") + " nie można do niego doksięgować"); // Data
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_NrInw);
                 return false;;
               }
               // Applies to any income document. It is refused when it is partial and the number
               // came from documents, or, even for full income, when v_rozch_w_DOKOPER holds a
               // disposal date after the cutoff.
               if ((this.PAR_Przychod)) // Przychod
                 { if ((!(this.PAR_Calkowity) && this.v_wzor_z_DOKOPER) // Calkowity
                      || (this.v_rozch_w_DOKOPER.Data > new DateTime(1970, 1, 1))) // Data
                    {// Data
                     // Here the Esc test is nested rather than joined into the condition, with the
                     // same effect as elsewhere.
                     if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
                     {
                     KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Obiekt został rozchodowany w dniu " + KMPRuntime.Lang.Dates.DateToString(this.v_rozch_w_DOKOPER.Data,"DD.MM.YYYY") + " nie mozna do niego doksięgowywać"); // Data
                     KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_NrInw);
                     return false;
                     }
                   }
                  }
               // Both partial income and partial disposal reach this block, but only income is
               // refused. That happens when the number was found on the card or among documents
               // and v_inne_dokumenty is set.
               if (!(this.PAR_Calkowity)) // Calkowity
                 {
                 if ((this.v_wzor_z_KASTRA || this.v_wzor_z_DOKOPER))
                    { if ((this.v_inne_dokumenty && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) // Esc(ape)
                      && (this.PAR_Przychod)) // Przychod
                       {
                         KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dla obiektu były księgowane operacje uniemożliwiające zaks.przychodu częściowego");
                         KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_NrInw);
                         return false;;
                       }
                   }
               }
               // Applies to every document type: a pending depreciation change document blocks the
               // field. Unlike most checks, it does not move focus; it only posts the message and
               // returns false.
               if (this.v_zmiany_odpisu && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))
                 {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Występuje nieprzekazany dok.dot.zmiany odpisu. Najpierw go przekaż lub usuń.");
                 return false;;
               }
               // Full disposal (PAR_Przychod false, PAR_Calkowity true) needs the object on the
               // card, checked with the lookup flag that matches NrInwUniq. Example: NrInwUniq
               // true with v_jest_KASTRA_uniq false gives the error, and the non-unique flag is
               // then ignored.
               if ((!(this.PAR_Przychod) && this.PAR_Calkowity)) // Calkowity
                 {
                  if (((this.tableAMParAmorLink411.NrInwUniq && !(this.v_jest_KASTRA_uniq)) // NrInwUniq
                    || (!(this.tableAMParAmorLink411.NrInwUniq) && !(this.v_jest_KASTRA_Nuniq)))// NrInwUniq
                     && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {
                     KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Obiekt nie występuje na kartotece");
                     return false;
                  }
               }
               // Full disposal is refused when the card already carries a disposal date other than
               // new DateTime(0). That date is included in the message.
               if (((!(this.PAR_Przychod) && this.PAR_Calkowity) // Przychod // Calkowity
                 && (this.v_rozch_w_KASTRA.Data != new DateTime(0))) // Data
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))// Esc(ape)
                {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Obiekt został już rozchodowany w dniu " + KMPRuntime.Lang.Dates.DateToString(this.v_rozch_w_KASTRA.Data,"DD.MM.YYYY")); // Data
                 return false;
                  }
               // Full disposal is also refused while v_inne_dokumenty is set. This check and the
               // two disposal checks before it return false without moving focus.
               if (((!(this.PAR_Przychod) && this.PAR_Calkowity) // Przychod // Calkowity
                 && (this.v_inne_dokumenty && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))))) // Esc(ape)
                 {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Obiekt ma w nie zamkniętych miesiącach inne dokumenty. Zaksięguj je lub usuń.");
                 return false;
                  }
               // All checks have passed at this point. KRST and NrInw are remembered again, after
               // any rewrite made above.
               this.v_pam_KRST.KRST = this.tableDokOper_KOPLink12.KRST; // KRST
                  this.v_pamNrInw.S_Indeks = this.tableDokOper_KOPLink12.NrInw; // NrInw
               // Data loading is considered for partial income with a known number and for every
               // disposal.
               if (((this.PAR_Przychod && !(this.PAR_Calkowity)) // Przychod // Calkowity
                 && (this.v_wzor_z_KASTRA || this.v_wzor_z_DOKOPER))
                 || !(this.PAR_Przychod)) // Przychod
                 {
                 // Loading only happens on a new document and only while vs_bylo_czytanie is
                 // false. The Wczytaj_dane task is provided and run with no arguments.
                 if (!(this.PAR_MODYFIKACJA_DOK_) && !(this.vs_bylo_czytanie))// MODYFIKACJA_DOK_
                   {
                  this.TaskWczytaj_dane = Wczytaj_dane.Provide(this);
                            this.TaskWczytaj_dane.Run(
                    );
                  this.ProcessKeys(true); // WITH QUERY
                  }
               }
               // For a disposal, DSP is copied from the card record. NrInwUniq selects the record:
               // the unique lookup (Link378) or the non-unique one (Link368). The DzReal branch
               // uses the same choice for DzPrzych.
               if (!(this.PAR_Przychod)) // Przychod
                 {// DSP
                  this.tableDokOper_KOPLink12.DSP = this.tableAMParAmorLink411.NrInwUniq ? this.tableAMNKaSTraLink378.DSP : this.tableAMNKaSTraLink368.DSP; // DSP
               }
               this.ProcessKeys(true); // WITH QUERY
               }
            // Asset name branch. A keyboard exit by the SERWIS user runs the iKomunikat program
            // with code "1". With hints enabled, the plant symbol is then proposed.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.TabIndex+ 1))) // Nazwa_NZ_asortymentu
             {
               // User(0) is upper-cased before the comparison, so any letter case of the name
               // matches. Mouse navigation (keyboard false) skips the program. Several later
               // branches repeat this pattern with their own code strings.
               if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "SERWIS") )
                 {
                 if ( keyboard )
                   {
                   this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                   this.ProgPlusiKomunikat_Plus_zabezp_.Run("1");
                   this.ProcessKeys(true); // WITH QUERY
                   }
               }
               // With vs_podpowiadac set, the dictionary hint program runs for the next field. It
               // is given a dictionary key, PAR_Rok_S and the current value, and the chosen
               // entry's Konto_anal_ is written back. The later hint blocks follow the same shape,
               // each with its own key and target field.
               if ((this.vs_podpowiadac)) // podpowiadac
                {
                  this.ProgPlusPodpowiedz_slownik_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                  this.ProgPlusPodpowiedz_slownik_PROC.Run("SZAKL",this.PAR_Rok_S.Rok,"","","",this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z);// SY_zakladu_Z
                  this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z = this.ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_; // SY_zakladu_Z
                  this.ProcessKeys(true); // WITH QUERY
               }
               this.ProcessKeys(true); // enter
               }
            // Plant branch. An unknown plant is refused for any document type.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.TabIndex+ 1))) // SY_zakladu_Z
             {
               if ((!(this.v_jest_ZAKLAD) && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak zakładu w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z);
                 return false;;
               }
               // For full documents when vs_jeden_zaklad is false, the station check program runs.
               if ((((!(this.vs_jeden_zaklad) && this.PAR_Calkowity) // Calkowity
                ))) {
                  // The program takes the current vs_jedno_stanowisko and SyStan as input, and
                  // both are overwritten from its RET_ values, so the flag carries over from one
                  // run to the next.
                  this.ProgPlusCzy_1_stan_w_zakl_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
                  this.ProgPlusCzy_1_stan_w_zakl_PROC.Run(this.PAR_Rok_S.Rok,this.vs_jedno_stanowisko,this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z,this.tableDokOper_KOPLink12.SyStan.Konto_anal_);// SY_zakladu_Z // SyStan
                  this.vs_jedno_stanowisko = this.ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_; // jedno_stanowisko
                  this.tableDokOper_KOPLink12.SyStan.Konto_anal_ = this.ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_; // SyStan
                  this.ProcessKeys(true); // WITH QUERY
               }
               if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "SERWIS") )
                 {
                 if ( keyboard )
                   {
                   this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                   this.ProgPlusiKomunikat_Plus_zabezp_.Run("2");
                   this.ProcessKeys(true); // WITH QUERY
                   }
               }
               if ((this.vs_podpowiadac)) // podpowiadac
                {
                  this.ProgPlusPodpowiedz_slownik_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                  // The station hint is filtered by the plant symbol formatted with "#3P0Z0". It
                  // therefore depends on SY_zakladu_Z having been validated at the top of this
                  // branch.
                  this.ProgPlusPodpowiedz_slownik_PROC.Run("STANKOSZ",this.PAR_Rok_S.Rok,KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, "#3P0Z0"),"","",this.tableDokOper_KOPLink12.SyStan.Konto_anal_);// SY_zakladu_Z // SyStan
                  this.tableDokOper_KOPLink12.SyStan.Konto_anal_ = this.ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_; // SyStan
                  this.ProcessKeys(true); // WITH QUERY
               }
               this.ProcessKeys(true); // enter
               }
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_SyStan_Konto_anal_.TabIndex+ 1))) // SyStan
             {
               // Station branch. An unknown station is refused for any document type, and then the
               // responsible person is proposed.
               if ((!(this.v_jest_STANOWISKO) && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak stanowiska w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_SyStan_Konto_anal_);
                 return false;;
               }
               if ((this.vs_podpowiadac)) // podpowiadac
                {
                  this.ProgPlusPodpowiedz_slownik_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                  // The plant and the station are both passed in formatted form, so the proposal
                  // narrows on the two fields already validated.
                  this.ProgPlusPodpowiedz_slownik_PROC.Run("MATODP",this.PAR_Rok_S.Rok,KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, "#3P0Z0"),KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.SyStan.Konto_anal_, "#7P0Z0"),"",this.tableDokOper_KOPLink12.SyMod.Konto_anal_);// SY_zakladu_Z // SyStan // SyMod
                  this.tableDokOper_KOPLink12.SyMod.Konto_anal_ = this.ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_; // SyMod
                  this.ProcessKeys(true); // WITH QUERY
               }
               this.ProcessKeys(true); // enter
               }
            // Responsible person branch. It validates against one of two lookups, then proposes
            // the supplier.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_SyMod_Konto_anal_.TabIndex+ 1))) // SyMod
             {
               // The check has two lookup modes. With vCzyMaterOdpBezSyStan false, the inner test
               // is true, so the error depends only on v_jest_MATER_ODPOW being false. With
               // vCzyMaterOdpBezSyStan true, the outer test is true, so the error depends only on
               // v_jest_MATER_ODPOWBezSyStan being false. Esc still skips it.
               if ((!(this.v_jest_MATER_ODPOW) || this.vCzyMaterOdpBezSyStan))// vCzyMaterOdpBezSyStan
                 {// vCzyMaterOdpBezSyStan
                  if ((!(this.v_jest_MATER_ODPOWBezSyStan) || !(this.vCzyMaterOdpBezSyStan)))// vCzyMaterOdpBezSyStan
                    { if (!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))
                      {
                       KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak materialnie odpowiedzialnego w słowniku");
                       KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_SyMod_Konto_anal_);
                       return false;
                      }
                   }
               }
               if ((this.vs_podpowiadac)) // podpowiadac
                {
                  this.ProgPlusPodpowiedz_slownik_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                  // The supplier hint gets no plant or station filter, only the year and the
                  // current value.
                  this.ProgPlusPodpowiedz_slownik_PROC.Run("SDOST",this.PAR_Rok_S.Rok,"","","",this.tableDokOper_KOPLink12.SyDostaw.Konto_anal_);// SyDostaw
                  this.tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = this.ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_; // SyDostaw
                  this.ProcessKeys(true); // WITH QUERY
               }
               this.ProcessKeys(true); // enter
               }
            // Supplier branch. An unknown supplier is refused only on income documents; a disposal
            // accepts any value.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.TabIndex+ 1))) // SyDostaw
             {
               if ((((!(this.v_jest_DOSTAWCA) // SyDostaw
                && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) // Esc(ape)
                 && this.PAR_Przychod))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak dostawcy w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_);
                 return false;;
               }
               if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "SERWIS") )
                 {
                 if ( keyboard )
                   {
                   this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                   this.ProgPlusiKomunikat_Plus_zabezp_.Run("5");
                   this.ProcessKeys(true); // WITH QUERY
                   }
               }
               if ((this.vs_podpowiadac)) // podpowiadac
                {
                  this.ProgPlusPodpowiedz_slownik_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                  // This hint call passes one text argument fewer than the account-style hints and
                  // returns its result through RET_SySlownikowy.SySlownik instead of RET_SyNr.
                  this.ProgPlusPodpowiedz_slownik_PROC.Run("ROMAJ",this.PAR_Rok_S.Rok,"","",this.tableDokOper_KOPLink12.SyRoMaj);// SyRoMaj
                  this.tableDokOper_KOPLink12.SyRoMaj = this.ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik; // SyRoMaj
                  this.ProcessKeys(true); // WITH QUERY
               }
               this.ProcessKeys(true); // enter
               }
            // Asset kind branch. An unknown kind is refused only on income documents. SyGrRoMaj is
            // then filled in, with SERWIS programs using codes "5a" before that copy and "6" after
            // it.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_SyRoMaj.TabIndex+ 1))) // SyRoMaj
             {
               if (((!(this.v_jest_RODZ_MAJATKU) && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) // Esc(ape)
                 && this.PAR_Przychod)) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak rodzaju majątku w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_SyRoMaj);
                 return false;;
               }
               if ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "SERWIS") )
                 && (keyboard)) {
                   this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                   this.ProgPlusiKomunikat_Plus_zabezp_.Run("5a");
                   this.ProcessKeys(true); // WITH QUERY
                  }
               // SyGrRoMaj is never typed here. It follows the looked-up kind record
               // tableAMRoMajLink322 each time the field is left.
               this.tableDokOper_KOPLink12.SyGrRoMaj = this.tableAMRoMajLink322.SyGrRoMaj; // SyGrRoMaj
               if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "SERWIS") )
                 {
                 if ( keyboard )
                   {
                   this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                   this.ProgPlusiKomunikat_Plus_zabezp_.Run("6");
                   this.ProcessKeys(true); // WITH QUERY
                   }
               }
               if ((this.vs_podpowiadac)) // podpowiadac
                {
                  this.ProgPlusPodpowiedz_slownik_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                  this.ProgPlusPodpowiedz_slownik_PROC.Run("SGW",this.PAR_Rok_S.Rok,"","",this.tableDokOper_KOPLink12.SyGoWy);// SyGoWy
                  this.tableDokOper_KOPLink12.SyGoWy = this.ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik; // SyGoWy
                  this.ProcessKeys(true); // WITH QUERY
               }
               this.ProcessKeys(true); // enter
               }
            // Use type branch. An unknown value is refused only on income documents, and then the
            // activity kind hint follows.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_SyGoWy.TabIndex+ 1))) // SyGoWy
             {
               if (((!(this.v_jest_S_S_G_W) && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) // Esc(ape)
                 && this.PAR_Przychod)) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak sposobu gospodarczego wykorzystania w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_SyGoWy);
                 return false;;
               }
               if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "SERWIS") )
                 {
                 if ( keyboard )
                   {
                   this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                   this.ProgPlusiKomunikat_Plus_zabezp_.Run("7");
                   this.ProcessKeys(true); // WITH QUERY
                   }
               }
               if ((this.vs_podpowiadac)) // podpowiadac
                {
                  this.ProgPlusPodpowiedz_slownik_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                  this.ProgPlusPodpowiedz_slownik_PROC.Run("RODZ",this.PAR_Rok_S.Rok,"","",this.tableDokOper_KOPLink12.SyRodzDz);// SyRodzDz
                  this.tableDokOper_KOPLink12.SyRodzDz = this.ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik; // SyRodzDz
                  this.ProcessKeys(true); // WITH QUERY
               }
               this.ProcessKeys(true); // enter
               }
            // Activity kind branch. An unknown value is refused only on income documents. WskWNP
            // is then recomputed, and the WNP hint is offered only in the case the next branch
            // validates.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_SyRodzDz.TabIndex+ 1))) // SyRodzDz
             {
               if (((!(this.v_jest_RODZ_DZIALALN) && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) // Esc(ape)
                 && this.PAR_Przychod)) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak rodzaju działalności w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_SyRodzDz);
                 return false;;
               }
               if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "SERWIS") )
                 {
                 if ( keyboard )
                   {
                   this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                   this.ProgPlusiKomunikat_Plus_zabezp_.Run("8");
                   this.ProcessKeys(true); // WITH QUERY
                   }
               }
               // WskWNP becomes true exactly when SyRodzWNP has content after trimming. If the
               // KRST branch cleared SyRodzWNP, the flag ends up false here.
               this.tableDokOper_KOPLink12.WskWNP.Tak_Nie_P = !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOPLink12.SyRodzWNP), ""); // WskWNP // SyRodzWNP
               // The WNP kind is proposed only when four conditions hold: KRST is 0, the document
               // is a full income, and hints are enabled. This matches the rule that WNP applies
               // to KRST 0.
               if (((this.tableDokOper_KOPLink12.KRST == 0 && this.PAR_Calkowity) // Calkowity
                 && this.PAR_Przychod) && (this.vs_podpowiadac)) {// PAR_Przychod
                  this.ProgPlusPodpowiedz_slownik_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                  this.ProgPlusPodpowiedz_slownik_PROC.Run("ROWNP",this.PAR_Rok_S.Rok,"","",this.tableDokOper_KOPLink12.SyRodzWNP);// SyRodzWNP
                  this.tableDokOper_KOPLink12.SyRodzWNP = this.ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik; // SyRodzWNP
                  this.ProcessKeys(true); // WITH QUERY
               }
               this.ProcessKeys(true); // enter
               }
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_SyRodzWNP.TabIndex+ 1))) // SyRodzWNP
             {
               // A WNP kind missing from the dictionary is refused only for KRST 0 on full income.
               // In every other case any value passes.
               if ((((!(this.v_jest_RODZ_WNP) && (this.tableDokOper_KOPLink12.KRST == 0) // KRST
                 && this.PAR_Calkowity) && this.PAR_Przychod) // Calkowity
                && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak rodzaju WNP w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_SyRodzWNP);
                 return false;;
               }
               this.tableDokOper_KOPLink12.WskWNP.Tak_Nie_P = !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOPLink12.SyRodzWNP), ""); // WskWNP // SyRodzWNP
               // SyGrWNP follows the looked-up WNP kind record and is set after WskWNP has been
               // recomputed from the field.
               this.tableDokOper_KOPLink12.SyGrWNP = this.tableAMRodzWNPLink300.SyGrWNP; // SyGrWNP
               if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "SERWIS") )
                 {
                 if ( keyboard )
                   {
                   this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                   this.ProgPlusiKomunikat_Plus_zabezp_.Run("9");
                   this.ProcessKeys(true); // WITH QUERY
                   }
               }
               this.ProcessKeys(true); // enter
               }
            // Subsidy branch. The dictionary test only matters when vs_czytac_dotacje is set.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_SyDotac.TabIndex+ 1))) // SyDotac
             {
               // When vs_czytac_dotacje is set, an unknown subsidy symbol is cleared before the
               // income check below.
               if (this.vs_czytac_dotacje && !(this.v_jest_DOTACJA)) // DOTACJA
                 {
                  this.tableDokOper_KOPLink12.SyDotac = ""; // SyDotac
               }
               if (((this.vs_czytac_dotacje && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.tableDokOper_KOPLink12.SyDotac), ""))) // SyDotac
                && !(this.v_jest_DOTACJA)) // DOTACJA
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))// Esc(ape)
                 && this.PAR_Przychod) {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak rodzaju dofinansowania w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_SyDotac);
                 return false;;
               }
               // When seasonal handling is on in the parameters, a nonzero KRST on full income
               // with the season flag off gets a fresh MiesSezon from the season program in mode
               // "U". The KRST branch does the same for KRST 0.
               if ((((this.tableAMParAmorLink411.Sezon && this.tableDokOper_KOPLink12.KRST != 0) // KRST
                 && this.PAR_Przychod) && this.PAR_Calkowity) // Calkowity
                 && !(this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P)) {// Sezon
                  this.ProgPlusZerujUstaw_SEZON_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                  this.ProgPlusZerujUstaw_SEZON_PROC.Run(this.PAR_Rok_S.Rok,"U",this.tableDokOper_KOPLink12.MiesSezon);// MiesSezon
                  this.tableDokOper_KOPLink12.MiesSezon = this.ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor; // MiesSezon
                  this.ProcessKeys(true); // WITH QUERY
               }
               this.ProcessKeys(true); // WITH QUERY
               }
            // Production month branch. On income, a value outside 1 to 12, checked through
            // IsInRange on a decimal, is refused. Example: 0 or 13 fails, and 7 passes.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_MiesProd_Miesiac.TabIndex+ 1))) // Miesiac
             {
               if ((this.PAR_Przychod && !(KMPRuntime.Lang.Numbers.IsInRange(((decimal)(this.tableDokOper_KOPLink12.MiesProd.Miesiac)), 1, 12))) // Miesiac
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))// Esc(ape)
                 {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz miesiąc produkcji");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_MiesProd_Miesiac);
                 return false;;
               }
               this.ProcessKeys(true); // WITH QUERY
               }
            // Production year branch. The production month and year form a first-of-month date.
            // Compared with the first day of the entry month, a later date is a hard error.
            // Example: production month 6 with entry month 5 of the same year is refused.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_RokProd_Rok.TabIndex+ 1))) // Rok
             {
               // The date is built in the same way as the window ends in the issue date branch:
               // day "01", the formatted month and year, parsed with DD.MM.YYYY.
               if ((this.PAR_Przychod && ((KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.MiesProd.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.RokProd.Rok, "####")), "DD.MM.YYYY")) // MiesProd // Rok // RokProd // Miesiac
                  > (KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Wpr.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY"))) // Rok // Miesiac
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {// Esc(ape)
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Rok i miesiąc produkcji późniejsze niż data wprowadzenia dokumentu");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_RokProd_Rok);
                 return false;;
               }
               // The second comparison is against the first day of the period month and only
               // warns. Example: production in the entry month but after the period month posts
               // the message and continues.
               if ((this.PAR_Przychod && (KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.MiesProd.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.tableDokOper_KOPLink12.RokProd.Rok, "####")), "DD.MM.YYYY")) // MiesProd // RokProd // Rok // Miesiac
                  > (KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Dot.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Dot.Rok, "####")), "DD.MM.YYYY"))) // Rok // Miesiac
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))// Esc(ape)
                 {
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Rok  i mies.prod.powinny być z mies., którego dotyczy dok.lub wcześniejsze");
                  }
               // Year 0 is caught only after both date comparisons above have run.
               if ((this.PAR_Przychod && (this.tableDokOper_KOPLink12.RokProd.Rok == 0) // Rok // RokProd
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {// Esc(ape)
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz rok produkcji");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_RokProd_Rok);
                 return false;;
               }
               this.ProcessKeys(true); // WITH QUERY
               }
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_IloCzSklad.TabIndex+ 1))) // IloCzSklad
             {
               if ((this.vs_podpowiadac)) // podpowiadac
                {
                  this.ProgPlusPodpowiedz_slownik_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                  this.ProgPlusPodpowiedz_slownik_PROC.Run("TYP",this.PAR_Rok_S.Rok,"","",this.tableDokOper_KOPLink12.SyTyp);// SyTyp
                  this.tableDokOper_KOPLink12.SyTyp = this.ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik; // SyTyp
                  this.ProcessKeys(true); // WITH QUERY
               }
               this.ProcessKeys(true); // enter
               }
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_SyTyp.TabIndex+ 1))) // SyTyp
             {
               if ((this.PAR_Przychod && !(this.v_jest_T_Y_P) && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {// Esc(ape)
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak typu w słowniku");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_SyTyp);
                 return false;;
               }
               this.ProcessKeys(true); // WITH QUERY
               }
            // Income or disposal date branch. Unless the parameter WprowBO is set, DzReal must lie
            // in the window from the start of the period month to the end of the entry month, as
            // for DzWyst. The follow-up warning differs by document type.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_DzReal.TabIndex+ 1))) // DzReal
             {
               if ((this.PAR_Przychod && !(this.tableAMParAmorLink411.WprowBO)))// WprowBO
                 { if (!(KMPRuntime.Lang.Numbers.IsInRange(this.tableDokOper_KOPLink12.DzReal, KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Dot.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Dot.Rok, "####")), "DD.MM.YYYY"), KMPRuntime.Lang.Dates.EndOfMonth(KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Wpr.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY")))) // Rok // Miesiac
                      && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {// Esc(ape)
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Data przychodu spoza okresu, którego dotyczy i wprowadzenia do systemu");
                    KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_DzReal);
                    return false;;
                  }
                  // The income warning compares only the month number of DzReal with the period
                  // month.
                  if (!((KMPRuntime.Lang.Dates.Month(this.tableDokOper_KOPLink12.DzReal)) == this.PAR_M_c_Dot.Miesiac) // Miesiac
                      && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))// Esc(ape)
                    {
                     KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Data przychodu powinna być z miesiąca, którego dotyczy");
                    }
               }
               if ((!(this.PAR_Przychod) && !(this.tableAMParAmorLink411.WprowBO)))// WprowBO
                 { if (!(KMPRuntime.Lang.Numbers.IsInRange(this.tableDokOper_KOPLink12.DzReal, KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Dot.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Dot.Rok, "####")), "DD.MM.YYYY"), KMPRuntime.Lang.Dates.EndOfMonth(KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Wpr.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY")))) // Rok // Miesiac
                      && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {// Esc(ape)
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Data rozchodu spoza okresu, którego dotyczy i okresu wprowadzenia do systemu");
                    KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_DzReal);
                    return false;;
                  }
                  // The disposal warning instead checks that DzReal is not after the last day of
                  // the period month. Example: period month 3 and entry month 5, with DzReal in
                  // month 4, passes the window but posts this warning.
                  if (!(this.tableDokOper_KOPLink12.DzReal <= KMPRuntime.Lang.Dates.EndOfMonth(KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Dot.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Dot.Rok, "####")), "DD.MM.YYYY"))) // Rok // Miesiac
                      && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {// Esc(ape)
                     KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Data rozchodu powinna być z miesiąca, którego dotyczy");
                  }
               }
            // A disposal date cannot precede the card's income date DzPrzych. NrInwUniq selects
            // the card record, unique or non-unique, as in the NrInw branch.
            if ((!(this.PAR_Przychod) && !(this.tableAMParAmorLink411.WprowBO)))// WprowBO
                 {
                 if (((this.tableDokOper_KOPLink12.DzReal < (this.tableAMParAmorLink411.NrInwUniq ? (this.tableAMNKaSTraLink378.DzPrzych) : (this.tableAMNKaSTraLink368.DzPrzych)))) // DzPrzych // DzReal
                 && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {// Esc(ape)
                 KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Data rozchodu wcześniejsza niż data przyjęcia");
                 KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_DzReal);
                 return false;;
                  }
               }
               // On income, an empty DzEksl (new DateTime(0)) is seeded from the DzReal just
               // validated, so the next branch checks that value unless the user changes it.
               if ((this.tableDokOper_KOPLink12.DzEksl == new DateTime(0) && this.PAR_Przychod))// Przychod
                 {// DzEksl
                  this.tableDokOper_KOPLink12.DzEksl = this.tableDokOper_KOPLink12.DzReal; // DzReal // DzEksl
               }
               this.ProcessKeys(true); // WITH QUERY
               }
            // Date put into use, DzEksl. On income without WprowBO it must lie in the same window
            // as DzReal, and a month number other than the period month only posts a warning.
            if ((tabIndex == (this.EdittableDokOper_KOPLink12_DzEksl.TabIndex+ 1))) // DzEksl
             {
               if ((this.PAR_Przychod && !(this.tableAMParAmorLink411.WprowBO)))// WprowBO
                 { if (!(KMPRuntime.Lang.Numbers.IsInRange(this.tableDokOper_KOPLink12.DzEksl, KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Dot.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Dot.Rok, "####")), "DD.MM.YYYY"), KMPRuntime.Lang.Dates.EndOfMonth(KMPRuntime.Lang.Language.DVal((((("01" + ".") + KMPRuntime.Lang.Language.Str(this.PAR_M_c_Wpr.Miesiac, "##")) + ".") + KMPRuntime.Lang.Language.Str(this.PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY")))) // Rok // Miesiac
                      && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {// Esc(ape)
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Data przyj.do ekspl.spoza okresu, którego dotyczy i wprowadzenia do systemu");
                    KMPRuntime.Lang.Runtime.Focus(this.EdittableDokOper_KOPLink12_DzEksl);
                    return false;;
                  }
               if (!((KMPRuntime.Lang.Dates.Month(this.tableDokOper_KOPLink12.DzEksl)) == this.PAR_M_c_Dot.Miesiac) // Miesiac
                      && !(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))// Esc(ape)
                    {
                     KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Data przyj.do ekspl.powinna być z miesiąca, którego dotyczy");
                    }
               }
               this.ProcessKeys(true); // WITH QUERY
               }
            // Season checkbox branch. It is active only with seasonal parameters on, a nonzero
            // KRST and a full income document.
            if ((tabIndex == (this.CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P.TabIndex+ 1))) // Tak_Nie_P
             {
               if ((((this.tableAMParAmorLink411.Sezon && this.tableDokOper_KOPLink12.KRST != 0) // KRST
                 && this.PAR_Przychod) && this.PAR_Calkowity)) {// Calkowity
               // When the box is unchecked, MiesSezon is reset by the season program in mode "U",
               // as in the KRST and subsidy branches.
               if (!(this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P))// Sezon
                 {// MiesSezon
                  this.ProgPlusZerujUstaw_SEZON_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                  this.ProgPlusZerujUstaw_SEZON_PROC.Run(this.PAR_Rok_S.Rok,"U",this.tableDokOper_KOPLink12.MiesSezon);// MiesSezon
                  this.tableDokOper_KOPLink12.MiesSezon = this.ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor; // MiesSezon
                  this.ProcessKeys(true); // WITH QUERY
               }
               // When the box is checked, the program runs in mode "S" only while
               // vs_recz_mod_sezonu is false.
               if ((this.tableDokOper_KOPLink12.Sezon.Tak_Nie_P))// Sezon
                   {
                    if (!(this.vs_recz_mod_sezonu))// vs_recz_mod_sezonu
                      {
                       this.ProgPlusZerujUstaw_SEZON_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                       this.ProgPlusZerujUstaw_SEZON_PROC.Run(this.PAR_Rok_S.Rok,"S",this.tableDokOper_KOPLink12.MiesSezon);// MiesSezon
                       this.tableDokOper_KOPLink12.MiesSezon = this.ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor; // MiesSezon
                  this.ProcessKeys(true); // WITH QUERY
                      }
                  // This method only sets the flag and never clears it, so later checked passes
                  // here skip the mode "S" run.
                  this.vs_recz_mod_sezonu = true; // vs_recz_mod_sezonu
               // MiesSezon is built from the first character of each of v_01 to v_12, in order. It
               // replaces any value the program returned just above.
               this.tableDokOper_KOPLink12.MiesSezon = KMPRuntime.Lang.Strings.LeftSubstring(this.v_01, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_02, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_03, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_04, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_05, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_06, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_07, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_08, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_09, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_10, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_11, 1) + KMPRuntime.Lang.Strings.LeftSubstring(this.v_12, 1);
              }
               }
               this.ProcessKeys(true); // WITH QUERY
               }
            // End of screen. This is matched on the finalize control's own TabIndex, without the
            // +1 used for fields. The init control is made visible and current, and focus moves
            // forward from the form.
            if ((tabIndex == (this.recordFinalizeControl.TabIndex))) // end of screen
                 {
              this.recordInitControl.Visible = true;
              this.executionControl.CurrentControl = this.recordInitControl;
              this.SelectNextControl(this, true, true, true, true);
              // The next row is loaded at CurrentDataRow + 1, and the form terminates when
              // RowLoadData returns false.
              if (!(this.RowLoadData(this.executionControl.CurrentDataRow + 1))) { // load row
                  this.Terminate();
              }
            }
            // Reached when no hard check returned early. True tells the caller to start a new
            // action flow.
            return true;
        }
    }
}
