/*
 * Detaches this form from the update events of the table object tableAMNKaSTra, of many separate
 * value objects (dates, periods, KRST levels, gross values and the AMB, AMP and AMN amounts) and
 * of two delegate-typed members, so that later changes in those objects no longer call back into
 * the form. Most subscriptions point at BindControls, while four fields of tableAMNKaSTra use
 * their own Update_ handlers instead. Each line is an independent `-=` with no shared state
 * between them beyond the objects they touch. For a removal to take effect, the event must hold a
 * delegate built from the same method on this same form instance.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    using System.Drawing.Printing;
    using System.Windows.Forms;


    public partial class Wydruk : Form
    {
        /// <summary>
        /// Works through a flat list of `-=` statements. Each statement turns the method group into
        /// a delegate whose target is this form, and delegate equality, which compares target and
        /// method, finds the matching entry. If BindControls was attached twice to one event, one
        /// `-=` removes only the most recently added copy, so that event still fires BindControls
        /// once. Each object reached by a dot must be non-null here, or the statement throws
        /// NullReferenceException and every removal after it is skipped.
        /// </summary>
        void UnregisterUpdateHandlers()
	    		{
	    			// Rok and Miesiac on the table both lead to BindControls, so a change to
	    			// either refreshes the whole binding. Removing a handler that is not attached
	    			// leaves the event unchanged and does not throw, so calling this method a
	    			// second time has no further effect.
	    			tableAMNKaSTra.eventUpdate_Rok -= BindControls;
	    			tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
	    			// KRST, NrInw, SyZak and SyStan on tableAMNKaSTra each have a field-specific
	    			// handler. These four lines must name those exact methods. Writing
	    			// BindControls here would match nothing, and the Update_ handlers would stay
	    			// attached and keep firing after this method returns.
	    			tableAMNKaSTra.eventUpdate_KRST -= Update_KRSTTableAMNKaSTra;
	    			tableAMNKaSTra.eventUpdate_NrInw -= Update_NrInwTableAMNKaSTra;
	    			tableAMNKaSTra.eventUpdate_SyZak -= Update_SyZakTableAMNKaSTra;
	    			tableAMNKaSTra.eventUpdate_SyStan -= Update_SyStanTableAMNKaSTra;
	    			// From here to the end of the table's own fields, every event goes back to
	    			// BindControls. The method's result does not depend on the order of the lines.
	    			// Each event keeps its own invocation list, and removing from one does not
	    			// change any other.
	    			tableAMNKaSTra.eventUpdate_SyRoMaj -= BindControls;
	    			tableAMNKaSTra.eventUpdate_SyGoWy -= BindControls;
	    			tableAMNKaSTra.eventUpdate_Nazwa -= BindControls;
	    			tableAMNKaSTra.eventUpdate_StopaBil -= BindControls;
	    			tableAMNKaSTra.eventUpdate_StopaPod -= BindControls;
	    			tableAMNKaSTra.eventUpdate_WspPodwBil -= BindControls;
	    			tableAMNKaSTra.eventUpdate_WspPodwPod -= BindControls;
	    			tableAMNKaSTra.eventUpdate_MetodaBil -= BindControls;
	    			tableAMNKaSTra.eventUpdate_MetodaPod -= BindControls;
	    			tableAMNKaSTra.eventUpdate_RachBilPod -= BindControls;
	    			tableAMNKaSTra.eventUpdate_Sezon -= BindControls;
	    			tableAMNKaSTra.eventUpdate_WskRozchCa -= BindControls;
	    			tableAMNKaSTra.eventUpdate_WskWNP -= BindControls;
	    			tableAMNKaSTra.eventUpdate_UlgaInwNarast -= BindControls;
	    			tableAMNKaSTra.eventUpdate_DzEkspl -= BindControls;
	    			tableAMNKaSTra.eventUpdate_WspSkupNskup -= BindControls;
	    			// v_DATA, v_MIESIAC and v_ROK are objects separate from tableAMNKaSTra. Some
	    			// of their event names match events on the table, such as eventUpdate_Rok and
	    			// eventUpdate_Miesiac, but the handlers sit on different instances and each
	    			// one has to be removed on its own.
	    			v_DATA.eventUpdate_Data -= BindControls;
	    			v_MIESIAC.eventUpdate_Miesiac -= BindControls;
	    			v_ROK.eventUpdate_Rok -= BindControls;
	    			// v_DATA_DO exposes the same eventUpdate_Data as v_DATA. It is a separate
	    			// object with its own subscriber list, so detaching v_DATA leaves v_DATA_DO
	    			// firing until this line runs.
	    			v_DATA_DO.eventUpdate_Data -= BindControls;
	    			v_KRST_999.eventUpdate_KRST -= BindControls;
	    			v_KRST_99.eventUpdate_KRST -= BindControls;
	    			// handlerUpdate_v_KRST_9 is assigned with -= directly rather than reached
	    			// through an object, so it is a delegate-typed member of this class. Removing
	    			// from a null delegate leaves it null and does not throw.
	    			handlerUpdate_v_KRST_9 -= BindControls;
	    			// Event names vary by object type: eventUpdate_Konto_anal_ here and
	    			// eventUpdate_SY_zakladu_Z on the next line. Each statement has to name the
	    			// event that the object actually exposes, because the member is resolved on
	    			// that object's type.
	    			v_SyStan.eventUpdate_Konto_anal_ -= BindControls;
	    			v_SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
	    			// This line returns to tableAMNKaSTra after the lines for the separate value
	    			// objects. Placing it here rather than with the table's other fields makes no
	    			// difference, since each removal stands alone.
	    			tableAMNKaSTra.eventUpdate_WPBrutto -= BindControls;
	    			// The gross-value objects come in six variants: _999, _99, _9, _SyStan, _SyZak
	    			// and _Ogolem, with no unsuffixed object. All of them use the same
	    			// eventUpdate_wartosc member name, so a change in any one of them, including
	    			// the _Ogolem one, leads to the same BindControls refresh.
	    			v_Brutto_999.eventUpdate_wartosc -= BindControls;
	    			v_Brutto_99.eventUpdate_wartosc -= BindControls;
	    			v_Brutto_9.eventUpdate_wartosc -= BindControls;
	    			v_Brutto_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_Brutto_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_Brutto_Ogolem.eventUpdate_wartosc -= BindControls;
	    			// The AMB blocks follow a fixed pattern for each period 01 to 12. Each block
	    			// has seven objects: unsuffixed, _999, _99, _9, _SyStan, _SyZak and _Ogolem.
	    			// Adding or removing a variant means changing all thirteen AMB blocks, since
	    			// no loop or collection drives these lines.
	    			v_AMB_01.eventUpdate_wartosc -= BindControls;
	    			v_AMB_01_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_01_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_01_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_01_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_01_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_01_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_02.eventUpdate_wartosc -= BindControls;
	    			v_AMB_02_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_02_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_02_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_02_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_02_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_02_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_03.eventUpdate_wartosc -= BindControls;
	    			v_AMB_03_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_03_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_03_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_03_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_03_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_03_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_04.eventUpdate_wartosc -= BindControls;
	    			v_AMB_04_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_04_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_04_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_04_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_04_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_04_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_05.eventUpdate_wartosc -= BindControls;
	    			v_AMB_05_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_05_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_05_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_05_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_05_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_05_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_06.eventUpdate_wartosc -= BindControls;
	    			v_AMB_06_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_06_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_06_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_06_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_06_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_06_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_07.eventUpdate_wartosc -= BindControls;
	    			v_AMB_07_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_07_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_07_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_07_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_07_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_07_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_08.eventUpdate_wartosc -= BindControls;
	    			v_AMB_08_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_08_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_08_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_08_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_08_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_08_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_09.eventUpdate_wartosc -= BindControls;
	    			v_AMB_09_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_09_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_09_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_09_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_09_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_09_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_10.eventUpdate_wartosc -= BindControls;
	    			v_AMB_10_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_10_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_10_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_10_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_10_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_10_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_11.eventUpdate_wartosc -= BindControls;
	    			v_AMB_11_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_11_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_11_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_11_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_11_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_11_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMB_12.eventUpdate_wartosc -= BindControls;
	    			v_AMB_12_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_12_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_12_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_12_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_12_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_12_Ogolem.eventUpdate_wartosc -= BindControls;
	    			// The RR block completes the AMB series with the same seven suffixes as the
	    			// monthly blocks 01 to 12. The lines for the unsuffixed, _999 and _Ogolem
	    			// objects are three separate removals and do not affect one another.
	    			v_AMB_RR.eventUpdate_wartosc -= BindControls;
	    			v_AMB_RR_999.eventUpdate_wartosc -= BindControls;
	    			v_AMB_RR_99.eventUpdate_wartosc -= BindControls;
	    			v_AMB_RR_9.eventUpdate_wartosc -= BindControls;
	    			v_AMB_RR_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMB_RR_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMB_RR_Ogolem.eventUpdate_wartosc -= BindControls;
	    			// The AMP series repeats the AMB layout exactly: periods 01 to 12 and then RR,
	    			// each with the same seven variants, and all of them detach BindControls from
	    			// eventUpdate_wartosc.
	    			v_AMP_01.eventUpdate_wartosc -= BindControls;
	    			v_AMP_01_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_01_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_01_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_01_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_01_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_01_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_02.eventUpdate_wartosc -= BindControls;
	    			v_AMP_02_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_02_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_02_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_02_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_02_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_02_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_03.eventUpdate_wartosc -= BindControls;
	    			v_AMP_03_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_03_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_03_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_03_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_03_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_03_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_04.eventUpdate_wartosc -= BindControls;
	    			v_AMP_04_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_04_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_04_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_04_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_04_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_04_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_05.eventUpdate_wartosc -= BindControls;
	    			v_AMP_05_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_05_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_05_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_05_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_05_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_05_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_06.eventUpdate_wartosc -= BindControls;
	    			v_AMP_06_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_06_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_06_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_06_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_06_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_06_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_07.eventUpdate_wartosc -= BindControls;
	    			v_AMP_07_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_07_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_07_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_07_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_07_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_07_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_08.eventUpdate_wartosc -= BindControls;
	    			v_AMP_08_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_08_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_08_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_08_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_08_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_08_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_09.eventUpdate_wartosc -= BindControls;
	    			v_AMP_09_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_09_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_09_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_09_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_09_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_09_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_10.eventUpdate_wartosc -= BindControls;
	    			v_AMP_10_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_10_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_10_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_10_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_10_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_10_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_11.eventUpdate_wartosc -= BindControls;
	    			v_AMP_11_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_11_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_11_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_11_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_11_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_11_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_12.eventUpdate_wartosc -= BindControls;
	    			v_AMP_12_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_12_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_12_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_12_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_12_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_12_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMP_RR.eventUpdate_wartosc -= BindControls;
	    			v_AMP_RR_999.eventUpdate_wartosc -= BindControls;
	    			v_AMP_RR_99.eventUpdate_wartosc -= BindControls;
	    			v_AMP_RR_9.eventUpdate_wartosc -= BindControls;
	    			v_AMP_RR_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMP_RR_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMP_RR_Ogolem.eventUpdate_wartosc -= BindControls;
	    			// The AMN series is the third copy of the same layout. Its blocks run from 01
	    			// to 12 and end with RR at the end of the series, each again with seven
	    			// variants and the same event and handler as the AMB and AMP series.
	    			v_AMN_01.eventUpdate_wartosc -= BindControls;
	    			v_AMN_01_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_01_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_01_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_01_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_01_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_01_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_02.eventUpdate_wartosc -= BindControls;
	    			v_AMN_02_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_02_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_02_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_02_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_02_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_02_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_03.eventUpdate_wartosc -= BindControls;
	    			v_AMN_03_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_03_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_03_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_03_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_03_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_03_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_04.eventUpdate_wartosc -= BindControls;
	    			v_AMN_04_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_04_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_04_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_04_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_04_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_04_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_05.eventUpdate_wartosc -= BindControls;
	    			v_AMN_05_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_05_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_05_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_05_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_05_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_05_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_06.eventUpdate_wartosc -= BindControls;
	    			v_AMN_06_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_06_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_06_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_06_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_06_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_06_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_07.eventUpdate_wartosc -= BindControls;
	    			v_AMN_07_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_07_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_07_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_07_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_07_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_07_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_08.eventUpdate_wartosc -= BindControls;
	    			v_AMN_08_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_08_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_08_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_08_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_08_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_08_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_09.eventUpdate_wartosc -= BindControls;
	    			v_AMN_09_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_09_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_09_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_09_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_09_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_09_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_10.eventUpdate_wartosc -= BindControls;
	    			v_AMN_10_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_10_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_10_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_10_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_10_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_10_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_11.eventUpdate_wartosc -= BindControls;
	    			v_AMN_11_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_11_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_11_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_11_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_11_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_11_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_12.eventUpdate_wartosc -= BindControls;
	    			v_AMN_12_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_12_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_12_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_12_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_12_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_12_Ogolem.eventUpdate_wartosc -= BindControls;
	    			v_AMN_RR.eventUpdate_wartosc -= BindControls;
	    			v_AMN_RR_999.eventUpdate_wartosc -= BindControls;
	    			v_AMN_RR_99.eventUpdate_wartosc -= BindControls;
	    			v_AMN_RR_9.eventUpdate_wartosc -= BindControls;
	    			v_AMN_RR_SyStan.eventUpdate_wartosc -= BindControls;
	    			v_AMN_RR_SyZak.eventUpdate_wartosc -= BindControls;
	    			v_AMN_RR_Ogolem.eventUpdate_wartosc -= BindControls;
	    			// handlerUpdate_v_jest_w_opcji is another delegate-typed member, like
	    			// handlerUpdate_v_KRST_9, and is handled the same way. It is null-tolerant, so
	    			// an unset value is not an error here.
	    			handlerUpdate_v_jest_w_opcji -= BindControls;
	    			// This uses a chained access. Both tableROB_OpcjeLink356 and its KRST or NrInw
	    			// member must be non-null, and the removal targets the event of that nested
	    			// object, not any event on tableROB_OpcjeLink356 itself.
	    			tableROB_OpcjeLink356.KRST.eventUpdate_KRST -= BindControls;
	    			tableROB_OpcjeLink356.NrInw.eventUpdate_S_Indeks -= BindControls;
	    			// v_MetBil and v_MetPod share the event name eventUpdate_S_Metoda_amortyzacji
	    			// but are distinct objects. Each needs its own removal for BindControls to
	    			// stop firing on both.
	    			v_MetBil.eventUpdate_S_Metoda_amortyzacji -= BindControls;
	    			v_MetPod.eventUpdate_S_Metoda_amortyzacji -= BindControls;
	    			vSyZakOld.eventUpdate_SY_zakladu_Z -= BindControls;
	    		}
    }
}
