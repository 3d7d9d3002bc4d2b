/*
 * Runs a single screen-level program from start to finish. First it calls a fixed series of helper
 * programs that fill in the period, year and option values. Then it loops over rows, starting a
 * fresh list-handling task for each one. The loop stops when the modification flag is off or Esc
 * is polled, and a closing helper runs before everything is torn down. Each value lives in a typed
 * public field behind a property; the setter writes only on a real change, then sets a dirty flag
 * and raises an update event. RegisterFields exposes every field by name through the FieldStack in
 * reflect, and RowLoadData clears all dirty flags after each row load.
 */
using System;
using System.Collections.Generic;

namespace ZenteNor.KontaMPK
{
    /// <summary>
    /// Implements IKontaMPK. The parent field holds whatever control was passed to the one-argument
    /// constructor, and the child tasks and helper programs are all created with this instance as
    /// their owner.
    /// </summary>
    public class KontaMPK : ZenteNor.AllPrograms.IKontaMPK
    {
        /* Deklaracja klasy CALSALOR */
        private const string format_RET_Rok = "####";
        /// <summary>
        /// Format masks, one per field. The same mask is passed to every Language call for its
        /// field: ZeroStr in the string setters and initializers, Str in the string getters, and
        /// ValInt or ValBool in the string setters.
        /// </summary>
        private const string format_RET_KontoMPK = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_P_CzySlownik = "X";
        private const string format_v0_Modyfikacja = "X";
        private const string format_v0_Rok = "####";
        private const string format_v0_KontoMPK = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v0_Nazwa = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v0_Klucz = "#";
        private const string format_v_OkresO = "####";
        private const string format_vJestFK = "X";
        /// <summary>
        /// Created anew at the start of each Run and pushed onto FormStack, then removed at the end
        /// of Run. It stays null until Run is called, so RowLoadData must not be called before Run.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, which both constructors call, so every instance has all ten
        /// fields registered before any Run.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Each value has a public raw field plus an isDirty flag. Writing the field directly, as
        /// the parameterised Run and the FieldStack raw setters do, bypasses both the dirty flag
        /// and the update event.
        /// </summary>
        public int field_RET_Rok = 0;
        public bool isDirty_RET_Rok;
        /// <summary>
        /// String fields start as ZeroStr of an empty string with their mask. This is the same
        /// normalisation the setters apply, so the first setter comparison is between like-formed
        /// values.
        /// </summary>
        public string field_RET_KontoMPK = KMPRuntime.Lang.Language.ZeroStr("", KontaMPK.format_RET_KontoMPK);
        public bool isDirty_RET_KontoMPK;
        public bool field_P_CzySlownik = false;
        public bool isDirty_P_CzySlownik;
        public bool field_v0_Modyfikacja = false;
        public bool isDirty_v0_Modyfikacja;
        public int field_v0_Rok = 0;
        public bool isDirty_v0_Rok;
        public string field_v0_KontoMPK = KMPRuntime.Lang.Language.ZeroStr("", KontaMPK.format_v0_KontoMPK);
        public bool isDirty_v0_KontoMPK;
        public string field_v0_Nazwa = KMPRuntime.Lang.Language.ZeroStr("", KontaMPK.format_v0_Nazwa);
        public bool isDirty_v0_Nazwa;
        public int field_v0_Klucz = 0;
        public bool isDirty_v0_Klucz;
        public int field_v_OkresO = 0;
        public bool isDirty_v_OkresO;
        public bool field_vJestFK = false;
        public bool isDirty_vJestFK;
        /// <summary>
        /// Set only by the one-argument constructor; the parameterless constructor leaves it null.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// TaskPierwszyLink is created once in TaskInitialize. TaskKontaMPKObslugaWykazu is
        /// replaced on every row by RowInitialize, so it always refers to the latest row's task.
        /// </summary>
        public PierwszyLink TaskPierwszyLink;
        public KontaMPKObslugaWykazu TaskKontaMPKObslugaWykazu;
        /// <summary>
        /// Helper programs are fetched from ClassRepository only when their step runs. Until then
        /// they are null, which is why Terminate, CloseForm and ProcessKeys test each one before
        /// calling it.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
        public ZenteNor.AllPrograms.IPodajAktualnyOkresO ProgPodajAktualnyOkresO;
        public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;

