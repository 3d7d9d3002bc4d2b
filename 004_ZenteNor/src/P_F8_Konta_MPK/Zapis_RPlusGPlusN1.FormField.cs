/*
 * Holds the form's v_konto_jest flag and the tableDefKontMPKLink1 record, and registers both with
 * a FieldStack so they can be reached by name. The flag's setter marks it dirty and notifies
 * eventUpdate_v_konto_jest subscribers only when the value actually changes. ResetDirty clears
 * that mark together with the record's own dirty state, and RowLoadData calls it after every load.
 */
using System;
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.P_F8_Konta_MPK
{
    public partial class Zapis_RPlusMPlusKRSTPlusInwPlusnr_1
    {
        /// <summary>
        /// The format passed to Language.ValBool and Language.Str for every text conversion of the
        /// flag.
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
        /// Backing value for the flag. Writing it directly, as the third Register delegate does,
        /// skips both the dirty mark and the change event.
        /// </summary>
        public Boolean field_v_konto_jest;
        /// <summary>
        /// Set by the property setter on a real change and cleared by ResetDirty. FieldStack reads
        /// it through the last Register delegate.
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
                // Assigning the current value does nothing: no dirty mark and no event.
                if (field_v_konto_jest != value)
                {
                    field_v_konto_jest = value;
                    isDirty_v_konto_jest = true;
                    // Subscribers get this form as sender and null event args, so handlers must
                    // not rely on EventArgs.
                    if (handlerUpdate_v_konto_jest != null) handlerUpdate_v_konto_jest(this,null);  // Register Observer
                }
            }
        }
        public virtual String v_konto_jest_String
        {
            set
            {
                // Text is parsed with the flag's format and goes through the v_konto_jest setter,
                // so a change made as text also raises the event.
                v_konto_jest = Language.ValBool (value,format_v_konto_jest);
            }
            get
            {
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
            // Synchronized locks on this instance, so adding and removing handlers on the same
            // form happen one at a time.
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
        /// The field initializer runs before either constructor body, so the record exists when
        /// RegisterFields uses it.
        /// </summary>
        public RalsaDex.TableDefKontMPK tableDefKontMPKLink1 = new RalsaDex.TableDefKontMPK();
        private void RegisterFields()
        {
            // Called from both constructors. The flag is registered as "v-konto jest" with a
            // getter, a notifying setter, a raw setter and a dirty getter.
            reflect = new FieldStack (this, false);
            //                       Force method
            reflect.Register("v-konto jest",null, typeof(Boolean),() => v_konto_jest , val => v_konto_jest = (Boolean)val , val => field_v_konto_jest = (Boolean)val, () => isDirty_v_konto_jest);
            // Table fields are registered in the same order as the SetFields list and the Read
            // calls in the data code.
            tableDefKontMPKLink1.RegisterRok(reflect);
            tableDefKontMPKLink1.RegisterMies(reflect);
            tableDefKontMPKLink1.RegisterKRST(reflect);
            tableDefKontMPKLink1.RegisterNrInw(reflect);
            tableDefKontMPKLink1.RegisterNrKol(reflect);
            tableDefKontMPKLink1.RegisterMPKSKUP(reflect);
            tableDefKontMPKLink1.RegisterMPKNSKUP(reflect);
            tableDefKontMPKLink1.RegisterUdzialProcent(reflect);
            tableDefKontMPKLink1.RegisterRokS(reflect);
            tableDefKontMPKLink1.RegisterGrNum(reflect);
            tableDefKontMPKLink1.RegisterNrDok(reflect);



        }
        /*
         +---------------------------------------------------------------------------+
         | Zerowanie właściwości isDirty.                                            |
         +---------------------------------------------------------------------------+
        */
        private void ResetDirty()
        {
            // Clears both the flag's dirty mark and the record's, so fields filled during a load
            // start clean.
            isDirty_v_konto_jest = false;
            tableDefKontMPKLink1.ResetDirty();
        }
    }
}
