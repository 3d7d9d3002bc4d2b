/*
 * Launches one export sub-program, picked by the integer parameter P_Nr_Bazy, and keeps that
 * parameter and a path string P_Sciezka as change-tracked fields with update events and a
 * FieldStack registration. Run puts a new ExecutionControl on FormStack.Stack and drives a row
 * loop through RowLoadData. For each loaded row it calls RowFinalize, which maps the code to one
 * Export_* class, terminates that class's previous instance, then creates a new one with
 * Provide(this) and runs it. After the loop, Run calls Terminate, which forwards Terminate to
 * every task field that is not null, and removes the control from the stack. CloseForm forwards
 * CloseForm in the same way.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
    /// <summary>
    /// <para>iExport_150_211</para>
    /// <para>Object Type:  Workflow (global object)</para>
    /// </summary>
    public class iExport_150_211 : AllPrograms.IiExport_150_211
    {
        // P_Nr_Bazy graph element

        public int field_P_Nr_Bazy;
        /// <summary>
        /// One format string serves both directions for the number: Language.Str uses it to build
        /// the text in P_Nr_Bazy_String, Language.ValInt uses it to parse text back, and
        /// FormatP_Nr_Bazy exposes it to callers.
        /// </summary>
        private const string format_P_Nr_Bazy = "####";
        /// <summary>
        /// Only the P_Nr_Bazy setter sets this flag, and only when the value really changes.
        /// ResetDirty clears it each time RowLoadData initializes a row. Writes that go straight to
        /// field_P_Nr_Bazy, from the Run overload or from the raw-field lambda in RegisterFields,
        /// leave the flag as it was.
        /// </summary>
        public bool isDirty_P_Nr_Bazy;
        /// <summary>
        /// Virtual, so a subclass can report a different format. P_Nr_Bazy_String still reads the
        /// private constant directly, so overriding this getter does not change how the string
        /// property formats or parses.
        /// </summary>
        public virtual string FormatP_Nr_Bazy
        {
            get
            {
                return format_P_Nr_Bazy;
            }
        }
        /// <summary>
        /// RowFinalize reads this value to choose which export task to start. For example, 151
        /// starts Export_SDostaw and 224 starts Export_KaPref.
        /// </summary>
        public virtual int P_Nr_Bazy
        {
            get
            {
                return field_P_Nr_Bazy;
            }
            set
            {
                // Because of this comparison, assigning the current value again neither marks the
                // field dirty nor raises eventUpdate_P_Nr_Bazy. For example, setting 162 while it
                // already holds 162 does nothing.
                if (field_P_Nr_Bazy != value)
                {
                    // The field is written before the dirty flag and the handler run, so a
                    // subscriber that reads P_Nr_Bazy inside its handler already sees the new
                    // value.
                    field_P_Nr_Bazy = value;
                    isDirty_P_Nr_Bazy = true;
                    // The handler is called only when at least one subscriber is attached. The
                    // event args are passed as null, so subscribers must not dereference them.
                    if (handlerUpdate_P_Nr_Bazy != null)
                    {
                        handlerUpdate_P_Nr_Bazy (this, null);
                    }
                }
            }
        }
        /// <summary>
        /// A text view of the same value. Reading formats the int with the "####" pattern. Writing
        /// parses through the P_Nr_Bazy setter, so a parsed change still sets the dirty flag and
        /// raises the event.
        /// </summary>
        public virtual string P_Nr_Bazy_String
        {
            get
            {
                // Formatting goes through Language.Str with the same constant that the setter uses
                // for parsing, so the text produced here is in the pattern the setter expects
                // back.
                return Language.Str(P_Nr_Bazy, format_P_Nr_Bazy);
            }
            set
            {
                // The third and fourth arguments of Language.ValInt are passed as null and 0 as
                // they stand. The parsed int then goes through the normal setter and its equality
                // check.
                P_Nr_Bazy = Language.ValInt(value, format_P_Nr_Bazy, null, 0);
            }
        }
        /// <summary>
        /// The backing delegate for eventUpdate_P_Nr_Bazy. It stays null until the first subscriber
        /// is added, which is why the setter checks it for null before calling it.
        /// </summary>
        private System.EventHandler handlerUpdate_P_Nr_Bazy;
        /// <summary>
        /// Custom add and remove accessors, so subscribers are kept in the private delegate that
        /// the P_Nr_Bazy setter calls.
        /// </summary>
        public event System.EventHandler eventUpdate_P_Nr_Bazy
        {
            // MethodImplOptions.Synchronized on an instance accessor locks the object itself for
            // the duration of the call, so concurrent add and remove calls on one instance are
            // serialized.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_P_Nr_Bazy += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_P_Nr_Bazy -= value;
            }
        }

        // P_Sciezka graph element

        public string field_P_Sciezka = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        /// <summary>
        /// The path value is always passed through Language.ZeroStr with this format. That happens
        /// in the field initializer above, in the setter and in the Run overload, so every route
        /// into field_P_Sciezka except the raw-field lambda in RegisterFields stores text shaped by
        /// this constant.
        /// </summary>
        private const string format_P_Sciezka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Set only by the P_Sciezka setter when the shaped value differs from the stored one, and
        /// cleared by ResetDirty at row load. The Run overload's direct field write leaves it
        /// untouched.
        /// </summary>
        public bool isDirty_P_Sciezka;
        public virtual string FormatP_Sciezka
        {
            get
            {
                return format_P_Sciezka;
            }
        }
        /// <summary>
        /// The getter returns the stored, already shaped string with no further processing.
        /// </summary>
        public virtual string P_Sciezka
        {
            get
            {
                return field_P_Sciezka;
            }
            set
            {
                // The comparison is made against the ZeroStr-shaped form of the new value, not the
                // raw input. A value that shapes to what is already stored therefore counts as no
                // change: no dirty flag and no event.
                if (field_P_Sciezka != Language.ZeroStr(value, format_P_Sciezka))
                {
                    // The same shaping call is repeated to produce the stored value, so the stored
                    // text is the same form the check above compared against.
                    field_P_Sciezka = Language.ZeroStr(value, format_P_Sciezka);
                    isDirty_P_Sciezka = true;
                    if (handlerUpdate_P_Sciezka != null)
                    {
                        // As with P_Nr_Bazy, the handler receives this and null event args, and it
                        // runs after the field and dirty flag are already updated.
                        handlerUpdate_P_Sciezka (this, null);
                    }
                }
            }
        }
        /// <summary>
        /// The backing delegate for eventUpdate_P_Sciezka. It stays null until a subscriber is
        /// added.
        /// </summary>
        private System.EventHandler handlerUpdate_P_Sciezka;
        public event System.EventHandler eventUpdate_P_Sciezka
        {
            // Synchronized locks on the instance, so add and remove calls for this event do not
            // interleave on one object.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_P_Sciezka += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_P_Sciezka -= value;
            }
        }

        /// <summary>
        /// With this constructor, parent stays null. Children started by RowFinalize still receive
        /// this object through Provide(this). RegisterFields runs here so that reflect is ready as
        /// soon as construction ends.
        /// </summary>
        public iExport_150_211()
        {
            RegisterFields ();
        }

        /// <summary>
        /// Null until Run assigns it, and replaced with a new instance on every Run. RowLoadData
        /// dereferences it on its first line, so calling RowLoadData before any Run throws a
        /// NullReferenceException.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in both constructors. It holds accessors for both parameters,
        /// including the property setters, the raw-field setters and the dirty-flag readers.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Holds the object passed to the second constructor, or Provide's argument. It is stored
        /// as given and not read anywhere else in this class.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// The constructor used by Provide. It stores the caller's object as parent before
        /// registering fields, so parent is already set when RegisterFields runs.
        /// </summary>
        public iExport_150_211(object parentControl)
        {
            this.parent = parentControl;
            RegisterFields ();
        }

        /// <summary>
        /// Creates a new FieldStack every time it runs, so each instance gets its own reflection
        /// table with the two parameters in a fixed order: number first, path second.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The registration arguments, in order: a display name, null, the runtime type, a
            // getter, a setter through the property (which marks dirty and raises the event), a
            // setter that writes the field directly (which does neither), and a reader for the
            // dirty flag.
            reflect.Register("P Nr Bazy", null, typeof(int), () => P_Nr_Bazy, val => P_Nr_Bazy = (int)val, val => field_P_Nr_Bazy = (int)val, () => isDirty_P_Nr_Bazy);
            // The same pattern for the path. The raw-field lambda casts and stores the value
            // without Language.ZeroStr, so a string written that way keeps its exact form, unlike
            // one written through P_Sciezka.
            reflect.Register("P Sciezka", null, typeof(string), () => P_Sciezka, val => P_Sciezka = (string)val, val => field_P_Sciezka = (string)val, () => isDirty_P_Sciezka);
        }

        /// <summary>
        /// Called only from RowLoadData, after a row has been initialized. Any change made through
        /// the setters before the row loaded therefore no longer shows as dirty once the row is in
        /// place.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_P_Nr_Bazy = false;
            isDirty_P_Sciezka = false;
        }

        /// <summary>
        /// A static factory that matches the Provide(this) calls RowFinalize makes on the export
        /// classes. It always returns a new instance tied to the given parent.
        /// </summary>
        public static iExport_150_211 Provide(object parentControl)
        {
            return new iExport_150_211(parentControl);
        }
        /// <summary>
        /// Dispatches on P_Nr_Bazy through a chain of separate equality tests against distinct
        /// constants, so while the value stays the same through the method at most one branch
        /// matches. Every branch follows one pattern: terminate the previous task in its field,
        /// create a replacement with Provide(this), then call Run on it. A code with no branch,
        /// such as 0, 200 or 213, starts nothing. The method then returns without error.
        /// </summary>
        private void RowFinalize()
        {
            // A trace for code 151: only this test is true. If TaskExport_SDostaw already holds an
            // instance, that instance is terminated, the field gets a new Export_SDostaw tied to
            // this object, and the new one is run. Every later test fails.
            if (P_Nr_Bazy == 151)
            {
                // The previous instance in this field gets Terminate before the field is
                // overwritten. Without this step, the earlier task would be dropped from the field
                // without ever receiving Terminate here.
                if (TaskExport_SDostaw != null)
                {
                    TaskExport_SDostaw.Terminate ();
                }
                // Passing this makes the current object the new task's parent argument, in the
                // same way Provide above takes a parentControl.
                TaskExport_SDostaw = Export_SDostaw.Provide(this);
                // The task is stored in its field before Run is called. That way the Terminate and
                // CloseForm forwarding methods can reach it even while it is running.
                TaskExport_SDostaw.Run();
            }

            if (P_Nr_Bazy == 152)
            {
                if (TaskExport_StosyNrDok != null)
                {
                    TaskExport_StosyNrDok.Terminate ();
                }
                TaskExport_StosyNrDok = Export_StosyNrDok.Provide(this);
                TaskExport_StosyNrDok.Run();
            }

            if (P_Nr_Bazy == 153)
            {
                if (TaskExport_BlokNrDok != null)
                {
                    TaskExport_BlokNrDok.Terminate ();
                }
                TaskExport_BlokNrDok = Export_BlokNrDok.Provide(this);
                TaskExport_BlokNrDok.Run();
            }

            if (P_Nr_Bazy == 154)
            {
                if (TaskExport_SDok != null)
                {
                    TaskExport_SDok.Terminate ();
                }
                TaskExport_SDok = Export_SDok.Provide(this);
                TaskExport_SDok.Run();
            }

            if (P_Nr_Bazy == 155)
            {
                if (TaskExport_SOperacji != null)
                {
                    TaskExport_SOperacji.Terminate ();
                }
                TaskExport_SOperacji = Export_SOperacji.Provide(this);
                TaskExport_SOperacji.Run();
            }

            if (P_Nr_Bazy == 156)
            {
                if (TaskExport_SGrup != null)
                {
                    TaskExport_SGrup.Terminate ();
                }
                TaskExport_SGrup = Export_SGrup.Provide(this);
                TaskExport_SGrup.Run();
            }

            if (P_Nr_Bazy == 157)
            {
                if (TaskExport_SPodGr != null)
                {
                    TaskExport_SPodGr.Terminate ();
                }
                TaskExport_SPodGr = Export_SPodGr.Provide(this);
                TaskExport_SPodGr.Run();
            }

            if (P_Nr_Bazy == 158)
            {
                if (TaskExport_SKRST != null)
                {
                    TaskExport_SKRST.Terminate ();
                }
                TaskExport_SKRST = Export_SKRST.Provide(this);
                TaskExport_SKRST.Run();
            }

            if (P_Nr_Bazy == 159)
            {
                if (TaskExport_SDSP != null)
                {
                    TaskExport_SDSP.Terminate ();
                }
                TaskExport_SDSP = Export_SDSP.Provide(this);
                TaskExport_SDSP.Run();
            }

            if (P_Nr_Bazy == 160)
            {
                if (TaskExport_StAmor != null)
                {
                    TaskExport_StAmor.Terminate ();
                }
                TaskExport_StAmor = Export_StAmor.Provide(this);
                TaskExport_StAmor.Run();
            }
            // Code 161 follows 160 directly. The codes from 151 to 193 each have their own branch,
            // with no value skipped in that range.
            if (P_Nr_Bazy == 161)
            {
                if (TaskExport_StAmorWzorcowe != null)
                {
                    TaskExport_StAmorWzorcowe.Terminate ();
                }
                TaskExport_StAmorWzorcowe = Export_StAmorWzorcowe.Provide(this);
                TaskExport_StAmorWzorcowe.Run();
            }

            if (P_Nr_Bazy == 162)
            {
                if (TaskExport_Kastra_NOWA != null)
                {
                    TaskExport_Kastra_NOWA.Terminate () ;
                }
                TaskExport_Kastra_NOWA = Export_Kastra_NOWA.Provide(this);
                TaskExport_Kastra_NOWA.Run();
            }

            if (P_Nr_Bazy == 163)
            {
                if (TaskExport_Kastra_KOP != null)
                {
                    TaskExport_Kastra_KOP.Terminate ();
                }
                TaskExport_Kastra_KOP = Export_Kastra_KOP.Provide(this);
                TaskExport_Kastra_KOP.Run();
            }

            if (P_Nr_Bazy == 164)
            {
                if (TaskExport_CzSklad_NOWE != null)
                {
                    TaskExport_CzSklad_NOWE.Terminate ();
                }
                TaskExport_CzSklad_NOWE = Export_CzSklad_NOWE.Provide(this);
                TaskExport_CzSklad_NOWE.Run();
            }

            if (P_Nr_Bazy == 165)
            {
                if (TaskExport_CzSklad_KOP != null)
                {
                    TaskExport_CzSklad_KOP.Terminate ();
                }
                TaskExport_CzSklad_KOP = Export_CzSklad_KOP.Provide(this);
                TaskExport_CzSklad_KOP.Run();
            }

            if (P_Nr_Bazy == 166)
            {
                if (TaskExport_DokOper != null)
                {
                    TaskExport_DokOper.Terminate () ;
                }
                TaskExport_DokOper = Export_DokOper.Provide(this);
                TaskExport_DokOper.Run();
            }

            if (P_Nr_Bazy == 167)
            {
                if (TaskExport_DokOper_KOP != null)
                {
                    TaskExport_DokOper_KOP.Terminate () ;
                }
                TaskExport_DokOper_KOP = Export_DokOper_KOP.Provide(this);
                TaskExport_DokOper_KOP.Run();
            }

            if (P_Nr_Bazy == 168)
            {
                if (TaskExport_INFODOK != null)
                {
                    TaskExport_INFODOK.Terminate();
                }
                TaskExport_INFODOK = Export_INFODOK.Provide(this);
                TaskExport_INFODOK.Run();
            }

            if (P_Nr_Bazy == 169)
            {
                if (TaskExport_CzSklaDok != null)
                {
                    TaskExport_CzSklaDok.Terminate();
                }
                TaskExport_CzSklaDok = Export_CzSklaDok.Provide(this);
                TaskExport_CzSklaDok.Run();
            }

            if (P_Nr_Bazy == 170)
            {
                if (TaskExport_CzSklaDok_KOP != null)
                {
                    TaskExport_CzSklaDok_KOP.Terminate();
                }
                TaskExport_CzSklaDok_KOP = Export_CzSklaDok_KOP.Provide(this);
                TaskExport_CzSklaDok_KOP.Run();
            }

            if (P_Nr_Bazy == 171)
            {
                if (TaskExport_StawkiWar != null)
                {
                    TaskExport_StawkiWar.Terminate();
                }
                TaskExport_StawkiWar = Export_StawkiWar.Provide(this);
                TaskExport_StawkiWar.Run();
            }

            if (P_Nr_Bazy == 172)
            {
                if (TaskExport_ParDefPK != null)
                {
                    TaskExport_ParDefPK.Terminate();
                }
                TaskExport_ParDefPK = Export_ParDefPK.Provide(this);
                TaskExport_ParDefPK.Run();
            }

            if (P_Nr_Bazy == 173)
            {
                if (TaskExport_SZakl != null)
                {
                    TaskExport_SZakl.Terminate();
                }
                TaskExport_SZakl = Export_SZakl.Provide(this);
                TaskExport_SZakl.Run();
            }

            if (P_Nr_Bazy == 174)
            {
                if (TaskExport_StanKosz != null)
                {
                    TaskExport_StanKosz.Terminate();
                }
                TaskExport_StanKosz = Export_StanKosz.Provide(this);
                TaskExport_StanKosz.Run();
            }

            if (P_Nr_Bazy == 175)
            {
                if (TaskExport_SMod != null)
                {
                    TaskExport_SMod.Terminate();
                }
                TaskExport_SMod = Export_SMod.Provide(this);
                TaskExport_SMod.Run();
            }
            if (P_Nr_Bazy == 176)
            {
                if (TaskExport_ParAmor_NOWY != null)
                {
                    TaskExport_ParAmor_NOWY.Terminate();
                }
                TaskExport_ParAmor_NOWY = Export_ParAmor_NOWY.Provide(this);
                TaskExport_ParAmor_NOWY.Run();
            }

            if (P_Nr_Bazy == 177)
            {
                if (TaskExport_SSGW != null)
                {
                    TaskExport_SSGW.Terminate();
                }
                TaskExport_SSGW = Export_SSGW.Provide(this);
                TaskExport_SSGW.Run();
            }

            if (P_Nr_Bazy == 178)
            {
                if (TaskExport_SDotac != null)
                {
                    TaskExport_SDotac.Terminate();
                }
                TaskExport_SDotac = Export_SDotac.Provide(this);
                TaskExport_SDotac.Run();
            }

            if (P_Nr_Bazy == 179)
            {
                if (TaskExport_RodzWNP != null)
                {
                    TaskExport_RodzWNP.Terminate();
                }
                TaskExport_RodzWNP = Export_RodzWNP.Provide(this);
                TaskExport_RodzWNP.Run();
            }

            if (P_Nr_Bazy == 180)
            {
                if (TaskExport_SGrupWNP != null)
                {
                    TaskExport_SGrupWNP.Terminate();
                }
                TaskExport_SGrupWNP = Export_SGrupWNP.Provide(this);
                TaskExport_SGrupWNP.Run();
            }

            if (P_Nr_Bazy == 181)
            {
                if (TaskExport_RodzDz != null)
                {
                    TaskExport_RodzDz.Terminate();
                }
                TaskExport_RodzDz = Export_RodzDz.Provide(this);
                TaskExport_RodzDz.Run();
            }

            if (P_Nr_Bazy == 182)
            {
                if (TaskExport_SGrupRoMaj != null)
                {
                    TaskExport_SGrupRoMaj.Terminate();
                }
                TaskExport_SGrupRoMaj = Export_SGrupRoMaj.Provide(this);
                TaskExport_SGrupRoMaj.Run();
            }

            if (P_Nr_Bazy == 183)
            {
                if (TaskExport_SRoMaj != null)
                {
                    TaskExport_SRoMaj.Terminate();
                }
                TaskExport_SRoMaj = Export_SRoMaj.Provide(this);
                TaskExport_SRoMaj.Run();
            }

            if (P_Nr_Bazy == 184)
            {
                if (TaskExport_STyp != null)
                {
                    TaskExport_STyp.Terminate();
                }
                TaskExport_STyp = Export_STyp.Provide(this);
                TaskExport_STyp.Run();
            }

            if (P_Nr_Bazy == 185)
            {
                if (TaskExport_SMPK != null)
                {
                    TaskExport_SMPK.Terminate();
                }
                TaskExport_SMPK = Export_SMPK.Provide(this);
                TaskExport_SMPK.Run();
            }
            if (P_Nr_Bazy == 186)
            {
                if (TaskExport_SKont != null)
                {
                    TaskExport_SKont.Terminate();
                }
                TaskExport_SKont = Export_SKont.Provide(this);
                TaskExport_SKont.Run();
            }

            if (P_Nr_Bazy == 187)
            {
                if (TaskExport_DefKontMPK != null)
                {
                    TaskExport_DefKontMPK.Terminate();
                }
                TaskExport_DefKontMPK = Export_DefKontMPK.Provide(this);
                TaskExport_DefKontMPK.Run();
            }

            if (P_Nr_Bazy == 188)
            {
                if (TaskExport_DefZdarzMPK != null)
                {
                    TaskExport_DefZdarzMPK.Terminate();
                }
                TaskExport_DefZdarzMPK = Export_DefZdarzMPK.Provide(this);
                TaskExport_DefZdarzMPK.Run();
            }

            if (P_Nr_Bazy == 189)
            {
                if (TaskExport_KaOpis != null)
                {
                    TaskExport_KaOpis.Terminate();
                }
                TaskExport_KaOpis = Export_KaOpis.Provide(this);
                TaskExport_KaOpis.Run();
            }

            if (P_Nr_Bazy == 190)
            {
                if (TaskExport_RozKosz != null)
                {
                    TaskExport_RozKosz.Terminate();
                }
                TaskExport_RozKosz = Export_RozKosz.Provide(this);
                TaskExport_RozKosz.Run();
            }
            if (P_Nr_Bazy == 191)
            {
                if (TaskExport_RozKosz_KOP != null)
                {
                    TaskExport_RozKosz_KOP.Terminate();
                }
                TaskExport_RozKosz_KOP = Export_RozKosz_KOP.Provide(this);
                TaskExport_RozKosz_KOP.Run();
            }

            if (P_Nr_Bazy == 192)
            {
                if (TaskExport_MPK_do_FK != null)
                {
                    TaskExport_MPK_do_FK.Terminate();
                }
                TaskExport_MPK_do_FK = Export_MPK_do_FK.Provide(this);
                TaskExport_MPK_do_FK.Run();
            }

            if (P_Nr_Bazy == 193)
            {
                if (TaskExport_Sezonowe != null)
                {
                    TaskExport_Sezonowe.Terminate();
                }
                TaskExport_Sezonowe = Export_Sezonowe.Provide(this);
                TaskExport_Sezonowe.Run();
            }

            // Codes 194 to 203 have no branch. The next handled value after 193 is 204, so any
            // code in that gap starts nothing.
            if (P_Nr_Bazy == 204)
            {
                if (TaskExport_Przekazywanie != null)
                {
                    TaskExport_Przekazywanie.Terminate();
                }
                TaskExport_Przekazywanie = Export_Przekazywanie.Provide(this);
                TaskExport_Przekazywanie.Run();
            }

            if (P_Nr_Bazy == 205)
            {
                if (TaskExport_Raport != null)
                {
                    TaskExport_Raport.Terminate();
                }
                TaskExport_Raport = Export_Raport.Provide(this);
                TaskExport_Raport.Run();
            }

            if (P_Nr_Bazy == 206)
            {
                if (TaskExport_Przegladarki != null)
                {
                    TaskExport_Przegladarki.Terminate();
                }
                TaskExport_Przegladarki = Export_Przegladarki.Provide(this);
                TaskExport_Przegladarki.Run();
            }

            if (P_Nr_Bazy == 207)
            {
                if (TaskExport_DefPrzegl != null)
                {
                    TaskExport_DefPrzegl.Terminate();
                }
                TaskExport_DefPrzegl = Export_DefPrzegl.Provide(this);
                TaskExport_DefPrzegl.Run();
            }

            if (P_Nr_Bazy == 208)
            {
                if (TaskExport_WydrKart != null)
                {
                    TaskExport_WydrKart.Terminate();
                }
                TaskExport_WydrKart = Export_WydrKart.Provide(this);
                TaskExport_WydrKart.Run();
            }

            if (P_Nr_Bazy == 209)
            {
                if (TaskExport_Notes != null)
                {
                    TaskExport_Notes.Terminate();
                }
                TaskExport_Notes = Export_Notes.Provide(this);
                TaskExport_Notes.Run();
            }

            if (P_Nr_Bazy == 210)
            {
                if (TaskExport_Parametry != null)
                {
                    TaskExport_Parametry.Terminate();
                }
                TaskExport_Parametry = Export_Parametry.Provide(this);
                TaskExport_Parametry.Run();
            }

            if (P_Nr_Bazy == 211)
            {
                if (TaskExport_ParPKOdpis != null)
                {
                    TaskExport_ParPKOdpis.Terminate();
                }
                TaskExport_ParPKOdpis = Export_ParPKOdpis.Provide(this);
                TaskExport_ParPKOdpis.Run();
            }
            // Code 212 is handled here, but 213 has no branch. The following block tests 214.
            if (P_Nr_Bazy == 212)
            {
                if (TaskExport_PK_Odpis != null)
                {
                    TaskExport_PK_Odpis.Terminate();
                }
                TaskExport_PK_Odpis = Export_PK_Odpis.Provide(this);
                TaskExport_PK_Odpis.Run();
            }

            // Codes 214 to 218 are handled in order. After 218, the next test is for 221, so 219
            // and 220 start nothing.
            if (P_Nr_Bazy == 214)
            {
                if (TaskExport_RodzInw != null)
                {
                    TaskExport_RodzInw.Terminate();
                }
                TaskExport_RodzInw = Export_RodzInw.Provide(this);
                TaskExport_RodzInw.Run();
            }

            if (P_Nr_Bazy == 215)
            {
                if (TaskExport_NagInw != null)
                {
                    TaskExport_NagInw.Terminate();
                }
                TaskExport_NagInw = Export_NagInw.Provide(this);
                TaskExport_NagInw.Run();
            }

            if (P_Nr_Bazy == 216)
            {
                if (TaskExport_DalrafenInw != null)
                {
                    TaskExport_DalrafenInw.Terminate();
                }
                TaskExport_DalrafenInw = Export_DalrafenInw.Provide(this);
                TaskExport_DalrafenInw.Run();
            }

            if (P_Nr_Bazy == 217)
            {
                if (TaskExport_Bazy != null)
                {
                    TaskExport_Bazy.Terminate();
                }
                TaskExport_Bazy = Export_Bazy.Provide(this);
                TaskExport_Bazy.Run();
            }

            if (P_Nr_Bazy == 218)
            {
                if (TaskExport_Pola != null)
                {
                    TaskExport_Pola.Terminate();
                }
                TaskExport_Pola = Export_Pola.Provide(this);
                TaskExport_Pola.Run();
            }

            // Codes 221 to 224 are the last handled values. Any code above 224 matches none of the
            // tests.
            if (P_Nr_Bazy == 221)
            { 
                if (TaskExport_DefDodZdarzMPK != null)
                {
                    TaskExport_DefDodZdarzMPK.Terminate();
                }
                TaskExport_DefDodZdarzMPK = Export_DefDodZdarzMPK.Provide(this);
                TaskExport_DefDodZdarzMPK.Run();
            }
            if (P_Nr_Bazy == 222)
            {
                if (TaskExport_RozKoszDodZd != null)
                {
                    TaskExport_RozKoszDodZd.Terminate();
                }
                TaskExport_RozKoszDodZd = Export_RozKoszDodZd.Provide(this);
                TaskExport_RozKoszDodZd.Run();
            }

            if (P_Nr_Bazy == 223)
            {
                if (TaskExport_DokPrzerz != null)
                {
                    TaskExport_DokPrzerz.Terminate();
                }
                TaskExport_DokPrzerz = Export_DokPrzerz.Provide(this);
                TaskExport_DokPrzerz.Run();
            }

            if (P_Nr_Bazy == 224)
            {
                if (TaskExport_KaPref != null)
                {
                    TaskExport_KaPref.Terminate();
                }
                TaskExport_KaPref = Export_KaPref.Provide(this);
                TaskExport_KaPref.Run();
            }
        }

        /// <summary>
        /// Each of these fields holds the most recent instance RowFinalize created for one dispatch
        /// code, and stays null until that code is used. Nothing in this class sets a field back to
        /// null, so Terminate and CloseForm can reach a task again after it has already been
        /// terminated once.
        /// </summary>
        public Export_KaPref TaskExport_KaPref;

        public Export_DokPrzerz TaskExport_DokPrzerz;

        public Export_RozKoszDodZd TaskExport_RozKoszDodZd;

        public Export_DefDodZdarzMPK TaskExport_DefDodZdarzMPK;

        public Export_Pola TaskExport_Pola;

        public Export_Bazy TaskExport_Bazy;

        public Export_DalrafenInw TaskExport_DalrafenInw;

        public Export_NagInw TaskExport_NagInw;

        public Export_RodzInw TaskExport_RodzInw;

        public Export_PK_Odpis TaskExport_PK_Odpis;

        public Export_ParPKOdpis TaskExport_ParPKOdpis;

        public Export_Parametry TaskExport_Parametry;

        public Export_Notes TaskExport_Notes;

        public Export_WydrKart TaskExport_WydrKart;

        public Export_DefPrzegl TaskExport_DefPrzegl;

        public Export_Przegladarki TaskExport_Przegladarki;

        public Export_Raport TaskExport_Raport;

        public Export_Przekazywanie TaskExport_Przekazywanie;

        public Export_Sezonowe TaskExport_Sezonowe;

        public Export_MPK_do_FK TaskExport_MPK_do_FK;

        public Export_RozKosz_KOP TaskExport_RozKosz_KOP;

        public Export_RozKosz TaskExport_RozKosz;

        public Export_KaOpis TaskExport_KaOpis;

        public Export_DefZdarzMPK TaskExport_DefZdarzMPK;

        public Export_DefKontMPK TaskExport_DefKontMPK;

        public Export_SKont TaskExport_SKont;

        public Export_SMPK TaskExport_SMPK;

        public Export_STyp TaskExport_STyp;

        public Export_SRoMaj TaskExport_SRoMaj;

        public Export_SGrupRoMaj TaskExport_SGrupRoMaj;

        public Export_RodzDz TaskExport_RodzDz;

        public Export_SGrupWNP TaskExport_SGrupWNP;

        public Export_RodzWNP TaskExport_RodzWNP;

        public Export_SDotac TaskExport_SDotac;

        public Export_SSGW TaskExport_SSGW;

        public Export_ParAmor_NOWY TaskExport_ParAmor_NOWY;

        public Export_SMod TaskExport_SMod;

        public Export_StanKosz TaskExport_StanKosz;

        public Export_SZakl TaskExport_SZakl;

        public Export_ParDefPK TaskExport_ParDefPK;

        public Export_StawkiWar TaskExport_StawkiWar;

        public Export_CzSklaDok_KOP TaskExport_CzSklaDok_KOP;

        public Export_CzSklaDok TaskExport_CzSklaDok;

        public Export_INFODOK TaskExport_INFODOK;

        public Export_DokOper_KOP TaskExport_DokOper_KOP;

        public Export_DokOper TaskExport_DokOper;

        public Export_CzSklad_KOP TaskExport_CzSklad_KOP;

        public Export_CzSklad_NOWE TaskExport_CzSklad_NOWE;

        public Export_Kastra_KOP TaskExport_Kastra_KOP;

        public Export_Kastra_NOWA TaskExport_Kastra_NOWA;

        public Export_StAmorWzorcowe TaskExport_StAmorWzorcowe;

        public Export_StAmor TaskExport_StAmor;

        public Export_SDSP TaskExport_SDSP;

        public Export_SKRST TaskExport_SKRST;

        public Export_SPodGr TaskExport_SPodGr;

        public Export_SGrup TaskExport_SGrup;

        public Export_SOperacji TaskExport_SOperacji;

        public Export_SDok TaskExport_SDok;

        public Export_BlokNrDok TaskExport_BlokNrDok;

        public Export_StosyNrDok TaskExport_StosyNrDok;

        public Export_SDostaw TaskExport_SDostaw;

        /// <summary>
        /// The order matters. A new ExecutionControl is created and put on FormStack.Stack, rows
        /// are loaded and finalized until RowLoadData returns false, every task is terminated, and
        /// only then is the control removed from the stack.
        /// </summary>
        public virtual void Run()
        {
            // The five constructor arguments are passed as they stand. A new control is built on
            // each Run, so CurrentDataRow and DisableKeys do not carry over from an earlier run of
            // this object.
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Registered before the loop so the control is on the stack for the whole time rows
            // are processed and tasks are started.
            FormStack.Stack.Add(executionControl);
            // RowLoadData both loads a row and decides whether the loop continues. If the new
            // control's CurrentDataRow starts at -1, row 0 loads, CurrentDataRow becomes 0, and
            // the test for row 1 sees a value other than -1 and returns false, so there is exactly
            // one pass. Any other starting value gives zero passes, and RowFinalize is not called
            // at all.
            for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber ++)
            {
                // Launches the export task for the current P_Nr_Bazy value. A code with no branch
                // simply launches nothing.
                RowFinalize();
                // Called after each finalized row, so the execution control gets this call once
                // for every row that RowFinalize handled.
                executionControl.ApplicationEvents();
            }
            // Runs after the loop in every case, including when no row was loaded. It terminates
            // every task field that is not null, the one just started included.
            Terminate();
            // Removes the same control instance that was added above, so the stack is back to its
            // earlier contents once Run returns normally.
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// An entry point that sets both parameters directly on their fields, bypassing the
        /// property setters. That means no dirty flags and no update events, and in any case
        /// RowLoadData clears the flags at row load.
        /// </summary>
        public virtual void Run(int? ParamP_Nr_Bazy, string ParamP_Sciezka)
        {
            // A null number keeps whatever P_Nr_Bazy already held. For example, passing null with
            // a path starts the same export as the previous run.
            if (ParamP_Nr_Bazy != null)
            {
                field_P_Nr_Bazy = (int)ParamP_Nr_Bazy;
            }
            // The path has no null check. It is always overwritten, shaped through
            // Language.ZeroStr with the virtual FormatP_Sciezka, whereas the property setter uses
            // the private constant.
            field_P_Sciezka = Language.ZeroStr(ParamP_Sciezka, FormatP_Sciezka);
            // Calls the virtual Run, so an override in a subclass takes effect here as well.
            Run();
        }

        /// <summary>
        /// Visits every task field in a fixed order and calls Terminate on each one that is not
        /// null. The fields are left holding their instances afterwards.
        /// </summary>
        public virtual void Terminate()
        {
            // Starts with the task for code 224 and ends with the one for 151, the reverse of
            // RowFinalize's order. Only fields filled by some earlier RowFinalize are touched.
            if(TaskExport_KaPref != null)
            {
                TaskExport_KaPref.Terminate();
            }
            if(TaskExport_DokPrzerz != null)
            {
                TaskExport_DokPrzerz.Terminate();
            }
            if(TaskExport_RozKoszDodZd != null)
            {
                TaskExport_RozKoszDodZd.Terminate();
            }
            if(TaskExport_DefDodZdarzMPK != null)
            {
                TaskExport_DefDodZdarzMPK.Terminate();
            }
            if(TaskExport_Pola != null)
            {
                TaskExport_Pola.Terminate();
            }
            if(TaskExport_Bazy != null)
            {
                TaskExport_Bazy.Terminate();
            }
            if(TaskExport_DalrafenInw != null)
            {
                TaskExport_DalrafenInw.Terminate();
            }
            if(TaskExport_NagInw != null)
            {
                TaskExport_NagInw.Terminate();
            }
            if(TaskExport_RodzInw != null)
            {
                TaskExport_RodzInw.Terminate();
            }
            if(TaskExport_PK_Odpis != null)
            {
                TaskExport_PK_Odpis.Terminate();
            }
            if(TaskExport_ParPKOdpis != null)
            {
                TaskExport_ParPKOdpis.Terminate();
            }
            if(TaskExport_Parametry != null)
            {
                TaskExport_Parametry.Terminate();
            }
            if(TaskExport_Notes != null)
            {
                TaskExport_Notes.Terminate();
            }
            if(TaskExport_WydrKart != null)
            {
                TaskExport_WydrKart.Terminate();
            }
            if(TaskExport_DefPrzegl != null)
            {
                TaskExport_DefPrzegl.Terminate();
            }
            if(TaskExport_Przegladarki != null)
            {
                TaskExport_Przegladarki.Terminate();
            }
            if(TaskExport_Raport != null)
            {
                TaskExport_Raport.Terminate();
            }
            if(TaskExport_Przekazywanie != null)
            {
                TaskExport_Przekazywanie.Terminate();
            }
            if(TaskExport_Sezonowe != null)
            {
                TaskExport_Sezonowe.Terminate();
            }
            if(TaskExport_MPK_do_FK != null)
            {
                TaskExport_MPK_do_FK.Terminate();
            }
            if(TaskExport_RozKosz_KOP != null)
            {
                TaskExport_RozKosz_KOP.Terminate();
            }
            if(TaskExport_RozKosz != null)
            {
                TaskExport_RozKosz.Terminate();
            }
            if(TaskExport_KaOpis != null)
            {
                TaskExport_KaOpis.Terminate();
            }
            if(TaskExport_DefZdarzMPK != null)
            {
                TaskExport_DefZdarzMPK.Terminate();
            }
            if(TaskExport_DefKontMPK != null)
            {
                TaskExport_DefKontMPK.Terminate();
            }
            if(TaskExport_SKont != null)
            {
                TaskExport_SKont.Terminate();
            }
            if(TaskExport_SMPK != null)
            {
                TaskExport_SMPK.Terminate();
            }
            if(TaskExport_STyp != null)
            {
                TaskExport_STyp.Terminate();
            }
            if(TaskExport_SRoMaj != null)
            {
                TaskExport_SRoMaj.Terminate();
            }
            if(TaskExport_SGrupRoMaj != null)
            {
                TaskExport_SGrupRoMaj.Terminate();
            }
            if(TaskExport_RodzDz != null)
            {
                TaskExport_RodzDz.Terminate();
            }
            if(TaskExport_SGrupWNP != null)
            {
                TaskExport_SGrupWNP.Terminate();
            }
            if(TaskExport_RodzWNP != null)
            {
                TaskExport_RodzWNP.Terminate();
            }
            if(TaskExport_SDotac != null)
            {
                TaskExport_SDotac.Terminate();
            }
            if(TaskExport_SSGW != null)
            {
                TaskExport_SSGW.Terminate();
            }
            if(TaskExport_ParAmor_NOWY != null)
            {
                TaskExport_ParAmor_NOWY.Terminate();
            }
            if(TaskExport_SMod != null)
            {
                TaskExport_SMod.Terminate();
            }
            if(TaskExport_StanKosz != null)
            {
                TaskExport_StanKosz.Terminate();
            }
            if(TaskExport_SZakl != null)
            {
                TaskExport_SZakl.Terminate();
            }
            if(TaskExport_ParDefPK != null)
            {
                TaskExport_ParDefPK.Terminate();
            }
            if(TaskExport_StawkiWar != null)
            {
                TaskExport_StawkiWar.Terminate();
            }
            if(TaskExport_CzSklaDok_KOP != null)
            {
                TaskExport_CzSklaDok_KOP.Terminate();
            }
            if(TaskExport_CzSklaDok != null)
            {
                TaskExport_CzSklaDok.Terminate();
            }
            if(TaskExport_INFODOK != null)
            {
                TaskExport_INFODOK.Terminate();
            }
            if(TaskExport_DokOper_KOP != null)
            {
                TaskExport_DokOper_KOP.Terminate();
            }
            if(TaskExport_DokOper != null)
            {
                TaskExport_DokOper.Terminate();
            }
            if(TaskExport_CzSklad_KOP != null)
            {
                TaskExport_CzSklad_KOP.Terminate();
            }
            if(TaskExport_CzSklad_NOWE != null)
            {
                TaskExport_CzSklad_NOWE.Terminate();
            }
            if(TaskExport_Kastra_KOP != null)
            {
                TaskExport_Kastra_KOP.Terminate();
            }
            if(TaskExport_Kastra_NOWA != null)
            {
                TaskExport_Kastra_NOWA.Terminate();
            }
            if(TaskExport_StAmorWzorcowe != null)
            {
                TaskExport_StAmorWzorcowe.Terminate();
            }
            if(TaskExport_StAmor != null)
            {
                TaskExport_StAmor.Terminate();
            }
            if(TaskExport_SDSP != null)
            {
                TaskExport_SDSP.Terminate();
            }
            if(TaskExport_SKRST != null)
            {
                TaskExport_SKRST.Terminate();
            }
            if(TaskExport_SPodGr != null)
            {
                TaskExport_SPodGr.Terminate();
            }
            if(TaskExport_SGrup != null)
            {
                TaskExport_SGrup.Terminate();
            }
            if(TaskExport_SOperacji != null)
            {
                TaskExport_SOperacji.Terminate();
            }
            if(TaskExport_SDok != null)
            {
                TaskExport_SDok.Terminate();
            }
            if(TaskExport_BlokNrDok != null)
            {
                TaskExport_BlokNrDok.Terminate();
            }
            if(TaskExport_StosyNrDok != null)
            {
                TaskExport_StosyNrDok.Terminate();
            }
            if(TaskExport_SDostaw != null)
            {
                TaskExport_SDostaw.Terminate();
            }
        }

        /// <summary>
        /// Uses the same null-check-and-forward pattern as Terminate, calling CloseForm on every
        /// task that is not null. Nothing in this class calls it, and it neither terminates tasks
        /// nor clears fields.
        /// </summary>
        public virtual void CloseForm()
        {
            // Follows the same field order as Terminate, from the code 224 task down to the code
            // 151 task.
            if(TaskExport_KaPref != null)
            {
                TaskExport_KaPref.CloseForm();
            }
            if(TaskExport_DokPrzerz != null)
            {
                TaskExport_DokPrzerz.CloseForm();
            }
            if(TaskExport_RozKoszDodZd != null)
            {
                TaskExport_RozKoszDodZd.CloseForm();
            }
            if(TaskExport_DefDodZdarzMPK != null)
            {
                TaskExport_DefDodZdarzMPK.CloseForm();
            }
            if(TaskExport_Pola != null)
            {
                TaskExport_Pola.CloseForm();
            }
            if(TaskExport_Bazy != null)
            {
                TaskExport_Bazy.CloseForm();
            }
            if(TaskExport_DalrafenInw != null)
            {
                TaskExport_DalrafenInw.CloseForm();
            }
            if(TaskExport_NagInw != null)
            {
                TaskExport_NagInw.CloseForm();
            }
            if(TaskExport_RodzInw != null)
            {
                TaskExport_RodzInw.CloseForm();
            }
            if(TaskExport_PK_Odpis != null)
            {
                TaskExport_PK_Odpis.CloseForm();
            }
            if(TaskExport_ParPKOdpis != null)
            {
                TaskExport_ParPKOdpis.CloseForm();
            }
            if(TaskExport_Parametry != null)
            {
                TaskExport_Parametry.CloseForm();
            }
            if(TaskExport_Notes != null)
            {
                TaskExport_Notes.CloseForm();
            }
            if(TaskExport_WydrKart != null)
            {
                TaskExport_WydrKart.CloseForm();
            }
            if(TaskExport_DefPrzegl != null)
            {
                TaskExport_DefPrzegl.CloseForm();
            }
            if(TaskExport_Przegladarki != null)
            {
                TaskExport_Przegladarki.CloseForm();
            }
            if(TaskExport_Raport != null)
            {
                TaskExport_Raport.CloseForm();
            }
            if(TaskExport_Przekazywanie != null)
            {
                TaskExport_Przekazywanie.CloseForm();
            }
            if(TaskExport_Sezonowe != null)
            {
                TaskExport_Sezonowe.CloseForm();
            }
            if(TaskExport_MPK_do_FK != null)
            {
                TaskExport_MPK_do_FK.CloseForm();
            }
            if(TaskExport_RozKosz_KOP != null)
            {
                TaskExport_RozKosz_KOP.CloseForm();
            }
            if(TaskExport_RozKosz != null)
            {
                TaskExport_RozKosz.CloseForm();
            }
            if(TaskExport_KaOpis != null)
            {
                TaskExport_KaOpis.CloseForm();
            }
            if(TaskExport_DefZdarzMPK != null)
            {
                TaskExport_DefZdarzMPK.CloseForm();
            }
            if(TaskExport_DefKontMPK != null)
            {
                TaskExport_DefKontMPK.CloseForm();
            }
            if(TaskExport_SKont != null)
            {
                TaskExport_SKont.CloseForm();
            }
            if(TaskExport_SMPK != null)
            {
                TaskExport_SMPK.CloseForm();
            }
            if(TaskExport_STyp != null)
            {
                TaskExport_STyp.CloseForm();
            }
            if(TaskExport_SRoMaj != null)
            {
                TaskExport_SRoMaj.CloseForm();
            }
            if(TaskExport_SGrupRoMaj != null)
            {
                TaskExport_SGrupRoMaj.CloseForm();
            }
            if(TaskExport_RodzDz != null)
            {
                TaskExport_RodzDz.CloseForm();
            }
            if(TaskExport_SGrupWNP != null)
            {
                TaskExport_SGrupWNP.CloseForm();
            }
            if(TaskExport_RodzWNP != null)
            {
                TaskExport_RodzWNP.CloseForm();
            }
            if(TaskExport_SDotac != null)
            {
                TaskExport_SDotac.CloseForm();
            }
            if(TaskExport_SSGW != null)
            {
                TaskExport_SSGW.CloseForm();
            }
            if(TaskExport_ParAmor_NOWY != null)
            {
                TaskExport_ParAmor_NOWY.CloseForm();
            }
            if(TaskExport_SMod != null)
            {
                TaskExport_SMod.CloseForm();
            }
            if(TaskExport_StanKosz != null)
            {
                TaskExport_StanKosz.CloseForm();
            }
            if(TaskExport_SZakl != null)
            {
                TaskExport_SZakl.CloseForm();
            }
            if(TaskExport_ParDefPK != null)
            {
                TaskExport_ParDefPK.CloseForm();
            }
            if(TaskExport_StawkiWar != null)
            {
                TaskExport_StawkiWar.CloseForm();
            }
            if(TaskExport_CzSklaDok_KOP != null)
            {
                TaskExport_CzSklaDok_KOP.CloseForm();
            }
            if(TaskExport_CzSklaDok != null)
            {
                TaskExport_CzSklaDok.CloseForm();
            }
            if(TaskExport_INFODOK != null)
            {
                TaskExport_INFODOK.CloseForm();
            }
            if(TaskExport_DokOper_KOP != null)
            {
                TaskExport_DokOper_KOP.CloseForm();
            }
            if(TaskExport_DokOper != null)
            {
                TaskExport_DokOper.CloseForm();
            }
            if(TaskExport_CzSklad_KOP != null)
            {
                TaskExport_CzSklad_KOP.CloseForm();
            }
            if(TaskExport_CzSklad_NOWE != null)
            {
                TaskExport_CzSklad_NOWE.CloseForm();
            }
            if(TaskExport_Kastra_KOP != null)
            {
                TaskExport_Kastra_KOP.CloseForm();
            }
            if(TaskExport_Kastra_NOWA != null)
            {
                TaskExport_Kastra_NOWA.CloseForm();
            }
            if(TaskExport_StAmorWzorcowe != null)
            {
                TaskExport_StAmorWzorcowe.CloseForm();
            }
            if(TaskExport_StAmor != null)
            {
                TaskExport_StAmor.CloseForm();
            }
            if(TaskExport_SDSP != null)
            {
                TaskExport_SDSP.CloseForm();
            }
            if(TaskExport_SKRST != null)
            {
                TaskExport_SKRST.CloseForm();
            }
            if(TaskExport_SPodGr != null)
            {
                TaskExport_SPodGr.CloseForm();
            }
            if(TaskExport_SGrup != null)
            {
                TaskExport_SGrup.CloseForm();
            }
            if(TaskExport_SOperacji != null)
            {
                TaskExport_SOperacji.CloseForm();
            }
            if(TaskExport_SDok != null)
            {
                TaskExport_SDok.CloseForm();
            }
            if(TaskExport_BlokNrDok != null)
            {
                TaskExport_BlokNrDok.CloseForm();
            }
            if(TaskExport_StosyNrDok != null)
            {
                TaskExport_StosyNrDok.CloseForm();
            }
            if(TaskExport_SDostaw != null)
            {
                TaskExport_SDostaw.CloseForm();
            }
        }

        /// <summary>
        /// Returns true only when a row was initialized, which lets the loop in Run continue.
        /// DisableKeys is set to true on entry and set back to false on every return path, so keys
        /// stay disabled only while this method runs.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ret;
            {
                // This local is fixed at true, so the inner test always passes. Whether the method
                // stops early depends only on CurrentDataRow.
                bool programNotInTabMode = true;
                // Once any row has been recorded, meaning CurrentDataRow is not -1, the method
                // stops here and returns false without initializing or clearing dirty flags. This
                // is what ends the loop in Run after the first row.
                if(executionControl.CurrentDataRow != - 1)
                {
                    if(programNotInTabMode)
                    {
                        executionControl.DisableKeys = false;
                        return false;
                    }
                }
            }
            // DataInitialize always returns true, so ret is true whenever execution reaches this
            // point.
            ret = DataInitialize(RowNumber);
            // The row number is recorded before ret is checked. This recorded value makes the next
            // call stop at the CurrentDataRow test above.
            executionControl.CurrentDataRow = RowNumber;
            if(ret)
            {
                // Clearing the flags before returning means a loaded row starts with no fields
                // marked as changed.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            // Reached only when DataInitialize returns false. The flags and keys are reset the
            // same way as on the true path, but the result ends the loop.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Performs no data work and reports success for any row number. Together with the
        /// CurrentDataRow check, this means the loop's length does not depend on RowNumber.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        /// <summary>
        /// Returns false whatever sendKeyBack holds, so no key is reported as handled by this
        /// object.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
	}
}