        /// <summary>
        /// Backing delegates for the custom events below. Each is null while nobody is subscribed,
        /// and the property setters check for null before invoking.
        /// </summary>
        private EventHandler handlerUpdate_RET_Rok;
        private EventHandler handlerUpdate_RET_KontoMPK;
        private EventHandler handlerUpdate_P_CzySlownik;
        private EventHandler handlerUpdate_v0_Modyfikacja;
        private EventHandler handlerUpdate_v0_Rok;
        private EventHandler handlerUpdate_v0_KontoMPK;
        private EventHandler handlerUpdate_v0_Nazwa;
        private EventHandler handlerUpdate_v0_Klucz;
        private EventHandler handlerUpdate_v_OkresO;
        private EventHandler handlerUpdate_vJestFK;
        /// <summary>
        /// Leaves parent null; only reflect is set up.
        /// </summary>
        public KontaMPK()
        {
            RegisterFields();
        }

        /// <summary>
        /// Stores the owning control before registering fields, so parent is already set when
        /// reflect is built.
        /// </summary>
        public KontaMPK(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Each Format property returns its field's mask. Being virtual, a derived class can change
        /// the mask seen by callers, but the internal conversions keep using the constants.
        /// </summary>
        public virtual string FormatRET_Rok
        {
            get
            {
                return format_RET_Rok;
            }
        }

        /// <summary>
        /// Year value carried into and out of the program. TaskInitialize copies it into v0_Rok and
        /// treats zero as "not given".
        /// </summary>
        public virtual int RET_Rok
        {
            get
            {
                return field_RET_Rok;
            }

            set
            {
                // The write, dirty flag and event happen only when the value differs. For example,
                // setting 5 twice raises the event once, and the second call leaves the dirty flag
                // exactly as it was.
                if (field_RET_Rok != value)
                {
                    field_RET_Rok = value;
                    isDirty_RET_Rok = true;
                    // Subscribers are called synchronously with a null EventArgs, after the field
                    // and the dirty flag are already updated, so a handler reading the property
                    // sees the new value.
                    if (handlerUpdate_RET_Rok != null)
                        handlerUpdate_RET_Rok(this, null);
                }
            }
        }

        /// <summary>
        /// Text view of RET_Rok. The getter formats through Str with the year mask. The setter
        /// parses through ValInt and assigns via the RET_Rok property, so the change check, dirty
        /// flag and event still apply.
        /// </summary>
        public virtual string RET_Rok_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(RET_Rok, KontaMPK.format_RET_Rok);
            }

            set
            {
                RET_Rok = KMPRuntime.Lang.Language.ValInt(value, KontaMPK.format_RET_Rok, null, 0);
            }
        }

        public virtual string FormatRET_KontoMPK
        {
            get
            {
                return format_RET_KontoMPK;
            }
        }

        public virtual string RET_KontoMPK
        {
            get
            {
                return field_RET_KontoMPK;
            }

            // The incoming value is normalised with ZeroStr before comparing. Two inputs that
            // normalise to the same string therefore count as no change, and the stored value is
            // always the normalised form.
            set
            {
                if (field_RET_KontoMPK != KMPRuntime.Lang.Language.ZeroStr(value, KontaMPK.format_RET_KontoMPK))
                {
                    field_RET_KontoMPK = KMPRuntime.Lang.Language.ZeroStr(value, KontaMPK.format_RET_KontoMPK);
                    isDirty_RET_KontoMPK = true;
                    if (handlerUpdate_RET_KontoMPK != null)
                        handlerUpdate_RET_KontoMPK(this, null);
                }
            }
        }

        public virtual string FormatP_CzySlownik
        {
            get
            {
                return format_P_CzySlownik;
            }
        }

        /// <summary>
        /// Filled from the third argument of the parameterised Run, written straight to the field,
        /// so passing it raises no event.
        /// </summary>
        public virtual bool P_CzySlownik
        {
            get
            {
                return field_P_CzySlownik;
            }

            set
            {
                if (field_P_CzySlownik != value)
                {
                    field_P_CzySlownik = value;
                    isDirty_P_CzySlownik = true;
                    if (handlerUpdate_P_CzySlownik != null)
                        handlerUpdate_P_CzySlownik(this, null);
                }
            }
        }

