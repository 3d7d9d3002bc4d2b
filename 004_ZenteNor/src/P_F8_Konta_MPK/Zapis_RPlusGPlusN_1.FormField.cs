/*
 * Keeps the v_konto_jest flag and the tableDefKontMPKLink1 record for this form and exposes both
 * through a FieldStack by name. The flag's setter acts only on a real change: it marks the flag
 * dirty and calls every handler attached through eventUpdate_v_konto_jest. After each load,
 * RowLoadData calls ResetDirty, which clears the flag's mark and the record's dirty state
 * together. RegisterFields must run before any lookup by name, and both constructors ensure that.
 */
using System;
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.P_F8_Konta_MPK
{
    public partial class Zapis_RPlusGPlusN_1
    {
        /// <summary>
        /// The single format used by both text conversions of the flag.
        /// </summary>
        private const string format_v_konto_jest = "X";

        /*
         +---------------------------------------------------------------------------+
         | Tu zadeklarowane są zmienne globalne. Zmienne te są dostępne w obrębie    |
         | jednego formatu. Istnieją dodatkowe zmienne, dostępne w obrębie spawelu.  |
         +---------------------------------------------------------------------------+
        */

        private EventHandler handlerUpdate_v_konto_jest;

        /// <summary>
        /// Raw value behind v_konto_jest. The FieldStack's third delegate writes here directly,
        /// bypassing the dirty mark and the update event.
        /// </summary>
        public Boolean field_v_konto_jest;
        /// <summary>
        /// True after a setter call that changed the value, until the next ResetDirty. FieldStack
        /// reads it through the last delegate.
        /// </summary>
        public Boolean isDirty_v_konto_jest = false;

	/*
         +---------------------------------------------------------------------------+
         | v_konto_jest - Logic                                                      |
         +---------------------------------------------------------------------------+
        */

        public virtual string Formatv_konto_jest
                {
                    get
                        {
                            return format_v_konto_jest;
                        }
                }
        public virtual Boolean v_konto_jest
                {
                    get
                        {
                            return field_v_konto_jest;
                        }
                    set
                        {
                            // An unchanged value returns at once, so repeated assignments of the
                            // same value neither mark the flag dirty nor notify subscribers.
                            if (field_v_konto_jest != value)
                                {
                                    field_v_konto_jest = value;
                                    isDirty_v_konto_jest = true;
                            // Handlers receive this form as sender and null args; nothing is
                            // raised when no handler is attached.
                            if (handlerUpdate_v_konto_jest != null) handlerUpdate_v_konto_jest(this,null);  // Register Observer
                                }
                    	}
                }
        public virtual String v_konto_jest_String
                {
                    set
                        {
                            // Parsing uses format_v_konto_jest and assigns through the
                            // v_konto_jest setter, so the dirty mark and event apply to text input
                            // too.
                            v_konto_jest = Language.ValBool (value,format_v_konto_jest);
                        }
                    get
                        {
                            // Formats the current value with the same format, so text written back
                            // through the setter parses with matching rules.
                            return Language.Str (v_konto_jest, format_v_konto_jest);
                        }
        	}
   /*
         +---------------------------------------------------------------------------+
         | EventHandler - change on field                 [KMP_ORIGINAL_CODE]        |
         +---------------------------------------------------------------------------+
        */

        public event System.EventHandler eventUpdate_v_konto_jest
                {
                    // Synchronized accessors lock this instance, so concurrent subscriptions to
                    // one form do not interleave.
                    [MethodImpl(MethodImplOptions.Synchronized)]
                    add
                        {
                            handlerUpdate_v_konto_jest += value;
                        }
                    [MethodImpl(MethodImplOptions.Synchronized)]
                    remove
                        {
                            handlerUpdate_v_konto_jest -= value;
                        }
                }


        /*
         +---------------------------------------------------------------------------+
         | Tu następuje deklaracja pól struktury pracy ekranu. Identyfikator ekranu  |
         | wykorzystuje prefiks nazwy zmiennej ("v_" lub "x_" jeśli w Callout).      |
         +---------------------------------------------------------------------------+
        */

	public FieldStack reflect;
	/// <summary>
	/// Initialised before either constructor body runs, so RegisterFields can register its columns.
	/// </summary>
	public RalsaDex.TableDefKontMPK tableDefKontMPKLink1 = new RalsaDex.TableDefKontMPK();
        private void RegisterFields()
                {
                    // Each call builds a new FieldStack. The flag is registered under "v-konto
                    // jest" with a getter, a notifying setter, a raw setter and a dirty getter.
                    reflect = new FieldStack (this, false);
                                                                                                                                             //                       Force method
                    reflect.Register("v-konto jest",null, typeof(Boolean),() => v_konto_jest , val => v_konto_jest = (Boolean)val , val => field_v_konto_jest = (Boolean)val, () => isDirty_v_konto_jest);
                    // Registration order follows the SetFields list in InitDatabase: RokS, GrNum
                    // and NrDok first, then the date, NrKol and the remaining columns.
                    tableDefKontMPKLink1.RegisterRokS(reflect);
                    tableDefKontMPKLink1.RegisterGrNum(reflect);
                    tableDefKontMPKLink1.RegisterNrDok(reflect);
                    tableDefKontMPKLink1.RegisterRok(reflect);
                    tableDefKontMPKLink1.RegisterMies(reflect);
                    tableDefKontMPKLink1.RegisterNrKol(reflect);
                    tableDefKontMPKLink1.RegisterKRST(reflect);
                    tableDefKontMPKLink1.RegisterNrInw(reflect);
                    tableDefKontMPKLink1.RegisterMPKSKUP(reflect);
                    tableDefKontMPKLink1.RegisterMPKNSKUP(reflect);
                    tableDefKontMPKLink1.RegisterUdzialProcent(reflect);



                }
        /*
         +---------------------------------------------------------------------------+
         | Zerowanie właściwości isDirty.                                            |
         +---------------------------------------------------------------------------+
        */
        private void ResetDirty()
                {
				// Called after every load in RowLoadData, so values set during the lookup are not
				// reported as dirty.
				isDirty_v_konto_jest = false;
				  tableDefKontMPKLink1.ResetDirty();
			}
    }
}
