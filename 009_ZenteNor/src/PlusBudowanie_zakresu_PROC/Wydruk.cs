/*
 * Reads the rows of tableAMNKaSTra that fall inside the ranges held in parent.parent's P_ fields,
 * then screens each row against the option flags in parent.tableOpcje_raportowLink0. Run pushes an
 * ExecutionControl and calls InitDatabase to build the query, then loops RowLoadData,
 * RowInitialize and RowFinalize once per row. RowInitialize folds every option group into
 * v_warunek and starts an LW task for a row that passes, handing it this instance while the row
 * sits in tableAMNKaSTra. RowFinalize can set parent.parent.P_Esc after an Esc key, and
 * RowLoadData checks that flag to end the loop before the next row.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusBudowanie_zakresu_PROC {
public class Wydruk
{
    /// <summary>
    /// Created only in Run, so InitDatabase, RowLoadData and DataInitialize, which all dereference
    /// it, must run after Run has set it.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields and holds every table column plus the v-warunek entry.
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Format passed to Language.Str and Language.ValBool when v_warunek is converted to and from
    /// text.
    /// </summary>
    private const string format_v_warunek = "X";
    /// <summary>
    /// Backing value of v_warunek; the raw setter registered in RegisterFields writes it directly,
    /// skipping the dirty flag and the event.
    /// </summary>
    public bool field_v_warunek;
    /// <summary>
    /// Set by the v_warunek setter only on a real change, and cleared by ResetDirty.
    /// </summary>
    public bool isDirty_v_warunek;

    /// <summary>
    /// Set only by the Selekcja constructor; the parameterless constructor leaves it null, yet
    /// RowInitialize, InitDatabase and RowLoadData all read parent or parent.parent.
    /// </summary>
    [ParentProgram(false, true)]
    public Selekcja parent;
    /// <summary>
    /// Row buffer: DataInitialize loads the current row's columns here, and RowInitialize and the
    /// insert, update and delete calls in Run work on it.
    /// </summary>
    public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
    /// <summary>
    /// Result of GetSource; when it is null, InitDatabase binds nothing and DataInitialize reports
    /// no rows, so Run's loop makes no passes outside create mode.
    /// </summary>
    public DataEngine DataSourcetableAMNKaSTra;

    /// <summary>
    /// Replaced by a new LW for every row that passes the filter, so only the most recent one is
    /// reached by Terminate, CloseForm and ProcessKeys.
    /// </summary>
    public LW TaskLW;
    /// <summary>
    /// Created only when RowFinalize sees Esc, and null until then.
    /// </summary>
    public IiTN_decyzja ProgiTN_decyzja;
    public Wydruk() => RegisterFields();
    public Wydruk(Selekcja parentControl) {
        parent = parentControl;
        RegisterFields();
    }
    /// <summary>
    /// v_warunek_String reads the constant directly, so an override of this property does not
    /// change that conversion.
    /// </summary>
    public virtual string Formatv_warunek => format_v_warunek;
    /// <summary>
    /// The setter acts only when the value differs, so assigning the same value twice leaves the
    /// dirty flag and the event untouched.
    /// </summary>
    public virtual bool v_warunek {
        get { return field_v_warunek; }
        set {
            if(field_v_warunek != value) {
                field_v_warunek = value;
                isDirty_v_warunek = true;
                if(eventUpdate_v_warunek != null) eventUpdate_v_warunek(this, null);
            }
        }
    }
    /// <summary>
    /// Raised by the v_warunek setter with a null EventArgs after the backing field and dirty flag
    /// are updated.
    /// </summary>
    public event EventHandler eventUpdate_v_warunek;
    /// <summary>
    /// Text view of v_warunek, converted both ways with the format constant; the setter goes
    /// through the property, so a change still marks dirty and raises the event.
    /// </summary>
    public virtual string v_warunek_String {
        get { return Language.Str(v_warunek, format_v_warunek); }
        set { v_warunek = Language.ValBool(value, format_v_warunek, null, false); }
    }
    /// <summary>
    /// Called by both constructors so reflect exists before any row is read; it registers each
    /// table column, then v_warunek.
    /// </summary>
    void RegisterFields() {
        reflect = new FieldStack(this, false);
        tableAMNKaSTra.RegisterRok(reflect);
        tableAMNKaSTra.RegisterMiesiac(reflect);
        tableAMNKaSTra.RegisterSyZak(reflect);
        tableAMNKaSTra.RegisterSyStan(reflect);
        tableAMNKaSTra.RegisterKRST(reflect);
        tableAMNKaSTra.RegisterNrInw(reflect);
        tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
        tableAMNKaSTra.RegisterSyRoMaj(reflect);
        tableAMNKaSTra.RegisterSyGoWy(reflect);
        tableAMNKaSTra.RegisterSyRodzDz(reflect);
        tableAMNKaSTra.RegisterSyTyp(reflect);
        tableAMNKaSTra.RegisterDzEkspl(reflect);
        tableAMNKaSTra.RegisterWskWNP(reflect);
        tableAMNKaSTra.RegisterSyGrWNP(reflect);
        tableAMNKaSTra.RegisterLiczUmAm(reflect);
        tableAMNKaSTra.RegisterRachBilPod(reflect);
        tableAMNKaSTra.RegisterMetodaBil(reflect);
        tableAMNKaSTra.RegisterMetodaPod(reflect);
        tableAMNKaSTra.RegisterStopaUstBil(reflect);
        tableAMNKaSTra.RegisterStopaUstPod(reflect);
        tableAMNKaSTra.RegisterStopaBil(reflect);
        tableAMNKaSTra.RegisterStopaPod(reflect);
        tableAMNKaSTra.RegisterBlokadaBil(reflect);
        tableAMNKaSTra.RegisterBlokadaPod(reflect);
        tableAMNKaSTra.RegisterWspPodwBil(reflect);
        tableAMNKaSTra.RegisterWspPodwPod(reflect);
        tableAMNKaSTra.RegisterWspSkupNskup(reflect);
        tableAMNKaSTra.RegisterSezon(reflect);
        tableAMNKaSTra.RegisterWPBrutto(reflect);
        tableAMNKaSTra.RegisterUmNarast(reflect);
        tableAMNKaSTra.RegisterAmNKUPRR(reflect);
        tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
        tableAMNKaSTra.RegisterDotacNKUPRR(reflect);
        tableAMNKaSTra.RegisterDotacNKUPMM(reflect);
        tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
        tableAMNKaSTra.RegisterUlgaInwRR(reflect);
        tableAMNKaSTra.RegisterUlgaInwMM(reflect);
        tableAMNKaSTra.RegisterAmBilNarast(reflect);
        tableAMNKaSTra.RegisterAmPodNarast(reflect);
        tableAMNKaSTra.RegisterIloCzSkl(reflect);
        tableAMNKaSTra.RegisterIloKontMPK(reflect);
        tableAMNKaSTra.RegisterWskRozchCa(reflect);
        tableAMNKaSTra.RegisterWPRozOgMM(reflect);
        tableAMNKaSTra.RegisterAmNKUPMM(reflect);
        tableAMNKaSTra.RegisterUmBiezRR(reflect);
        tableAMNKaSTra.RegisterUmKorRR(reflect);
        tableAMNKaSTra.RegisterUmBiezMM(reflect);
        tableAMNKaSTra.RegisterUmKorMM(reflect);
        tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
        tableAMNKaSTra.RegisterAmBilKorRR(reflect);
        tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
        tableAMNKaSTra.RegisterAmBilKorMM(reflect);
        // The four lambdas are a getter, a setter through the property (dirty flag and event), a
        // raw setter that writes only the backing field, and a dirty-state query.
        reflect.Register("v-warunek", null, typeof(bool), () => { return v_warunek; }, val => { v_warunek = ((bool)val); }, val => { field_v_warunek = ((bool)val); }, () => { return isDirty_v_warunek; });
    }
    /// <summary>
    /// Clears this class's flag and the table's, so dirty state after a load reflects only changes
    /// made while that row is processed.
    /// </summary>
    private void ResetDirty() {
        isDirty_v_warunek = false;
        tableAMNKaSTra.ResetDirty();
    }
    /// <summary>
    /// Factory that builds an instance bound to the given parent.
    /// </summary>
    public static Wydruk Provide(Selekcja parentControl) => new Wydruk(parentControl);
    /// <summary>
    /// Builds v_warunek as an AND of option groups, each step reusing the previous result, so
    /// &amp;&amp; stops checking later groups once the row has failed. Within a group a row passes
    /// when a set flag matches its data. Where a group is a Tak/Nie pair, clearing both flags makes
    /// every row fail, and setting both lets every row through.
    /// </summary>
    void RowInitialize() {
        // Row must match a set LiczUmAm flag (UA, U, NN) and a set MetodaBil flag (L, D, LD, S, or
        // P, which also accepts LP). Some comparisons pass the column through Strings.STrim first,
        // while UA, NN and LD compare the value as stored.
        this.v_warunek = (((parent.tableOpcje_raportowLink0.LiczUmAmUA.Tak_Nie_P && Strings.StrEquals(tableAMNKaSTra.LiczUmAm, "UA")) || ((parent.tableOpcje_raportowLink0.LiczUmAmU.Tak_Nie_P && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm), "U")) || (parent.tableOpcje_raportowLink0.LiczUmAmNN.Tak_Nie_P && Strings.StrEquals(tableAMNKaSTra.LiczUmAm, "NN")))) && ((parent.tableOpcje_raportowLink0.MetodaBilL.Tak_Nie_P && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "L")) || ((parent.tableOpcje_raportowLink0.MetodaBilD.Tak_Nie_P && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D")) || ((parent.tableOpcje_raportowLink0.MetodaBilLD.Tak_Nie_P && Strings.StrEquals(tableAMNKaSTra.MetodaBil, "LD")) || ((parent.tableOpcje_raportowLink0.MetodaBilS.Tak_Nie_P && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "S")) || (parent.tableOpcje_raportowLink0.MetodaBilP.Tak_Nie_P && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "LP"))))))));
        // Same MetodaBil-style test on MetodaPod, then the MetBilPod pair: Tak keeps rows whose
        // trimmed MetodaBil and MetodaPod differ, Nie keeps rows where they are equal.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.MetodaPodL.Tak_Nie_P && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "L")) || ((parent.tableOpcje_raportowLink0.MetodaPodD.Tak_Nie_P && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D")) || ((parent.tableOpcje_raportowLink0.MetodaPodLD.Tak_Nie_P && Strings.StrEquals(tableAMNKaSTra.MetodaPod, "LD")) || ((parent.tableOpcje_raportowLink0.MetodaPodS.Tak_Nie_P && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "S")) || (parent.tableOpcje_raportowLink0.MetodaPodP.Tak_Nie_P && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "P") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "LP"))))))) && ((parent.tableOpcje_raportowLink0.MetBilPodTak.Tak_Nie_P && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), Strings.STrim(tableAMNKaSTra.MetodaPod))) || (parent.tableOpcje_raportowLink0.MetBilPodNie.Tak_Nie_P && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), Strings.STrim(tableAMNKaSTra.MetodaPod)))));
        // RachBilPod must be B, P or O with the matching flag set, compared without trimming.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.RachBilPodB.Tak_Nie_P && Strings.StrEquals(tableAMNKaSTra.RachBilPod, "B")) || ((parent.tableOpcje_raportowLink0.RachBilPodP.Tak_Nie_P && Strings.StrEquals(tableAMNKaSTra.RachBilPod, "P")) || (parent.tableOpcje_raportowLink0.RachBilPodO.Tak_Nie_P && Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")))));
        // Three pairs on the StopaUstBil and StopaUstPod booleans: each value alone, then whether
        // the two differ (Tak) or match (Nie).
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.StopaUstBilTak.Tak_Nie_P && tableAMNKaSTra.StopaUstBil) || (parent.tableOpcje_raportowLink0.StopaUstBilNie.Tak_Nie_P && !tableAMNKaSTra.StopaUstBil)) && ((parent.tableOpcje_raportowLink0.StopaUstPodTak.Tak_Nie_P && tableAMNKaSTra.StopaUstPod) || (parent.tableOpcje_raportowLink0.StopaUstPodNie.Tak_Nie_P && !tableAMNKaSTra.StopaUstPod)) && ((parent.tableOpcje_raportowLink0.StopaUstBilPodTak.Tak_Nie_P && (tableAMNKaSTra.StopaUstBil != tableAMNKaSTra.StopaUstPod)) || (parent.tableOpcje_raportowLink0.StopaUstBilPodNie.Tak_Nie_P && (tableAMNKaSTra.StopaUstBil == tableAMNKaSTra.StopaUstPod))));
        // Compares the StopaBil and StopaPod decimals: Tak keeps rows where they differ, Nie keeps
        // rows where they are equal.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.StopaProcBilPodTak.Tak_Nie_P && (tableAMNKaSTra.StopaBil != tableAMNKaSTra.StopaPod)) || (parent.tableOpcje_raportowLink0.StopaProcBilPodNie.Tak_Nie_P && (tableAMNKaSTra.StopaBil == tableAMNKaSTra.StopaPod))));
        // Same three-pair pattern as the StopaUst step, applied to BlokadaBil and BlokadaPod.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.BlokadaBilTak.Tak_Nie_P && tableAMNKaSTra.BlokadaBil) || (parent.tableOpcje_raportowLink0.BlokadaBilNie.Tak_Nie_P && !tableAMNKaSTra.BlokadaBil)) && ((parent.tableOpcje_raportowLink0.BlokadaPodTak.Tak_Nie_P && tableAMNKaSTra.BlokadaPod) || (parent.tableOpcje_raportowLink0.BlokadaPodNie.Tak_Nie_P && !tableAMNKaSTra.BlokadaPod)) && ((parent.tableOpcje_raportowLink0.BlokadaBilPodTak.Tak_Nie_P && (tableAMNKaSTra.BlokadaBil != tableAMNKaSTra.BlokadaPod)) || (parent.tableOpcje_raportowLink0.BlokadaBilPodNie.Tak_Nie_P && (tableAMNKaSTra.BlokadaBil == tableAMNKaSTra.BlokadaPod))));
        // Example: WspPodwBil 1.5 and WspPodwPod 1 pass only with WspPodwBil1Nie, WspPodwPod1Tak
        // and WspPodwBilPodTak set.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.WspPodwBil1Tak.Tak_Nie_P && (tableAMNKaSTra.WspPodwBil == ((decimal)1))) || (parent.tableOpcje_raportowLink0.WspPodwBil1Nie.Tak_Nie_P && (tableAMNKaSTra.WspPodwBil != ((decimal)1)))) && ((parent.tableOpcje_raportowLink0.WspPodwPod1Tak.Tak_Nie_P && (tableAMNKaSTra.WspPodwPod == ((decimal)1))) || (parent.tableOpcje_raportowLink0.WspPodwPod1Nie.Tak_Nie_P && (tableAMNKaSTra.WspPodwPod != ((decimal)1)))) && ((parent.tableOpcje_raportowLink0.WspPodwBilPodTak.Tak_Nie_P && (tableAMNKaSTra.WspPodwBil != tableAMNKaSTra.WspPodwPod)) || (parent.tableOpcje_raportowLink0.WspPodwBilPodNie.Tak_Nie_P && (tableAMNKaSTra.WspPodwBil == tableAMNKaSTra.WspPodwPod))));
        // WspSkupNskup is tested against exactly 1, and Sezon against the SezonowyTak and
        // SezonowyNie flags.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.WspSkupNkup1Tak.Tak_Nie_P && (tableAMNKaSTra.WspSkupNskup == ((decimal)1))) || (parent.tableOpcje_raportowLink0.WspSkupNkup1Nie.Tak_Nie_P && (tableAMNKaSTra.WspSkupNskup != ((decimal)1)))) && ((parent.tableOpcje_raportowLink0.SezonowyTak.Tak_Nie_P && tableAMNKaSTra.Sezon) || (parent.tableOpcje_raportowLink0.SezonowyNie.Tak_Nie_P && !tableAMNKaSTra.Sezon)));
        // CalkUmorz compares UmNarast with WPBrutto. For NKUP0, parent.parent.P_MiesRoczNarast
        // picks the amount: N uses AmBilNarast minus AmPodNarast, R uses AmNKUPRR, M uses
        // AmNKUPMM. Any other value fails both branches. Example: N, 100 minus 100 is 0, so the
        // row passes with NKUP0Tak.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.CalkUmorzTak.Tak_Nie_P && (tableAMNKaSTra.UmNarast >= tableAMNKaSTra.WPBrutto)) || (parent.tableOpcje_raportowLink0.CalkUmorzNie.Tak_Nie_P && (tableAMNKaSTra.UmNarast < tableAMNKaSTra.WPBrutto))) && ((parent.tableOpcje_raportowLink0.NKUP0Tak.Tak_Nie_P && ((((tableAMNKaSTra.AmBilNarast - tableAMNKaSTra.AmPodNarast) == ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "N")) || ((tableAMNKaSTra.AmNKUPRR == ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "R")) || ((tableAMNKaSTra.AmNKUPMM == ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "M")))) || (parent.tableOpcje_raportowLink0.NKUP0Nie.Tak_Nie_P && ((((tableAMNKaSTra.AmBilNarast - tableAMNKaSTra.AmPodNarast) != ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "N")) || ((tableAMNKaSTra.AmNKUPRR != ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "R")) || ((tableAMNKaSTra.AmNKUPMM != ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "M"))))));
        // RozchRR Tak needs WskRozchCa with WPRozOgMM equal to 0, and RozchRR Nie is its exact
        // negation. RozchMM Tak needs WskRozchCa with a nonzero WPRozOgMM, and the RozchMM Nie
        // conditional is its negation, true whenever WskRozchCa is false.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.RozchRRTak.Tak_Nie_P && (tableAMNKaSTra.WskRozchCa && (tableAMNKaSTra.WPRozOgMM == ((decimal)0)))) || (parent.tableOpcje_raportowLink0.RozchRRNie.Tak_Nie_P && (!tableAMNKaSTra.WskRozchCa || !(tableAMNKaSTra.WPRozOgMM == ((decimal)0))))) && ((parent.tableOpcje_raportowLink0.RozchMMTak.Tak_Nie_P && (tableAMNKaSTra.WskRozchCa && !(tableAMNKaSTra.WPRozOgMM == ((decimal)0)))) || (parent.tableOpcje_raportowLink0.RozchMMNie.Tak_Nie_P && (tableAMNKaSTra.WskRozchCa ? (tableAMNKaSTra.WPRozOgMM == ((decimal)0)) : true))));
        // && binds tighter than ||, so only the N term pairs its zero test with the mode check.
        // Each of R and M carries its own mode check. The Ulga pair at the end here always tests
        // UlgaInwNarast, whatever P_MiesRoczNarast holds.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.DotacjaTak.Tak_Nie_P && ((tableAMNKaSTra.DotacNKUPNarast != ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "N") || ((tableAMNKaSTra.DotacNKUPRR != ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "R")) || ((tableAMNKaSTra.DotacNKUPMM != ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "M")))) || (parent.tableOpcje_raportowLink0.DotacjaNie.Tak_Nie_P && ((tableAMNKaSTra.DotacNKUPNarast == ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "N") || ((tableAMNKaSTra.DotacNKUPRR == ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "R")) || ((tableAMNKaSTra.DotacNKUPMM == ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "M"))))) && ((parent.tableOpcje_raportowLink0.UlgaTak.Tak_Nie_P && (tableAMNKaSTra.UlgaInwNarast != ((decimal)0))) || (parent.tableOpcje_raportowLink0.UlgaNie.Tak_Nie_P && (tableAMNKaSTra.UlgaInwNarast == ((decimal)0)))));
        // Checks UlgaTak and UlgaNie again against the column chosen by P_MiesRoczNarast, so
        // together with the previous step a row under R with only UlgaTak set needs both
        // UlgaInwNarast and UlgaInwRR nonzero.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.UlgaTak.Tak_Nie_P && (((tableAMNKaSTra.UlgaInwNarast != ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "N")) || ((tableAMNKaSTra.UlgaInwRR != ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "R")) || ((tableAMNKaSTra.UlgaInwMM != ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "M")))) || (parent.tableOpcje_raportowLink0.UlgaNie.Tak_Nie_P && (((tableAMNKaSTra.UlgaInwNarast == ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "N")) || ((tableAMNKaSTra.UlgaInwRR == ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "R")) || ((tableAMNKaSTra.UlgaInwMM == ((decimal)0)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "M"))))));
        // R compares the RR sums and any other value, N included, compares the MM sums. Example:
        // UmBiezMM 40 plus UmKorMM 10 is 50, and AmBilBiezMM 50 plus AmBilKorMM 0 is 50, so the
        // row passes with UmAmTak.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.UmAmTak.Tak_Nie_P && (((tableAMNKaSTra.UmBiezRR + tableAMNKaSTra.UmKorRR) == (tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "R") || ((tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM) == (tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM)) && !Strings.StrEquals(parent.parent.P_MiesRoczNarast, "R"))) || (parent.tableOpcje_raportowLink0.UmAmNie.Tak_Nie_P && (((tableAMNKaSTra.UmBiezRR + tableAMNKaSTra.UmKorRR) != (tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR)) && Strings.StrEquals(parent.parent.P_MiesRoczNarast, "R") || ((tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM) != (tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM)) && !Strings.StrEquals(parent.parent.P_MiesRoczNarast, "R")))));
        // The counts are tested as greater than 0 or equal to 0, so a negative count fails both
        // branches of its pair.
        this.v_warunek = (v_warunek && ((parent.tableOpcje_raportowLink0.CzSklTak.Tak_Nie_P && (tableAMNKaSTra.IloCzSkl > 0L)) || (parent.tableOpcje_raportowLink0.CzSklNie.Tak_Nie_P && (tableAMNKaSTra.IloCzSkl == 0L))) && ((parent.tableOpcje_raportowLink0.WieleMPKTak.Tak_Nie_P && (tableAMNKaSTra.IloKontMPK > 0L)) || (parent.tableOpcje_raportowLink0.WieleMPKNie.Tak_Nie_P && (tableAMNKaSTra.IloKontMPK == 0L))));
        // Only passing rows reach LW, which is given this instance while tableAMNKaSTra still
        // holds the current row.
        if(v_warunek) {
            TaskLW = LW.Provide(this);
            TaskLW.Run();
        }
    }
    /// <summary>
    /// Runs after each row has been processed, so the current row is always finished before an Esc
    /// answer can stop the loop.
    /// </summary>
    void RowFinalize() {
        if(Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {
            ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            // Passes the current P_Esc into the question and stores Odpowiedz back into it, and
            // RowLoadData reads that flag before loading the next row.
            ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.P_Esc, false, true);
            parent.parent.P_Esc = ProgiTN_decyzja.Odpowiedz;
        }
    }
    /// <summary>
    /// Builds the query once per Run: mode, column list, table, filter, order, then parameter
    /// binding and InitSource on the data source.
    /// </summary>
    void InitDatabase() {
        executionControl.RestoreCurrentMode();
        tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,BlokadaBil,BlokadaPod,WspPodwBil,WspPodwPod,WspSkupNskup,Sezon,WPBrutto,UmNarast,AmNKUPRR,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,AmBilNarast,AmPodNarast,IloCzSkl,IloKontMPK,WskRozchCa,WPRozOgMM,AmNKUPMM,UmBiezRR,UmKorRR,UmBiezMM,UmKorMM,AmBilBiezRR,AmBilKorRR,AmBilBiezMM,AmBilKorMM");
        tableAMNKaSTra.CreateTable();
        // Rok and Miesiac must match exactly, and SyZak, SyStan and KRST are closed ranges. Each
        // bound guarded by an @...Option switch is skipped when that switch equals 1. DzEkspl has
        // only an optional lower bound and a fixed upper one, and WskWNP is bounded on both sides.
        tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND "+
                                              "((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND (("+
                                              "@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND "+
                                              "((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax)");
        // A custom sort from executionControl takes precedence; otherwise the table's key 1 is
        // used.
        tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
        DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
        if(DataSourcetableAMNKaSTra != null) {
            DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
            DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
            DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
            DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
            DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
            DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
            DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
            DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
            DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
            DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
            // Each optional lower bound first goes through Language.CondValue with a not-empty
            // test on its source field, and the date bound at 169 does the same with a test
            // against new DateTime(0).
            DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(!Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks,""), parent.parent.P_NrInw_od.S_Indeks)));
            DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
            DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik,""), parent.parent.P_GrMaj_od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik,""), parent.parent.P_RoMaj_od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik,""), parent.parent.P_SSGW_od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik,""), parent.parent.P_RodzDz_od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik,""), parent.parent.P_Typ_od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0),parent.parent.P_DzEkspl_od.Data)));
            DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
            // P_ST set gives a minimum of false, and P_WNP set gives a maximum of true. Both set
            // spans false to true; only P_ST gives false to false; only P_WNP gives true to true;
            // neither gives true to false.
            DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP((parent.parent.P_ST.Tak_Nie_P ? false : true)));
            DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP((parent.parent.P_WNP.Tak_Nie_P ? true : false)));
            // Called only after every parameter is bound, and skipped entirely when GetSource
            // returned null.
            DataSourcetableAMNKaSTra.InitSource();
        }
    }
    /// <summary>
    /// ExecutionControl must exist before InitDatabase, and stays on FormStack for the whole row
    /// loop.
    /// </summary>
    public virtual void Run() {
        executionControl = new ExecutionControl('Q', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        // RowLoadData both loads row RowNumber and decides whether the loop goes on, so a missing
        // row or a true P_Esc ends it.
        for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
            RowInitialize();
            RowFinalize();
            // Which writes run depends on the mode flags of executionControl and is checked again
            // for each row, after filtering and the Esc check.
            if (executionControl.IsCreateMode) tableAMNKaSTra.Insert();
            if (executionControl.IsUpdateMode) tableAMNKaSTra.Update();
            if (executionControl.IsDeleteMode) tableAMNKaSTra.Delete();
            // Gives the application a chance to handle pending events between rows.
            executionControl.ApplicationEvents();
        }
        // Child tasks are terminated before the control is taken off FormStack.
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }
    /// <summary>
    /// Reaches only the last LW and the last decision task, because each new one replaces the
    /// stored reference.
    /// </summary>
    public virtual void Terminate() {
        if(TaskLW != null) TaskLW.Terminate();
        if(ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
    }
    /// <summary>
    /// Forwards to the same two child references as Terminate, skipping any that were never
    /// created.
    /// </summary>
    public virtual void CloseForm() {
        if(TaskLW != null) TaskLW.CloseForm();
        if(ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
    }
    /// <summary>
    /// Keys stay disabled while the row loads. CurrentDataRow is set even when loading fails, and
    /// both branches reset dirty state and re-enable keys before returning.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
        executionControl.DisableKeys = true;
        var LoadingSuccessful = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if(LoadingSuccessful && !parent.parent.P_Esc) {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        } else {
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
    }
    /// <summary>
    /// Outside create mode this reads row RowNumber and returns false only when the source is null
    /// or the row is absent. In create mode it fills defaults and always returns true, so Run's
    /// loop then ends only through P_Esc.
    /// </summary>
    bool DataInitialize(int RowNumber) {
        if(!executionControl.IsCreateMode) {
            // Clears the identity first, so a failed read does not leave the previous row's
            // identity behind.
            tableAMNKaSTra.ResetIdentity();
            if(DataSourcetableAMNKaSTra == null) return false;
            if(!DataSourcetableAMNKaSTra.HasRow(RowNumber)) return false;
            var DataRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
            // Identity is read before the columns, which follow in the same order used in
            // RegisterFields and SetFields.
            tableAMNKaSTra.ReadIdentity(DataRow);
            tableAMNKaSTra.ReadRok(DataRow);
            tableAMNKaSTra.ReadMiesiac(DataRow);
            tableAMNKaSTra.ReadSyZak(DataRow);
            tableAMNKaSTra.ReadSyStan(DataRow);
            tableAMNKaSTra.ReadKRST(DataRow);
            tableAMNKaSTra.ReadNrInw(DataRow);
            tableAMNKaSTra.ReadSyGrRoMaj(DataRow);
            tableAMNKaSTra.ReadSyRoMaj(DataRow);
            tableAMNKaSTra.ReadSyGoWy(DataRow);
            tableAMNKaSTra.ReadSyRodzDz(DataRow);
            tableAMNKaSTra.ReadSyTyp(DataRow);
            tableAMNKaSTra.ReadDzEkspl(DataRow);
            tableAMNKaSTra.ReadWskWNP(DataRow);
            tableAMNKaSTra.ReadSyGrWNP(DataRow);
            tableAMNKaSTra.ReadLiczUmAm(DataRow);
            tableAMNKaSTra.ReadRachBilPod(DataRow);
            tableAMNKaSTra.ReadMetodaBil(DataRow);
            tableAMNKaSTra.ReadMetodaPod(DataRow);
            tableAMNKaSTra.ReadStopaUstBil(DataRow);
            tableAMNKaSTra.ReadStopaUstPod(DataRow);
            tableAMNKaSTra.ReadStopaBil(DataRow);
            tableAMNKaSTra.ReadStopaPod(DataRow);
            tableAMNKaSTra.ReadBlokadaBil(DataRow);
            tableAMNKaSTra.ReadBlokadaPod(DataRow);
            tableAMNKaSTra.ReadWspPodwBil(DataRow);
            tableAMNKaSTra.ReadWspPodwPod(DataRow);
            tableAMNKaSTra.ReadWspSkupNskup(DataRow);
            tableAMNKaSTra.ReadSezon(DataRow);
            tableAMNKaSTra.ReadWPBrutto(DataRow);
            tableAMNKaSTra.ReadUmNarast(DataRow);
            tableAMNKaSTra.ReadAmNKUPRR(DataRow);
            tableAMNKaSTra.ReadDotacNKUPNarast(DataRow);
            tableAMNKaSTra.ReadDotacNKUPRR(DataRow);
            tableAMNKaSTra.ReadDotacNKUPMM(DataRow);
            tableAMNKaSTra.ReadUlgaInwNarast(DataRow);
            tableAMNKaSTra.ReadUlgaInwRR(DataRow);
            tableAMNKaSTra.ReadUlgaInwMM(DataRow);
            tableAMNKaSTra.ReadAmBilNarast(DataRow);
            tableAMNKaSTra.ReadAmPodNarast(DataRow);
            tableAMNKaSTra.ReadIloCzSkl(DataRow);
            tableAMNKaSTra.ReadIloKontMPK(DataRow);
            tableAMNKaSTra.ReadWskRozchCa(DataRow);
            tableAMNKaSTra.ReadWPRozOgMM(DataRow);
            tableAMNKaSTra.ReadAmNKUPMM(DataRow);
            tableAMNKaSTra.ReadUmBiezRR(DataRow);
            tableAMNKaSTra.ReadUmKorRR(DataRow);
            tableAMNKaSTra.ReadUmBiezMM(DataRow);
            tableAMNKaSTra.ReadUmKorMM(DataRow);
            tableAMNKaSTra.ReadAmBilBiezRR(DataRow);
            tableAMNKaSTra.ReadAmBilKorRR(DataRow);
            tableAMNKaSTra.ReadAmBilBiezMM(DataRow);
            tableAMNKaSTra.ReadAmBilKorMM(DataRow);
        } else {
            // Create mode: strings become empty, numbers 0, booleans false and DzEkspl
            // Dates.InitialDate.
            tableAMNKaSTra.ResetIdentity();
            tableAMNKaSTra.Rok = ((long)0);
            tableAMNKaSTra.Miesiac = ((long)0);
            tableAMNKaSTra.SyZak = ((long)0);
            tableAMNKaSTra.SyStan = ((long)0);
            tableAMNKaSTra.KRST = ((long)0);
            tableAMNKaSTra.NrInw = "";
            tableAMNKaSTra.SyGrRoMaj = "";
            tableAMNKaSTra.SyRoMaj = "";
            tableAMNKaSTra.SyGoWy = "";
            tableAMNKaSTra.SyRodzDz = "";
            tableAMNKaSTra.SyTyp = "";
            tableAMNKaSTra.DzEkspl = Dates.InitialDate;
            tableAMNKaSTra.WskWNP = false;
            tableAMNKaSTra.SyGrWNP = "";
            tableAMNKaSTra.LiczUmAm = "";
            tableAMNKaSTra.RachBilPod = "";
            tableAMNKaSTra.MetodaBil = "";
            tableAMNKaSTra.MetodaPod = "";
            tableAMNKaSTra.StopaUstBil = false;
            tableAMNKaSTra.StopaUstPod = false;
            tableAMNKaSTra.StopaBil = ((decimal)0);
            tableAMNKaSTra.StopaPod = ((decimal)0);
            tableAMNKaSTra.BlokadaBil = false;
            tableAMNKaSTra.BlokadaPod = false;
            tableAMNKaSTra.WspPodwBil = ((decimal)0);
            tableAMNKaSTra.WspPodwPod = ((decimal)0);
            tableAMNKaSTra.WspSkupNskup = ((decimal)0);
            tableAMNKaSTra.Sezon = false;
            tableAMNKaSTra.WPBrutto = ((decimal)0);
            tableAMNKaSTra.UmNarast = ((decimal)0);
            tableAMNKaSTra.AmNKUPRR = ((decimal)0);
            tableAMNKaSTra.DotacNKUPNarast = ((decimal)0);
            tableAMNKaSTra.DotacNKUPRR = ((decimal)0);
            tableAMNKaSTra.DotacNKUPMM = ((decimal)0);
            tableAMNKaSTra.UlgaInwNarast = ((decimal)0);
            tableAMNKaSTra.UlgaInwRR = ((decimal)0);
            tableAMNKaSTra.UlgaInwMM = ((decimal)0);
            tableAMNKaSTra.AmBilNarast = ((decimal)0);
            tableAMNKaSTra.AmPodNarast = ((decimal)0);
            tableAMNKaSTra.IloCzSkl = ((long)0);
            tableAMNKaSTra.IloKontMPK = ((long)0);
            tableAMNKaSTra.WskRozchCa = false;
            tableAMNKaSTra.WPRozOgMM = ((decimal)0);
            tableAMNKaSTra.AmNKUPMM = ((decimal)0);
            tableAMNKaSTra.UmBiezRR = ((decimal)0);
            tableAMNKaSTra.UmKorRR = ((decimal)0);
            tableAMNKaSTra.UmBiezMM = ((decimal)0);
            tableAMNKaSTra.UmKorMM = ((decimal)0);
            tableAMNKaSTra.AmBilBiezRR = ((decimal)0);
            tableAMNKaSTra.AmBilKorRR = ((decimal)0);
            tableAMNKaSTra.AmBilBiezMM = ((decimal)0);
            tableAMNKaSTra.AmBilKorMM = ((decimal)0);
        }
        return true;
    }
    /// <summary>
    /// Forwards the key to both children when present, ignores their results, and always returns
    /// false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
        if(TaskLW != null) TaskLW.ProcessKeys(sendKeyBack);
        if(ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        return false;
    }
}
}
