/*
 * Each class here wraps one form field: a value in a public field, a read-only format mask, a
 * dirty flag and an update event. Text fields pass every write through Language.ZeroStr with their
 * mask, and the one bool field compares values directly. Only a real change sets the dirty flag
 * and raises the event, with null event args. Register gives a FieldStack a name plus delegates to
 * read the value, write it through the property, write the raw field and read the flag, so outside
 * code can drive each field by name. Reset writes the raw field back to its empty state and
 * touches neither the flag nor the event.
 */
namespace RalsaDex
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    using KMPRuntime.Lang;

    /// <summary>
    /// Text field that, when written through the property or Reset, holds the result of ZeroStr
    /// with format_Krotki_plik. Writing the public field directly skips that step.
    /// </summary>
    public class DataKrotki_plik
    {
        /// <summary>
        /// Starts as ZeroStr of the empty string, the same value Reset restores, so a new object
        /// and a reset one compare equal in the setter. The const declared below can be used here
        /// because constants are compile-time values, not ordered instance initializers.
        /// </summary>
        public string field_Krotki_plik = Language.ZeroStr("", format_Krotki_plik);
        private const string format_Krotki_plik = "XXXXXXXXXXXX";
        /// <summary>
        /// Set to true by the setter on each real change. Nothing in this class sets it back to
        /// false, so Reset leaves it as it was.
        /// </summary>
        public bool isDirty_Krotki_plik;
        /// <summary>
        /// Backing delegate for eventUpdate_Krotki_plik. It is null while no handler is attached,
        /// which is why the setter tests it before calling.
        /// </summary>
        private EventHandler handlerUpdate_Krotki_plik;

        /// <summary>
        /// Exposes the mask to callers. It is virtual, but the setter and Reset use the const
        /// directly, so an override changes only what callers read here.
        /// </summary>
        public virtual string FormatKrotki_plik
        {
            get
            {
                return format_Krotki_plik;
            }
        }

        public virtual string Krotki_plik
        {
            get
            {
                return field_Krotki_plik;
            }
            set
            {
                // The incoming value is normalised with the mask before the comparison, so input
                // that normalises to what is already stored counts as no change. Example: setting
                // "" on a new object fires nothing and leaves isDirty_Krotki_plik false.
                if (field_Krotki_plik != Language.ZeroStr(value, format_Krotki_plik))
                {
                    // ZeroStr is called a second time rather than reusing the compared result. The
                    // stored text is whatever it returns for value and the mask.
                    field_Krotki_plik = Language.ZeroStr(value, format_Krotki_plik);
                    // The flag is raised before handlers run, so a handler that reads
                    // isDirty_Krotki_plik already sees true.
                    isDirty_Krotki_plik = true;
                    if (handlerUpdate_Krotki_plik != null)
                    {
                        // Handlers get this object as sender and null EventArgs, so they must read
                        // the new value from Krotki_plik, not from the args.
                        handlerUpdate_Krotki_plik(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Krotki_plik
        {
            // Synchronized makes add and remove lock on the instance, so two threads attaching
            // handlers at once cannot lose one in the read-combine-write sequence.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null current list returns just value, so the first
                // subscription starts the invocation list.
                handlerUpdate_Krotki_plik = (EventHandler)Delegate.Combine(handlerUpdate_Krotki_plik, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence. Removing a handler that was
                // never added leaves the list unchanged, and removing the only one leaves null.
                handlerUpdate_Krotki_plik = (EventHandler)Delegate.Remove(handlerUpdate_Krotki_plik, value);
            }
        }

        /// <summary>
        /// Writes the field directly, so unlike the setter it neither sets the dirty flag nor
        /// raises the update event, even when the value changes.
        /// </summary>
        public virtual void Reset()
        {
            field_Krotki_plik = Language.ZeroStr("", format_Krotki_plik);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            // Registers under name with null as the second argument and string as the type. The
            // delegates, in order: a getter through the property; a setter through the property,
            // which normalises, marks dirty and fires; a raw setter that stores val as given, with
            // no ZeroStr, flag or event; and a dirty-flag query. A val that is neither a string
            // nor null makes the cast throw InvalidCastException.
            reflect.Register(name, null, typeof(string), delegate { return Krotki_plik; }, delegate(object val) { Krotki_plik = (string)val; }, delegate(object val) { field_Krotki_plik = (string)val; }, delegate { return isDirty_Krotki_plik; });
        }
    }

    /// <summary>
    /// Same pattern as DataKrotki_plik, with a much longer all-X mask handed to ZeroStr on every
    /// write and reset.
    /// </summary>
    public class DataPelny_plik
    {
        public string field_Pelny_plik = Language.ZeroStr("", format_Pelny_plik);
        private const string format_Pelny_plik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_Pelny_plik;
        private EventHandler handlerUpdate_Pelny_plik;

        public virtual string FormatPelny_plik
        {
            get
            {
                return format_Pelny_plik;
            }
        }

        public virtual string Pelny_plik
        {
            get
            {
                return field_Pelny_plik;
            }
            set
            {
                // As in every text setter here, assigning the same text twice fires the event
                // once. The second assignment normalises to the stored value and skips the update
                // block.
                if (field_Pelny_plik != Language.ZeroStr(value, format_Pelny_plik))
                {
                    field_Pelny_plik = Language.ZeroStr(value, format_Pelny_plik);
                    isDirty_Pelny_plik = true;
                    if (handlerUpdate_Pelny_plik != null)
                    {
                        handlerUpdate_Pelny_plik(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Handlers attached here hear only changes made through Pelny_plik or the Register setter
        /// delegate, not Reset or raw writes.
        /// </summary>
        public event EventHandler eventUpdate_Pelny_plik
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Pelny_plik = (EventHandler)Delegate.Combine(handlerUpdate_Pelny_plik, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Pelny_plik = (EventHandler)Delegate.Remove(handlerUpdate_Pelny_plik, value);
            }
        }

        public virtual void Reset()
        {
            // Restores the empty normalised value without flag or event, so subscribers to
            // eventUpdate_Pelny_plik are not told of the reset.
            field_Pelny_plik = Language.ZeroStr("", format_Pelny_plik);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            // The raw-setter delegate stores val without normalising, so the field can then hold
            // text that differs from what the property setter would store for the same input.
            reflect.Register(name, null, typeof(string), delegate { return Pelny_plik; }, delegate(object val) { Pelny_plik = (string)val; }, delegate(object val) { field_Pelny_plik = (string)val; }, delegate { return isDirty_Pelny_plik; });
        }
    }

    /// <summary>
    /// Yes/no field held as a bool; range_Tak_Nie_P lists the two display texts that
    /// Tak_Nie_P_String maps to and from.
    /// </summary>
    public class DataTak_Nie_P
    {
        /// <summary>
        /// Index 0 holds the text the getter of Tak_Nie_P_String returns for true, and index 1 the
        /// text it returns for false. The array is public and mutable, so changing it changes what
        /// is passed to ValBool, but not the literals the getter returns.
        /// </summary>
        public string[] range_Tak_Nie_P = new string[]{"Tak", "Nie"};
        /// <summary>
        /// Defaults to false, the same value Reset writes.
        /// </summary>
        public bool field_Tak_Nie_P;
        private const string format_Tak_Nie_P = "X";
        public bool isDirty_Tak_Nie_P;
        private EventHandler handlerUpdate_Tak_Nie_P;

        /// <summary>
        /// This returns the literal rather than the constant, so a change to format_Tak_Nie_P
        /// would not show here.
        /// </summary>
        public virtual string FormatTak_Nie_P
        {
            get
            {
                return "X";
            }
        }

        public virtual bool Tak_Nie_P
        {
            get
            {
                return field_Tak_Nie_P;
            }
            set
            {
                // Plain bool comparison with no normalising. Going from false to true sets the
                // flag and fires once; assigning true again does nothing.
                if (field_Tak_Nie_P != value)
                {
                    field_Tak_Nie_P = value;
                    isDirty_Tak_Nie_P = true;
                    if (handlerUpdate_Tak_Nie_P != null)
                    {
                        handlerUpdate_Tak_Nie_P(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Raised only from the Tak_Nie_P setter, so writes through Tak_Nie_P_String notify as well
        /// because they assign through that property.
        /// </summary>
        public event EventHandler eventUpdate_Tak_Nie_P
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Tak_Nie_P = (EventHandler)Delegate.Combine(handlerUpdate_Tak_Nie_P, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Tak_Nie_P = (EventHandler)Delegate.Remove(handlerUpdate_Tak_Nie_P, value);
            }
        }

        public virtual void Reset()
        {
            // Sets false with no flag or event. If the field was true, Tak_Nie_P_String now
            // returns "Nie", but no handler is told.
            field_Tak_Nie_P = false;
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            // Registered with type bool, unlike the text fields. The raw-setter delegate unboxes
            // val to bool, so a null val throws NullReferenceException and a non-bool val throws
            // InvalidCastException.
            reflect.Register(name, null, typeof(bool), delegate { return Tak_Nie_P; }, delegate(object val) { Tak_Nie_P = (bool)val; }, delegate(object val) { field_Tak_Nie_P = (bool)val; }, delegate { return isDirty_Tak_Nie_P; });
        }

        public virtual string Tak_Nie_P_String
        {
            get
            {
                // Reads through the virtual property, not the field, so a subclass that overrides
                // Tak_Nie_P also changes the text returned here.
                if (Tak_Nie_P)
                {
                    return "Tak";
                }
                else if (!Tak_Nie_P)
                {
                    return "Nie";
                }
                return "";
            }
            set
            {
                // Converts the text through Language.ValBool, passing the literal "X", the range
                // array and false. It then assigns through Tak_Nie_P, so a result that differs
                // from the current value marks the field dirty and fires the update event.
                Tak_Nie_P = Language.ValBool(value, "X", range_Tak_Nie_P, false);
            }
        }
    }

    /// <summary>
    /// Text field with a two-character "UA" mask and a public list of three display texts.
    /// </summary>
    public class DataTP_Grupy_P_2
    {
        public string field_TP_Grupy_P_2 = Language.ZeroStr("", format_TP_Grupy_P_2);
        /// <summary>
        /// Three display texts, each a leading letter, a space and a description. The array is
        /// public and mutable, and the setter below normalises only through ZeroStr with the mask.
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
                // Normalised with the two-character mask before the comparison, so two inputs that
                // ZeroStr maps to the same text count as one value and raise no second event.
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
            // Resets to ZeroStr of "" for the "UA" mask with no flag or event.
            field_TP_Grupy_P_2 = Language.ZeroStr("", format_TP_Grupy_P_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            // The raw-setter delegate bypasses the mask, so a string of any length can be stored
            // here through the FieldStack.
            reflect.Register(name, null, typeof(string), delegate { return TP_Grupy_P_2; }, delegate(object val) { TP_Grupy_P_2 = (string)val; }, delegate(object val) { field_TP_Grupy_P_2 = (string)val; }, delegate { return isDirty_TP_Grupy_P_2; });
        }
    }

    /// <summary>
    /// Text field with a three-character "UUU" mask; otherwise the same pattern as the other text
    /// fields.
    /// </summary>
    public class DataSymb_GRZ
    {
        public string field_Symb_GRZ = Language.ZeroStr("", format_Symb_GRZ);
        private const string format_Symb_GRZ = "UUU";
        public bool isDirty_Symb_GRZ;
        private EventHandler handlerUpdate_Symb_GRZ;

        public virtual string FormatSymb_GRZ
        {
            get
            {
                return format_Symb_GRZ;
            }
        }

        public virtual string Symb_GRZ
        {
            get
            {
                return field_Symb_GRZ;
            }
            set
            {
                // Compares and stores the normalised form, so what callers read back from Symb_GRZ
                // can differ from what they assigned.
                if (field_Symb_GRZ != Language.ZeroStr(value, format_Symb_GRZ))
                {
                    field_Symb_GRZ = Language.ZeroStr(value, format_Symb_GRZ);
                    isDirty_Symb_GRZ = true;
                    if (handlerUpdate_Symb_GRZ != null)
                    {
                        handlerUpdate_Symb_GRZ(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Symb_GRZ
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Symb_GRZ = (EventHandler)Delegate.Combine(handlerUpdate_Symb_GRZ, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Symb_GRZ = (EventHandler)Delegate.Remove(handlerUpdate_Symb_GRZ, value);
            }
        }

        public virtual void Reset()
        {
            // Reset and the field initializer use the same expression, so after Reset the setter
            // treats "" as unchanged.
            field_Symb_GRZ = Language.ZeroStr("", format_Symb_GRZ);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            // Only the second delegate goes through the setter; code that wants the event raised
            // must use that one rather than the raw setter.
            reflect.Register(name, null, typeof(string), delegate { return Symb_GRZ; }, delegate(object val) { Symb_GRZ = (string)val; }, delegate(object val) { field_Symb_GRZ = (string)val; }, delegate { return isDirty_Symb_GRZ; });
        }
    }

    /// <summary>
    /// Text field with an all-U mask; format_Poczta holds the same mask text.
    /// </summary>
    public class DataMiasto
    {
        public string field_Miasto = Language.ZeroStr("", format_Miasto);
        private const string format_Miasto = "UUUUUUUUUUUUUUUUUUUU";
        public bool isDirty_Miasto;
        private EventHandler handlerUpdate_Miasto;

        public virtual string FormatMiasto
        {
            get
            {
                return format_Miasto;
            }
        }

        public virtual string Miasto
        {
            get
            {
                return field_Miasto;
            }
            set
            {
                // Any input, including one that differs only in ways ZeroStr removes, is compared
                // after normalising, which keeps repeat writes from firing eventUpdate_Miasto.
                if (field_Miasto != Language.ZeroStr(value, format_Miasto))
                {
                    field_Miasto = Language.ZeroStr(value, format_Miasto);
                    isDirty_Miasto = true;
                    if (handlerUpdate_Miasto != null)
                    {
                        handlerUpdate_Miasto(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Add and remove lock on the instance, but the setter reads handlerUpdate_Miasto without
        /// that lock.
        /// </summary>
        public event EventHandler eventUpdate_Miasto
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Miasto = (EventHandler)Delegate.Combine(handlerUpdate_Miasto, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Miasto = (EventHandler)Delegate.Remove(handlerUpdate_Miasto, value);
            }
        }

        public virtual void Reset()
        {
            // Leaves isDirty_Miasto untouched, so a field changed and then reset still reports
            // dirty.
            field_Miasto = Language.ZeroStr("", format_Miasto);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Miasto; }, delegate(object val) { Miasto = (string)val; }, delegate(object val) { field_Miasto = (string)val; }, delegate { return isDirty_Miasto; });
        }
    }

    /// <summary>
    /// Text field whose mask is the only one here with '#' and '-' characters. How ZeroStr treats
    /// them decides what the empty value and stored values look like.
    /// </summary>
    public class DataKod_pocztowy
    {
        /// <summary>
        /// The starting value is ZeroStr("", "##-###"), whatever that returns, and the setter
        /// compares every incoming value against it.
        /// </summary>
        public string field_Kod_pocztowy = Language.ZeroStr("", format_Kod_pocztowy);
        private const string format_Kod_pocztowy = "##-###";
        public bool isDirty_Kod_pocztowy;
        private EventHandler handlerUpdate_Kod_pocztowy;

        public virtual string FormatKod_pocztowy
        {
            get
            {
                return format_Kod_pocztowy;
            }
        }

        public virtual string Kod_pocztowy
        {
            get
            {
                return field_Kod_pocztowy;
            }
            set
            {
                // Input is normalised with the same mask as the initial value, so assigning "" to
                // a new object is not a change.
                if (field_Kod_pocztowy != Language.ZeroStr(value, format_Kod_pocztowy))
                {
                    field_Kod_pocztowy = Language.ZeroStr(value, format_Kod_pocztowy);
                    isDirty_Kod_pocztowy = true;
                    if (handlerUpdate_Kod_pocztowy != null)
                    {
                        handlerUpdate_Kod_pocztowy(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Kod_pocztowy
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Kod_pocztowy = (EventHandler)Delegate.Combine(handlerUpdate_Kod_pocztowy, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Kod_pocztowy = (EventHandler)Delegate.Remove(handlerUpdate_Kod_pocztowy, value);
            }
        }

        public virtual void Reset()
        {
            // Uses the same expression as the initializer, so a reset object and a new one hold
            // equal text.
            field_Kod_pocztowy = Language.ZeroStr("", format_Kod_pocztowy);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Kod_pocztowy; }, delegate(object val) { Kod_pocztowy = (string)val; }, delegate(object val) { field_Kod_pocztowy = (string)val; }, delegate { return isDirty_Kod_pocztowy; });
        }
    }

    /// <summary>
    /// Text field with the same all-U mask as format_Miasto, so both normalise input alike.
    /// </summary>
    public class DataPoczta
    {
        public string field_Poczta = Language.ZeroStr("", format_Poczta);
        private const string format_Poczta = "UUUUUUUUUUUUUUUUUUUU";
        public bool isDirty_Poczta;
        private EventHandler handlerUpdate_Poczta;

        public virtual string FormatPoczta
        {
            get
            {
                return format_Poczta;
            }
        }

        public virtual string Poczta
        {
            get
            {
                return field_Poczta;
            }
            set
            {
                // Second identical assignment example: setting "A" then "A" marks dirty and fires
                // on the first write only.
                if (field_Poczta != Language.ZeroStr(value, format_Poczta))
                {
                    field_Poczta = Language.ZeroStr(value, format_Poczta);
                    isDirty_Poczta = true;
                    if (handlerUpdate_Poczta != null)
                    {
                        handlerUpdate_Poczta(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Poczta
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Poczta = (EventHandler)Delegate.Combine(handlerUpdate_Poczta, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Poczta = (EventHandler)Delegate.Remove(handlerUpdate_Poczta, value);
            }
        }

        public virtual void Reset()
        {
            // Direct write with no event, so a form bound through eventUpdate_Poczta does not see
            // the reset value until it reads Poczta again.
            field_Poczta = Language.ZeroStr("", format_Poczta);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            // The registered dirty query returns the public flag, which anyone can also write
            // directly.
            reflect.Register(name, null, typeof(string), delegate { return Poczta; }, delegate(object val) { Poczta = (string)val; }, delegate(object val) { field_Poczta = (string)val; }, delegate { return isDirty_Poczta; });
        }
    }

    /// <summary>
    /// Text field with an all-U mask longer than format_Miasto.
    /// </summary>
    public class DataUlica
    {
        public string field_Ulica = Language.ZeroStr("", format_Ulica);
        private const string format_Ulica = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
        public bool isDirty_Ulica;
        private EventHandler handlerUpdate_Ulica;

        public virtual string FormatUlica
        {
            get
            {
                return format_Ulica;
            }
        }

        public virtual string Ulica
        {
            get
            {
                return field_Ulica;
            }
            set
            {
                // Compares and stores the normalised form; handlers then read Ulica and see that
                // form, not the raw input.
                if (field_Ulica != Language.ZeroStr(value, format_Ulica))
                {
                    field_Ulica = Language.ZeroStr(value, format_Ulica);
                    isDirty_Ulica = true;
                    if (handlerUpdate_Ulica != null)
                    {
                        handlerUpdate_Ulica(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Ulica
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Ulica = (EventHandler)Delegate.Combine(handlerUpdate_Ulica, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Ulica = (EventHandler)Delegate.Remove(handlerUpdate_Ulica, value);
            }
        }

        public virtual void Reset()
        {
            // Neither the flag nor handlers are updated, unlike a setter call that reaches the
            // same text.
            field_Ulica = Language.ZeroStr("", format_Ulica);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Ulica; }, delegate(object val) { Ulica = (string)val; }, delegate(object val) { field_Ulica = (string)val; }, delegate { return isDirty_Ulica; });
        }
    }

    /// <summary>
    /// Text field whose mask is identical to format_Bank_2, so both fields normalise the same input
    /// alike.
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
                // Normalised comparison: only input that ZeroStr maps to something other than the
                // stored text counts as a change.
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
            // Reset to the empty normalised text without marking dirty.
            field_Konto_2 = Language.ZeroStr("", format_Konto_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Konto_2; }, delegate(object val) { Konto_2 = (string)val; }, delegate(object val) { field_Konto_2 = (string)val; }, delegate { return isDirty_Konto_2; });
        }
    }

    /// <summary>
    /// Text field with a short all-X mask; otherwise the same pattern as DataKrotki_plik.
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
                // The event fires at most once per call, and only when the normalised text
                // differs.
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
            // The raw-setter delegate stores val unnormalised and leaves isDirty_Regon_2
            // unchanged.
            reflect.Register(name, null, typeof(string), delegate { return Regon_2; }, delegate(object val) { Regon_2 = (string)val; }, delegate(object val) { field_Regon_2 = (string)val; }, delegate { return isDirty_Regon_2; });
        }
    }

    /// <summary>
    /// Text field with an all-X mask, following the same normalise, compare, mark and notify
    /// sequence.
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
                // Dirty flag and event follow the normalised text, so two inputs with the same
                // normalised form count as one value.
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
            // Restores the initial value, with no flag or event.
            field_Telefon_2 = Language.ZeroStr("", format_Telefon_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Telefon_2; }, delegate(object val) { Telefon_2 = (string)val; }, delegate(object val) { field_Telefon_2 = (string)val; }, delegate { return isDirty_Telefon_2; });
        }
    }

    /// <summary>
    /// Text field with the same all-X mask text as format_Konto_2.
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
                // Normalises before comparing, as in every text setter here, so repeat writes of
                // equivalent input are ignored.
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
            // Reset bypasses the setter, so subscribers to eventUpdate_Bank_2 get no call.
            field_Bank_2 = Language.ZeroStr("", format_Bank_2);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string), delegate { return Bank_2; }, delegate(object val) { Bank_2 = (string)val; }, delegate(object val) { field_Bank_2 = (string)val; }, delegate { return isDirty_Bank_2; });
        }
    }

    /// <summary>
    /// Text field with an all-X mask, set up like the other text fields in this namespace.
    /// </summary>
    public class DataNip
    {
        public string field_Nip = Language.ZeroStr("", format_Nip);
        private const string format_Nip = "XXXXXXXXXXXXX";
        public bool isDirty_Nip;
        private EventHandler handlerUpdate_Nip;

        public virtual string FormatNip
        {
            get
            {
                return format_Nip;
            }
        }

        public virtual string Nip
        {
            get
            {
                return field_Nip;
            }
            set
            {
                // Same check as the other setters: ZeroStr(value, format_Nip) is compared with the
                // stored text, and only a difference updates it, marks it dirty and fires the
                // event.
                if (field_Nip != Language.ZeroStr(value, format_Nip))
                {
                    field_Nip = Language.ZeroStr(value, format_Nip);
                    isDirty_Nip = true;
                    if (handlerUpdate_Nip != null)
                    {
                        handlerUpdate_Nip(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_Nip
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Nip = (EventHandler)Delegate.Combine(handlerUpdate_Nip, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Nip = (EventHandler)Delegate.Remove(handlerUpdate_Nip, value);
            }
        }

        public virtual void Reset()
        {
            // Restores the initial normalised empty value; isDirty_Nip keeps whatever it held.
            field_Nip = Language.ZeroStr("", format_Nip);
        }

        public virtual void Register(FieldStack reflect, string name)
        {
            // Registered as type string; the raw-setter delegate accepts null but throws
            // InvalidCastException for any other non-string val.
            reflect.Register(name, null, typeof(string), delegate { return Nip; }, delegate(object val) { Nip = (string)val; }, delegate(object val) { field_Nip = (string)val; }, delegate { return isDirty_Nip; });
        }
    }
}
