namespace RalsaDex
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    using KMPRuntime.Lang;

    /// <summary>
    /// One field of the counterparty record: a string kept in the twelve-character "X" format, with
    /// change tracking and an update event.
    /// </summary>
    public class DataKrotki_plik_2
    {
        public string field_Krotki_plik_2 = Language.ZeroStr("", format_Krotki_plik_2);
        private const string format_Krotki_plik_2 = "XXXXXXXXXXXX";
        public bool isDirty_Krotki_plik_2;
        private EventHandler handlerUpdate_Krotki_plik_2;

        public virtual string FormatKrotki_plik_2
        {
            get
            {
                return format_Krotki_plik_2;
            }
        }

        public virtual string Krotki_plik_2
        {
            get
            {
                return field_Krotki_plik_2;
            }
            set
            {
                // The candidate is normalised to the field's format before comparing, so input
                // that differs only in ways the format erases counts as no change: no dirty flag
                // and no event.
                if (field_Krotki_plik_2 != Language.ZeroStr(value, format_Krotki_plik_2))
                {
                    // The stored value is always the normalised form, which keeps the comparison
                    // above meaningful on the next assignment.
                    field_Krotki_plik_2 = Language.ZeroStr(value, format_Krotki_plik_2);
                    // The dirty flag is only ever set here; nothing in this class clears it, not
                    // even Reset, so clearing is up to the caller.
                    isDirty_Krotki_plik_2 = true;
                    // The handler is read from the field twice, so an unsubscribe on another
                    // thread between the check and the call can leave it null; the add and remove
                    // accessors lock only against each other.
                    if (handlerUpdate_Krotki_plik_2 != null)
                    {
                        // Listeners get this field object as sender and null event args, so they
                        // have to read the new value from the property.
                        handlerUpdate_Krotki_plik_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Krotki_plik_2
        {
            // Synchronized locks on the instance, so concurrent subscriptions do not lose each
            // other's delegates during the read-combine-write.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Krotki_plik_2 = (EventHandler)Delegate.Combine(handlerUpdate_Krotki_plik_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Krotki_plik_2 = (EventHandler)Delegate.Remove(handlerUpdate_Krotki_plik_2, value);
            }
        }

        /// <summary>
        /// Reset writes the backing field directly, so it raises no update event and leaves the
        /// dirty flag as it was.
        /// </summary>
        public virtual void Reset()
        {
            field_Krotki_plik_2 = Language.ZeroStr("", format_Krotki_plik_2);
        }

        /// <summary>
        /// Register hands the stack two setters: the first goes through the property and so marks
        /// dirty and notifies; the second writes the raw field with no normalisation, no dirty flag
        /// and no event, for loading stored values.
        /// </summary>
        public virtual void Register(FieldStack reflect, string name)
        {
            // The casts throw InvalidCastException if the stack passes a value of any type other
            // than string.
            reflect.Register(name, null, typeof(string), delegate { return Krotki_plik_2; }, delegate(object val) { Krotki_plik_2 = (string)val; }, delegate(object val) { field_Krotki_plik_2 = (string)val; }, delegate { return isDirty_Krotki_plik_2; });
        }
    }

    /// <summary>
    /// Full-name field. Same pattern as the short-name field, but with a much longer "X" format.
    /// </summary>
    public class DataPelny_plik_2
    {
        public string field_Pelny_plik_2 = Language.ZeroStr("", format_Pelny_plik_2);
        private const string format_Pelny_plik_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_Pelny_plik_2;
        private EventHandler handlerUpdate_Pelny_plik_2;

        public virtual string FormatPelny_plik_2
        {
            get
            {
                return format_Pelny_plik_2;
            }
        }

        public virtual string Pelny_plik_2
        {
            get
            {
                return field_Pelny_plik_2;
            }
            set
            {
                // Normalising both sides first means that writing back a value read from this
                // property is a no-op.
                if (field_Pelny_plik_2 != Language.ZeroStr(value, format_Pelny_plik_2))
                {
                    field_Pelny_plik_2 = Language.ZeroStr(value, format_Pelny_plik_2);
                    isDirty_Pelny_plik_2 = true;
                    if (handlerUpdate_Pelny_plik_2 != null)
                    {
                        handlerUpdate_Pelny_plik_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Pelny_plik_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Pelny_plik_2 = (EventHandler)Delegate.Combine(handlerUpdate_Pelny_plik_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Pelny_plik_2 = (EventHandler)Delegate.Remove(handlerUpdate_Pelny_plik_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Pelny_plik_2 = Language.ZeroStr("", format_Pelny_plik_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Pelny_plik_2; }, delegate(object val) { Pelny_plik_2 = (string)val; }, delegate(object val) { field_Pelny_plik_2 = (string)val; }, delegate { return isDirty_Pelny_plik_2; });
        }
    }

    /// <summary>
    /// Yes/no field held as a bool; range_Tak_Nie_P_2 lists the two display texts that
    /// Tak_Nie_P_2_String maps to and from.
    /// </summary>
    public class DataTak_Nie_P_2
    {
        /// <summary>
        /// The order matters: it is passed to ValBool as the value range, with "Tak" first and
        /// "Nie" second.
        /// </summary>
        public string[] range_Tak_Nie_P_2 = new string[]{"Tak", "Nie"};
        public bool field_Tak_Nie_P_2;
        private const string format_Tak_Nie_P_2 = "X";
        public bool isDirty_Tak_Nie_P_2;
        private EventHandler handlerUpdate_Tak_Nie_P_2;

        /// <summary>
        /// This returns the literal rather than the constant, so a change to format_Tak_Nie_P_2
        /// would not show here.
        /// </summary>
        public virtual string FormatTak_Nie_P_2
        {
            get
            {
                return "X";
            }
        }

        public virtual bool Tak_Nie_P_2
        {
            get
            {
                return field_Tak_Nie_P_2;
            }
            set
            {
                // A bool needs no normalisation, so only a real flip marks the field dirty and
                // notifies.
                if (field_Tak_Nie_P_2 != value)
                {
                    field_Tak_Nie_P_2 = value;
                    isDirty_Tak_Nie_P_2 = true;
                    if (handlerUpdate_Tak_Nie_P_2 != null)
                    {
                        handlerUpdate_Tak_Nie_P_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Tak_Nie_P_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Tak_Nie_P_2 = (EventHandler)Delegate.Combine(handlerUpdate_Tak_Nie_P_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Tak_Nie_P_2 = (EventHandler)Delegate.Remove(handlerUpdate_Tak_Nie_P_2, value);
            }
        }

        public virtual void Reset()
        {
            // Reset returns the flag to false ("Nie") without raising the event.
            field_Tak_Nie_P_2 = false;
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(bool), delegate { return Tak_Nie_P_2; }, delegate(object val) { Tak_Nie_P_2 = (bool)val; }, delegate(object val) { field_Tak_Nie_P_2 = (bool)val; }, delegate { return isDirty_Tak_Nie_P_2; });
        }

        /// <summary>
        /// Text view of the flag: true reads "Tak" and false reads "Nie". The final empty return
        /// can never be reached for a bool.
        /// </summary>
        public virtual string Tak_Nie_P_2_String
        {
            get
            {
                if (Tak_Nie_P_2)
                {
                    return "Tak";
                }
                else if (!Tak_Nie_P_2)
                {
                    return "Nie";
                }
                return "";
            }
            set
            {
                // The text is parsed against the two-entry range with false as the last argument.
                // It is then assigned through the property, so a parsed change marks the field
                // dirty and raises the event.
                Tak_Nie_P_2 = Language.ValBool(value, "X", range_Tak_Nie_P_2, false);
            }
        }
    }

    /// <summary>
    /// Group-type field. Its two-character format is "UA", and range_TP_Grupy_P_2 holds the option
    /// texts, each beginning with a one-letter code.
    /// </summary>
    public class DataTP_Grupy_P_2
    {
        public string field_TP_Grupy_P_2 = Language.ZeroStr("", format_TP_Grupy_P_2);
        /// <summary>
        /// The setter does not check against this range; any text is accepted once ZeroStr has
        /// normalised it.
        /// </summary>
        public string[] range_TP_Grupy_P_2 = new string[]{"K op. typu kontrah.", "P op. typu wykaz osób", "I inne"};
        private const string format_TP_Grupy_P_2 = "UA";
        public bool isDirty_TP_Grupy_P_2;
        private EventHandler handlerUpdate_TP_Grupy_P_2;

        public virtual string FormatTP_Grupy_P_2
        {
            get
            {
                return format_TP_Grupy_P_2;
            }
        }

        public virtual string TP_Grupy_P_2
        {
            get
            {
                return field_TP_Grupy_P_2;
            }
            set
            {
                if (field_TP_Grupy_P_2 != Language.ZeroStr(value, format_TP_Grupy_P_2))
                {
                    field_TP_Grupy_P_2 = Language.ZeroStr(value, format_TP_Grupy_P_2);
                    isDirty_TP_Grupy_P_2 = true;
                    if (handlerUpdate_TP_Grupy_P_2 != null)
                    {
                        handlerUpdate_TP_Grupy_P_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_TP_Grupy_P_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_TP_Grupy_P_2 = (EventHandler)Delegate.Combine(handlerUpdate_TP_Grupy_P_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_TP_Grupy_P_2 = (EventHandler)Delegate.Remove(handlerUpdate_TP_Grupy_P_2, value);
            }
        }

        public virtual void Reset()
        {
            field_TP_Grupy_P_2 = Language.ZeroStr("", format_TP_Grupy_P_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return TP_Grupy_P_2; }, delegate(object val) { TP_Grupy_P_2 = (string)val; }, delegate(object val) { field_TP_Grupy_P_2 = (string)val; }, delegate { return isDirty_TP_Grupy_P_2; });
        }
    }

    /// <summary>
    /// Group-symbol field, held in the three-character "UUU" format.
    /// </summary>
    public class DataSymb_GRZ_2
    {
        public string field_Symb_GRZ_2 = Language.ZeroStr("", format_Symb_GRZ_2);
        private const string format_Symb_GRZ_2 = "UUU";
        public bool isDirty_Symb_GRZ_2;
        private EventHandler handlerUpdate_Symb_GRZ_2;

        public virtual string FormatSymb_GRZ_2
        {
            get
            {
                return format_Symb_GRZ_2;
            }
        }

        public virtual string Symb_GRZ_2
        {
            get
            {
                return field_Symb_GRZ_2;
            }
            set
            {
                if (field_Symb_GRZ_2 != Language.ZeroStr(value, format_Symb_GRZ_2))
                {
                    field_Symb_GRZ_2 = Language.ZeroStr(value, format_Symb_GRZ_2);
                    isDirty_Symb_GRZ_2 = true;
                    if (handlerUpdate_Symb_GRZ_2 != null)
                    {
                        handlerUpdate_Symb_GRZ_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Symb_GRZ_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Symb_GRZ_2 = (EventHandler)Delegate.Combine(handlerUpdate_Symb_GRZ_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Symb_GRZ_2 = (EventHandler)Delegate.Remove(handlerUpdate_Symb_GRZ_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Symb_GRZ_2 = Language.ZeroStr("", format_Symb_GRZ_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Symb_GRZ_2; }, delegate(object val) { Symb_GRZ_2 = (string)val; }, delegate(object val) { field_Symb_GRZ_2 = (string)val; }, delegate { return isDirty_Symb_GRZ_2; });
        }
    }

    /// <summary>
    /// City field in a twenty-character "U" format. The same pattern is used for the post office
    /// field (twenty) and the street field (thirty).
    /// </summary>
    public class DataMiasto_2
    {
        public string field_Miasto_2 = Language.ZeroStr("", format_Miasto_2);
        private const string format_Miasto_2 = "UUUUUUUUUUUUUUUUUUUU";
        public bool isDirty_Miasto_2;
        private EventHandler handlerUpdate_Miasto_2;

        public virtual string FormatMiasto_2
        {
            get
            {
                return format_Miasto_2;
            }
        }

        public virtual string Miasto_2
        {
            get
            {
                return field_Miasto_2;
            }
            set
            {
                if (field_Miasto_2 != Language.ZeroStr(value, format_Miasto_2))
                {
                    field_Miasto_2 = Language.ZeroStr(value, format_Miasto_2);
                    isDirty_Miasto_2 = true;
                    if (handlerUpdate_Miasto_2 != null)
                    {
                        handlerUpdate_Miasto_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Miasto_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Miasto_2 = (EventHandler)Delegate.Combine(handlerUpdate_Miasto_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Miasto_2 = (EventHandler)Delegate.Remove(handlerUpdate_Miasto_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Miasto_2 = Language.ZeroStr("", format_Miasto_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Miasto_2; }, delegate(object val) { Miasto_2 = (string)val; }, delegate(object val) { field_Miasto_2 = (string)val; }, delegate { return isDirty_Miasto_2; });
        }
    }

    /// <summary>
    /// Postal-code field. Its format "##-###" has a fixed dash at the third position, so ZeroStr
    /// shapes input to two characters, a dash, then three.
    /// </summary>
    public class DataKod_pocztowy_2
    {
        public string field_Kod_pocztowy_2 = Language.ZeroStr("", format_Kod_pocztowy_2);
        private const string format_Kod_pocztowy_2 = "##-###";
        public bool isDirty_Kod_pocztowy_2;
        private EventHandler handlerUpdate_Kod_pocztowy_2;

        public virtual string FormatKod_pocztowy_2
        {
            get
            {
                return format_Kod_pocztowy_2;
            }
        }

        public virtual string Kod_pocztowy_2
        {
            get
            {
                return field_Kod_pocztowy_2;
            }
            set
            {
                // Because of the format, input written with or without the dash can normalise to
                // the same stored text; when it does, no change is recorded.
                if (field_Kod_pocztowy_2 != Language.ZeroStr(value, format_Kod_pocztowy_2))
                {
                    field_Kod_pocztowy_2 = Language.ZeroStr(value, format_Kod_pocztowy_2);
                    isDirty_Kod_pocztowy_2 = true;
                    if (handlerUpdate_Kod_pocztowy_2 != null)
                    {
                        handlerUpdate_Kod_pocztowy_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Kod_pocztowy_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Kod_pocztowy_2 = (EventHandler)Delegate.Combine(handlerUpdate_Kod_pocztowy_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Kod_pocztowy_2 = (EventHandler)Delegate.Remove(handlerUpdate_Kod_pocztowy_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Kod_pocztowy_2 = Language.ZeroStr("", format_Kod_pocztowy_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Kod_pocztowy_2; }, delegate(object val) { Kod_pocztowy_2 = (string)val; }, delegate(object val) { field_Kod_pocztowy_2 = (string)val; }, delegate { return isDirty_Kod_pocztowy_2; });
        }
    }

    public class DataPoczta_2
    {
        public string field_Poczta_2 = Language.ZeroStr("", format_Poczta_2);
        private const string format_Poczta_2 = "UUUUUUUUUUUUUUUUUUUU";
        public bool isDirty_Poczta_2;
        private EventHandler handlerUpdate_Poczta_2;

        public virtual string FormatPoczta_2
        {
            get
            {
                return format_Poczta_2;
            }
        }

        public virtual string Poczta_2
        {
            get
            {
                return field_Poczta_2;
            }
            set
            {
                if (field_Poczta_2 != Language.ZeroStr(value, format_Poczta_2))
                {
                    field_Poczta_2 = Language.ZeroStr(value, format_Poczta_2);
                    isDirty_Poczta_2 = true;
                    if (handlerUpdate_Poczta_2 != null)
                    {
                        handlerUpdate_Poczta_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Poczta_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Poczta_2 = (EventHandler)Delegate.Combine(handlerUpdate_Poczta_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Poczta_2 = (EventHandler)Delegate.Remove(handlerUpdate_Poczta_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Poczta_2 = Language.ZeroStr("", format_Poczta_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Poczta_2; }, delegate(object val) { Poczta_2 = (string)val; }, delegate(object val) { field_Poczta_2 = (string)val; }, delegate { return isDirty_Poczta_2; });
        }
    }

    public class DataUlica_2
    {
        public string field_Ulica_2 = Language.ZeroStr("", format_Ulica_2);
        private const string format_Ulica_2 = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
        public bool isDirty_Ulica_2;
        private EventHandler handlerUpdate_Ulica_2;

        public virtual string FormatUlica_2
        {
            get
            {
                return format_Ulica_2;
            }
        }

        public virtual string Ulica_2
        {
            get
            {
                return field_Ulica_2;
            }
            set
            {
                if (field_Ulica_2 != Language.ZeroStr(value, format_Ulica_2))
                {
                    field_Ulica_2 = Language.ZeroStr(value, format_Ulica_2);
                    isDirty_Ulica_2 = true;
                    if (handlerUpdate_Ulica_2 != null)
                    {
                        handlerUpdate_Ulica_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Ulica_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Ulica_2 = (EventHandler)Delegate.Combine(handlerUpdate_Ulica_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Ulica_2 = (EventHandler)Delegate.Remove(handlerUpdate_Ulica_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Ulica_2 = Language.ZeroStr("", format_Ulica_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Ulica_2; }, delegate(object val) { Ulica_2 = (string)val; }, delegate(object val) { field_Ulica_2 = (string)val; }, delegate { return isDirty_Ulica_2; });
        }
    }

    /// <summary>
    /// Bank-account field. Its thirty-character "X" format is the same length as the bank field's.
    /// </summary>
    public class DataKonto_2
    {
        public string field_Konto_2 = Language.ZeroStr("", format_Konto_2);
        private const string format_Konto_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_Konto_2;
        private EventHandler handlerUpdate_Konto_2;

        public virtual string FormatKonto_2
        {
            get
            {
                return format_Konto_2;
            }
        }

        public virtual string Konto_2
        {
            get
            {
                return field_Konto_2;
            }
            set
            {
                if (field_Konto_2 != Language.ZeroStr(value, format_Konto_2))
                {
                    field_Konto_2 = Language.ZeroStr(value, format_Konto_2);
                    isDirty_Konto_2 = true;
                    if (handlerUpdate_Konto_2 != null)
                    {
                        handlerUpdate_Konto_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Konto_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Konto_2 = (EventHandler)Delegate.Combine(handlerUpdate_Konto_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Konto_2 = (EventHandler)Delegate.Remove(handlerUpdate_Konto_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Konto_2 = Language.ZeroStr("", format_Konto_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Konto_2; }, delegate(object val) { Konto_2 = (string)val; }, delegate(object val) { field_Konto_2 = (string)val; }, delegate { return isDirty_Konto_2; });
        }
    }

    /// <summary>
    /// Business-register-number field in a seven-character "X" format.
    /// </summary>
    public class DataRegon_2
    {
        public string field_Regon_2 = Language.ZeroStr("", format_Regon_2);
        private const string format_Regon_2 = "XXXXXXX";
        public bool isDirty_Regon_2;
        private EventHandler handlerUpdate_Regon_2;

        public virtual string FormatRegon_2
        {
            get
            {
                return format_Regon_2;
            }
        }

        public virtual string Regon_2
        {
            get
            {
                return field_Regon_2;
            }
            set
            {
                if (field_Regon_2 != Language.ZeroStr(value, format_Regon_2))
                {
                    field_Regon_2 = Language.ZeroStr(value, format_Regon_2);
                    isDirty_Regon_2 = true;
                    if (handlerUpdate_Regon_2 != null)
                    {
                        handlerUpdate_Regon_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Regon_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Regon_2 = (EventHandler)Delegate.Combine(handlerUpdate_Regon_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Regon_2 = (EventHandler)Delegate.Remove(handlerUpdate_Regon_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Regon_2 = Language.ZeroStr("", format_Regon_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Regon_2; }, delegate(object val) { Regon_2 = (string)val; }, delegate(object val) { field_Regon_2 = (string)val; }, delegate { return isDirty_Regon_2; });
        }
    }

    /// <summary>
    /// Phone field in a ten-character "X" format.
    /// </summary>
    public class DataTelefon_2
    {
        public string field_Telefon_2 = Language.ZeroStr("", format_Telefon_2);
        private const string format_Telefon_2 = "XXXXXXXXXX";
        public bool isDirty_Telefon_2;
        private EventHandler handlerUpdate_Telefon_2;

        public virtual string FormatTelefon_2
        {
            get
            {
                return format_Telefon_2;
            }
        }

        public virtual string Telefon_2
        {
            get
            {
                return field_Telefon_2;
            }
            set
            {
                if (field_Telefon_2 != Language.ZeroStr(value, format_Telefon_2))
                {
                    field_Telefon_2 = Language.ZeroStr(value, format_Telefon_2);
                    isDirty_Telefon_2 = true;
                    if (handlerUpdate_Telefon_2 != null)
                    {
                        handlerUpdate_Telefon_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Telefon_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Telefon_2 = (EventHandler)Delegate.Combine(handlerUpdate_Telefon_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Telefon_2 = (EventHandler)Delegate.Remove(handlerUpdate_Telefon_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Telefon_2 = Language.ZeroStr("", format_Telefon_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Telefon_2; }, delegate(object val) { Telefon_2 = (string)val; }, delegate(object val) { field_Telefon_2 = (string)val; }, delegate { return isDirty_Telefon_2; });
        }
    }

    /// <summary>
    /// Bank field in a thirty-character "X" format.
    /// </summary>
    public class DataBank_2
    {
        public string field_Bank_2 = Language.ZeroStr("", format_Bank_2);
        private const string format_Bank_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_Bank_2;
        private EventHandler handlerUpdate_Bank_2;

        public virtual string FormatBank_2
        {
            get
            {
                return format_Bank_2;
            }
        }

        public virtual string Bank_2
        {
            get
            {
                return field_Bank_2;
            }
            set
            {
                if (field_Bank_2 != Language.ZeroStr(value, format_Bank_2))
                {
                    field_Bank_2 = Language.ZeroStr(value, format_Bank_2);
                    isDirty_Bank_2 = true;
                    if (handlerUpdate_Bank_2 != null)
                    {
                        handlerUpdate_Bank_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Bank_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Bank_2 = (EventHandler)Delegate.Combine(handlerUpdate_Bank_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Bank_2 = (EventHandler)Delegate.Remove(handlerUpdate_Bank_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Bank_2 = Language.ZeroStr("", format_Bank_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Bank_2; }, delegate(object val) { Bank_2 = (string)val; }, delegate(object val) { field_Bank_2 = (string)val; }, delegate { return isDirty_Bank_2; });
        }
    }

    /// <summary>
    /// Tax-number field in a thirteen-character "X" format.
    /// </summary>
    public class DataNip_2
    {
        public string field_Nip_2 = Language.ZeroStr("", format_Nip_2);
        private const string format_Nip_2 = "XXXXXXXXXXXXX";
        public bool isDirty_Nip_2;
        private EventHandler handlerUpdate_Nip_2;

        public virtual string FormatNip_2
        {
            get
            {
                return format_Nip_2;
            }
        }

        public virtual string Nip_2
        {
            get
            {
                return field_Nip_2;
            }
            set
            {
                if (field_Nip_2 != Language.ZeroStr(value, format_Nip_2))
                {
                    field_Nip_2 = Language.ZeroStr(value, format_Nip_2);
                    isDirty_Nip_2 = true;
                    if (handlerUpdate_Nip_2 != null)
                    {
                        handlerUpdate_Nip_2(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Nip_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Nip_2 = (EventHandler)Delegate.Combine(handlerUpdate_Nip_2, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Nip_2 = (EventHandler)Delegate.Remove(handlerUpdate_Nip_2, value);
            }
        }

        public virtual void Reset()
        {
            field_Nip_2 = Language.ZeroStr("", format_Nip_2);
        }

        /// <summary>
        /// As with every field here, the dirty-flag getter reports changes made through the
        /// property, but not those made through the raw setter or Reset.
        /// </summary>
        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Nip_2; }, delegate(object val) { Nip_2 = (string)val; }, delegate(object val) { field_Nip_2 = (string)val; }, delegate { return isDirty_Nip_2; });
        }
    }
}