        /// <summary>
        /// Str receives the boolean boxed as object. The setter goes through ValBool with the
        /// single-character mask, then through the P_CzySlownik property.
        /// </summary>
        public virtual string P_CzySlownik_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str((object)P_CzySlownik, KontaMPK.format_P_CzySlownik);
            }

            set
            {
                P_CzySlownik = KMPRuntime.Lang.Language.ValBool(value, KontaMPK.format_P_CzySlownik, null, false);
            }
        }

        public virtual string Formatv0_Modyfikacja
        {
            get
            {
                return format_v0_Modyfikacja;
            }
        }

        /// <summary>
        /// Controls the row loop. TaskInitialize sets it true and RowInitialize sets it false.
        /// RowLoadData ends the loop when it is false once a row has been loaded, unless something
        /// holding this instance sets it true again during the row.
        /// </summary>
        public virtual bool v0_Modyfikacja
        {
            get
            {
                return field_v0_Modyfikacja;
            }

            set
            {
                if (field_v0_Modyfikacja != value)
                {
                    field_v0_Modyfikacja = value;
                    isDirty_v0_Modyfikacja = true;
                    if (handlerUpdate_v0_Modyfikacja != null)
                        handlerUpdate_v0_Modyfikacja(this, null);
                }
            }
        }

        public virtual string v0_Modyfikacja_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str((object)v0_Modyfikacja, KontaMPK.format_v0_Modyfikacja);
            }

            set
            {
                v0_Modyfikacja = KMPRuntime.Lang.Language.ValBool(value, KontaMPK.format_v0_Modyfikacja, null, false);
            }
        }

        public virtual string Formatv0_Rok
        {
            get
            {
                return format_v0_Rok;
            }
        }

        /// <summary>
        /// Working year. TaskInitialize sets it from RET_Rok, from the year helper when RET_Rok is
        /// zero, and finally from the parameter helper's PAR_Rok.
        /// </summary>
        public virtual int v0_Rok
        {
            get
            {
                return field_v0_Rok;
            }

            set
            {
                if (field_v0_Rok != value)
                {
                    field_v0_Rok = value;
                    isDirty_v0_Rok = true;
                    if (handlerUpdate_v0_Rok != null)
                        handlerUpdate_v0_Rok(this, null);
                }
            }
        }

        public virtual string v0_Rok_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(v0_Rok, KontaMPK.format_v0_Rok);
            }

            set
            {
                v0_Rok = KMPRuntime.Lang.Language.ValInt(value, KontaMPK.format_v0_Rok, null, 0);
            }
        }

        public virtual string Formatv0_KontoMPK
        {
            get
            {
                return KontaMPK.format_v0_KontoMPK;
            }
        }

        /// <summary>
        /// Normalised with its own mask on every write, the same way as RET_KontoMPK.
        /// </summary>
        public virtual string v0_KontoMPK
        {
            get
            {
                return field_v0_KontoMPK;
            }

            set
            {
                if (field_v0_KontoMPK != KMPRuntime.Lang.Language.ZeroStr(value, KontaMPK.format_v0_KontoMPK))
                {
                    field_v0_KontoMPK = KMPRuntime.Lang.Language.ZeroStr(value, KontaMPK.format_v0_KontoMPK);
                    isDirty_v0_KontoMPK = true;
                    if (handlerUpdate_v0_KontoMPK != null)
                        handlerUpdate_v0_KontoMPK(this, null);
                }
            }
        }

        public virtual string Formatv0_Nazwa
        {
            get
            {
                return format_v0_Nazwa;
            }
        }

        /// <summary>
        /// Uses a mask that differs from the account masks in its first character. Comparison and
        /// storage both use that mask's ZeroStr result.
        /// </summary>
        public virtual string v0_Nazwa
        {
            get
            {
                return field_v0_Nazwa;
            }

            set
            {
                if (field_v0_Nazwa != KMPRuntime.Lang.Language.ZeroStr(value, KontaMPK.format_v0_Nazwa))
                {
                    field_v0_Nazwa = KMPRuntime.Lang.Language.ZeroStr(value, KontaMPK.format_v0_Nazwa);
                    isDirty_v0_Nazwa = true;
                    if (handlerUpdate_v0_Nazwa != null)
                        handlerUpdate_v0_Nazwa(this, null);
                }
            }
        }

        public virtual string Formatv0_Klucz
        {
            get
            {
                return format_v0_Klucz;
            }
        }

        /// <summary>
        /// Set to 1 in TaskInitialize and not changed elsewhere in this class; the string form uses
        /// a one-position mask.
        /// </summary>
        public virtual int v0_Klucz
        {
            get
            {
                return field_v0_Klucz;
            }

            set
            {
                if (field_v0_Klucz != value)
                {
                    field_v0_Klucz = value;
                    isDirty_v0_Klucz = true;
                    if (handlerUpdate_v0_Klucz != null)
                        handlerUpdate_v0_Klucz(this, null);
                }
            }
        }

        /// <summary>
        /// Text form of v0_Klucz. It parses with the one-position mask and assigns through the
        /// v0_Klucz property, so a value equal to the current one raises nothing.
        /// </summary>
        public virtual string v0_Klucz_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(v0_Klucz, KontaMPK.format_v0_Klucz);
            }

            set
            {
                v0_Klucz = KMPRuntime.Lang.Language.ValInt(value, KontaMPK.format_v0_Klucz, null, 0);
            }
        }

        public virtual string Formatv_OkresO
        {
            get
            {
                return format_v_OkresO;
            }
        }

        /// <summary>
        /// Holds the period returned by the current-period helper during TaskInitialize.
        /// </summary>
        public virtual int v_OkresO
        {
            get
            {
                return field_v_OkresO;
            }

            set
            {
                if (field_v_OkresO != value)
                {
                    field_v_OkresO = value;
                    isDirty_v_OkresO = true;
                    if (handlerUpdate_v_OkresO != null)
                        handlerUpdate_v_OkresO(this, null);
                }
            }
        }

        public virtual string v_OkresO_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(v_OkresO, KontaMPK.format_v_OkresO);
            }

            set
            {
                v_OkresO = KMPRuntime.Lang.Language.ValInt(value, KontaMPK.format_v_OkresO, null, 0);
            }
        }

        public virtual string FormatvJestFK
        {
            get
            {
                return KontaMPK.format_vJestFK;
            }
        }

        /// <summary>
        /// Set from the parameter helper's RET_LOG.Tak_Nie_P during TaskInitialize.
        /// </summary>
        public virtual bool vJestFK
        {
            get
            {
                return field_vJestFK;
            }

            set
            {
                if (field_vJestFK != value)
                {
                    field_vJestFK = value;
                    isDirty_vJestFK = true;
                    if (handlerUpdate_vJestFK != null)
                        handlerUpdate_vJestFK(this, null);
                }
            }
        }

        public virtual string vJestFK_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str((object)vJestFK, KontaMPK.format_vJestFK);
            }

            set
            {
                vJestFK = KMPRuntime.Lang.Language.ValBool(value, KontaMPK.format_vJestFK, null, false);
            }
        }

        /// <summary>
        /// Custom event accessors over the private delegate. Adding the same handler twice makes it
        /// run twice. Removing one that was never added leaves the list unchanged, and removing the
        /// last leaves null.
        /// </summary>
        public event EventHandler eventUpdate_RET_Rok
        {
            add
            {
                handlerUpdate_RET_Rok = (EventHandler)Delegate.Combine(handlerUpdate_RET_Rok, value);   
            }

            remove
            {
                handlerUpdate_RET_Rok = (EventHandler)Delegate.Remove(handlerUpdate_RET_Rok, value);   
            }
        }

        public event EventHandler eventUpdate_RET_KontoMPK
        {
            add
            {
                handlerUpdate_RET_KontoMPK = (EventHandler)Delegate.Combine(handlerUpdate_RET_KontoMPK, value);   
            }

            remove
            {
                handlerUpdate_RET_KontoMPK = (EventHandler)Delegate.Remove(handlerUpdate_RET_KontoMPK, value);   
            }
        }

        public event EventHandler eventUpdate_P_CzySlownik
        {
            add
            {
                handlerUpdate_P_CzySlownik = (EventHandler)Delegate.Combine(handlerUpdate_P_CzySlownik, value);   
            }

            remove
            {
                handlerUpdate_P_CzySlownik = (EventHandler)Delegate.Remove(handlerUpdate_P_CzySlownik, value);   
            }
        }

        public event EventHandler eventUpdate_v0_Modyfikacja
        {
            add
            {
                handlerUpdate_v0_Modyfikacja = (EventHandler)Delegate.Combine(handlerUpdate_v0_Modyfikacja, value);   
            }

            remove
            {
                handlerUpdate_v0_Modyfikacja = (EventHandler)Delegate.Remove(handlerUpdate_v0_Modyfikacja, value);   
            }
        }

        public event EventHandler eventUpdate_v0_Rok
        {
            add
            {
                handlerUpdate_v0_Rok = (EventHandler)Delegate.Combine(handlerUpdate_v0_Rok, value);   
            }

            remove
            {
                handlerUpdate_v0_Rok = (EventHandler)Delegate.Remove(handlerUpdate_v0_Rok, value);   
            }
        }

        public event EventHandler eventUpdate_v0_KontoMPK
        {
            add
            {
                handlerUpdate_v0_KontoMPK = (EventHandler)Delegate.Combine(handlerUpdate_v0_KontoMPK, value);   
            }

            remove
            {
                handlerUpdate_v0_KontoMPK = (EventHandler)Delegate.Remove(handlerUpdate_v0_KontoMPK, value);   
            }
        }

        public event EventHandler eventUpdate_v0_Nazwa
        {
            add
            {
                handlerUpdate_v0_Nazwa = (EventHandler)Delegate.Combine(handlerUpdate_v0_Nazwa, value);   
            }

            remove
            {
                handlerUpdate_v0_Nazwa = (EventHandler)Delegate.Remove(handlerUpdate_v0_Nazwa, value);   
            }
        }

        public event EventHandler eventUpdate_v0_Klucz
        {
            add
            {
                handlerUpdate_v0_Klucz = (EventHandler)Delegate.Combine(handlerUpdate_v0_Klucz, value);   
            }

            remove
            {
                handlerUpdate_v0_Klucz = (EventHandler)Delegate.Remove(handlerUpdate_v0_Klucz, value);   
            }
        }

        public event EventHandler eventUpdate_v_OkresO
        {
            add
            {
                handlerUpdate_v_OkresO = (EventHandler)Delegate.Combine(handlerUpdate_v_OkresO, value);   
            }

            remove
            {
                handlerUpdate_v_OkresO = (EventHandler)Delegate.Remove(handlerUpdate_v_OkresO, value);   
            }
        }

        public event EventHandler eventUpdate_vJestFK
        {
            add
            {
                handlerUpdate_vJestFK = (EventHandler)Delegate.Combine(handlerUpdate_vJestFK, value);   
            }

            remove
            {
                handlerUpdate_vJestFK = (EventHandler)Delegate.Remove(handlerUpdate_vJestFK, value);   
            }
        }

        /// <summary>
        /// Registers each field with a name, a null second argument, its type, a getter through the
        /// property, a notifying setter through the property, a raw setter that writes the field
        /// with no dirty flag or event, and a dirty-flag reader. The casts in the setters throw
        /// InvalidCastException if given a value of another boxed type.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, true);
            this.reflect.Register("RET_Rok", null, typeof(int), () => { return RET_Rok; }, val => { RET_Rok = (int)val; }, val => { field_RET_Rok = (int)val; }, () => { return isDirty_RET_Rok; });
            this.reflect.Register("RET_KontoMPK", null, typeof(string), () => { return RET_KontoMPK; }, val => { RET_KontoMPK = (string)val; }, val => { field_RET_KontoMPK = (string)val; }, () => { return isDirty_RET_KontoMPK; });
            this.reflect.Register("P_CzySlownik", null, typeof(bool), () => { return P_CzySlownik; }, val => { P_CzySlownik = (bool)val; }, val => { field_P_CzySlownik = (bool)val; }, () => { return isDirty_P_CzySlownik; });
            this.reflect.Register("v0_Modyfikacja", null, typeof(bool), () => { return v0_Modyfikacja; }, val => { v0_Modyfikacja = (bool)val; }, val => { field_v0_Modyfikacja = (bool)val; }, () => { return isDirty_v0_Modyfikacja; });
            this.reflect.Register("v0_Rok", null, typeof(int), () => { return v0_Rok; }, val => { v0_Rok = (int)val; }, val => { field_v0_Rok = (int)val; }, () => { return isDirty_v0_Rok; });
            this.reflect.Register("v0_KontoMPK", null, typeof(string), () => { return v0_KontoMPK; }, val => { v0_KontoMPK = (string)val; }, val => { field_v0_KontoMPK = (string)val; }, () => { return isDirty_v0_KontoMPK; });
            this.reflect.Register("v0_Nazwa", null, typeof(string), () => { return v0_Nazwa; }, val => { v0_Nazwa = (string)val; }, val => { field_v0_Nazwa = (string)val; }, () => { return isDirty_v0_Nazwa; });
            this.reflect.Register("v0_Klucz", null, typeof(int), () => { return v0_Klucz; }, val => { v0_Klucz = (int)val; }, val => { field_v0_Klucz = (int)val; }, () => { return isDirty_v0_Klucz; });
            this.reflect.Register("v_OkresO", null, typeof(int), () => { return v_OkresO; }, val => { v_OkresO = (int)val; }, val => { field_v_OkresO = (int)val; }, () => { return isDirty_v_OkresO; });
            this.reflect.Register("vJestFK", null, typeof(bool), () => { return vJestFK; }, val => { vJestFK = (bool)val; }, val => { field_vJestFK = (bool)val; }, () => { return isDirty_vJestFK; });
        }

        /// <summary>
        /// Clears all ten dirty flags. RowLoadData calls it after every DataInitialize, so the
        /// flags describe changes made since the last row load.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_RET_Rok = false;
            isDirty_RET_KontoMPK = false;
            isDirty_P_CzySlownik = false;
            isDirty_v0_Modyfikacja = false;
            isDirty_v0_Rok = false;
            isDirty_v0_KontoMPK = false;
            isDirty_v0_Nazwa = false;
            isDirty_v0_Klucz = false;
            isDirty_v_OkresO = false;
            isDirty_vJestFK = false;
        }

        /// <summary>
        /// Factory that passes the owning control to the one-argument constructor.
        /// </summary>
        public static ZenteNor.KontaMPK.KontaMPK Provide(object parentControl)
        {
            return new ZenteNor.KontaMPK.KontaMPK(parentControl);
        }

        /// <summary>
        /// Order matters here because each step reads results of the one before. It writes the
        /// start record, fetches the period, settles the year, passes the year to the parameter
        /// helper and reads back both year and flag, and only then starts the first-link task.
        /// </summary>
        private void TaskInitialize()
        {
            ProgPlusiZapisz_START_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
            ProgPlusiZapisz_START_pozycja_menu_PR.Run();
            ProgPodajAktualnyOkresO = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPodajAktualnyOkresO>(this);
            // The current v_OkresO is passed in, and the helper's RET_OkresO replaces it, going
            // through the setter and raising its event if the value changed.
            ProgPodajAktualnyOkresO.Run(v_OkresO);
            v_OkresO = ProgPodajAktualnyOkresO.RET_OkresO;
            v0_Rok = RET_Rok;
            // The helper is called only when no year was supplied. For example, with RET_Rok 0 the
            // year comes from the helper's RET_Rok.Rok; with a nonzero RET_Rok, v0_Rok keeps that
            // value and the helper reference stays null.
            if (RET_Rok == 0)
            {
                ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
                ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok);
                v0_Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            }
            // If CurrentDataRow is not -1 on the first RowLoadData, this true is what lets row 0
            // load. RowInitialize sets it false again.
            v0_Modyfikacja = true;
            v0_Klucz = 1;
            ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            // The literal keys are passed as written, together with the current year and flag.
            // Afterwards v0_Rok is overwritten by the helper's PAR_Rok.Rok, even when the year was
            // settled above.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v0_Rok, "CZY_FK", vJestFK);
            v0_Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            vJestFK = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            // Started after all values are settled, so anything it reads from this instance sees
            // the final year, period and flag.
            TaskPierwszyLink = PierwszyLink.Provide(this);
            TaskPierwszyLink.Run();
        }

        /// <summary>
        /// Mirror of the start step; Run calls it once after the row loop ends and before
        /// Terminate.
        /// </summary>
        private void TaskFinalize()
        {
            ProgPlusiZapisz_STOP_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
        }

        /// <summary>
        /// Ends any previous row task before replacing it, so at most one list task from this
        /// program is live at a time. It clears the modification flag first, so the next
        /// RowLoadData stops the loop unless the flag is set again.
        /// </summary>
        private void RowInitialize()
        {
            v0_Modyfikacja = false;
            if (TaskKontaMPKObslugaWykazu != null)
            {
                TaskKontaMPKObslugaWykazu.Terminate();
            }

            // The new task receives this instance and runs immediately, inside the row loop.
            TaskKontaMPKObslugaWykazu = KontaMPKObslugaWykazu.Provide(this);
            TaskKontaMPKObslugaWykazu.Run();
        }

        /// <summary>
        /// Fixed sequence: register the execution control, initialise, loop over rows, finalise,
        /// terminate children, then unregister. The arguments to ExecutionControl are passed
        /// through as given.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // Each pass loads row data, starts the row task and then lets the control process
            // pending application events. As traced from RowInitialize and RowLoadData, the loop
            // runs once unless v0_Modyfikacja is turned back on during the row.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }

            TaskFinalize();
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// A null argument keeps the current field value, while RET_KontoMPK is always replaced by
        /// the normalised argument. All three are written to the raw fields, so no dirty flags or
        /// events fire before Run starts.
        /// </summary>
        public virtual void Run(int? ParamRET_Rok, string ParamRET_KontoMPK, bool? ParamP_CzySlownik)
        {
            if (ParamRET_Rok != null)
            {
                field_RET_Rok = ParamRET_Rok.Value;
            }

            field_RET_KontoMPK = KMPRuntime.Lang.Language.ZeroStr(ParamRET_KontoMPK, FormatRET_KontoMPK);
            if (ParamP_CzySlownik != null)
            {
                field_P_CzySlownik = ParamP_CzySlownik.Value;
            }

            Run();
        }

        /// <summary>
        /// Terminates the first-link task, the row task and every helper that was created, then
        /// calls CloseForm, which closes the same objects. References are not cleared, so a
        /// repeated call reaches the same objects again.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskPierwszyLink != null)
            {
                TaskPierwszyLink.Terminate();
            }

            if (TaskKontaMPKObslugaWykazu != null)
            {
                TaskKontaMPKObslugaWykazu.Terminate();
            }

            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
            }

            if (ProgPodajAktualnyOkresO != null)
            {
                ProgPodajAktualnyOkresO.Terminate();
            }

            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.Terminate();
            }

            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }

            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            }

            CloseForm();
        }

        /// <summary>
        /// Closes each existing child in the same order Terminate uses. Terminate calls this
        /// method, but it can also be called on its own.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskPierwszyLink != null)
            {
                TaskPierwszyLink.CloseForm();
            }

            if (TaskKontaMPKObslugaWykazu != null)
            {
                TaskKontaMPKObslugaWykazu.CloseForm();
            }

            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
            }

            if (ProgPodajAktualnyOkresO != null)
            {
                ProgPodajAktualnyOkresO.CloseForm();
            }

            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }

            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }

            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            }
        }

        /// <summary>
        /// DisableKeys is true for the whole method and reset to false on every return path. The
        /// break test short-circuits, so Esc is polled only while v0_Modyfikacja is true.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool mustBreak = (!v0_Modyfikacja) || KMPRuntime.Lang.Keyboard.PoolEscKey();
            // A CurrentDataRow of -1 means no row has been loaded yet, so the break test is
            // skipped and the first row always reaches DataInitialize.
            if (executionControl.CurrentDataRow != -1)
            {
                if (mustBreak)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // CurrentDataRow is updated whether or not data was found, and both branches clear the
            // dirty flags and re-enable keys; only the returned value differs.
            bool ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (ret)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Here every row reports data. An override can end the loop by returning false for a given
        /// RowNumber.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Passes sendKeyBack to the first-link task and each helper that has been created, in
        /// Terminate order but without the row task. Their results are not used and this method
        /// returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskPierwszyLink != null)
            {
                TaskPierwszyLink.ProcessKeys(sendKeyBack);
            }

            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            }

            if (ProgPodajAktualnyOkresO != null)
            {
                ProgPodajAktualnyOkresO.ProcessKeys(sendKeyBack);
            }

            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            }

            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            }

            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            }

            return false;
        }
    }
}
