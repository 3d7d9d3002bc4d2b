/*
 * Runs a lookup loop around an external user function. It starts by making sure a year and month
 * are set, then repeatedly sends year, month and the current RET_KRST and RET_NrInw to the
 * function. It parses each reply into those two fields. Run drives the cycle, RowLoadData gates
 * each pass on the vKoniec end flag, and RowInitialize makes the call and dispatches on the
 * reply's two-letter code. Fields are published by name through a FieldStack, and the child
 * programs this instance starts are terminated, closed and given keys along with it.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Przegladarkahelp_AMNKaSTra
{
    public partial class Przegladarkahelp_AMNKaSTra : IPrzegladarkahelp_AMNKaSTra
    {
        #region External declarations

        /// <summary>
        /// Created anew on every Run and kept on FormStack for its duration; RowLoadData reads and
        /// sets its CurrentDataRow and DisableKeys.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, which both constructors call.
        /// </summary>
        public FieldStack reflect;
        
        [ParentProgram(true, true)]
        public object parent;
        
        /// <summary>
        /// Child tasks and programs started with this instance as parent; Terminate and CloseForm
        /// reach every non-null one of these five references.
        /// </summary>
        public Ustaw_v_RD TaskUstaw_v_RD;
        public Wywolaj_funkcje TaskWywolaj_funkcje;

        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public IWydruk_KASTRA ProgWydruk_KASTRA;
        public IProgram533 ProgProgram533;
        #endregion

        #region Public Field Getters/Setters

        /// <summary>
        /// Year, month and the three flags live in data objects with their own dirty flags, which
        /// ResetDirty clears.
        /// </summary>
        private DataRok data_PARRok = new DataRok();

        private DataMiesiac data_PAR_Miesiac = new DataMiesiac();

        private DataTak_Nie_P data_vJest = new DataTak_Nie_P();

        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

        private DataTak_Nie_P data_vKoniec = new DataTak_Nie_P();

        #region PARRok
        public virtual DataRok PARRok
        {
            get
            {
                return data_PARRok;
            }
        }

        #endregion

        #region PAR_Miesiac
        public virtual DataMiesiac PAR_Miesiac
        {
            get
            {
                return data_PAR_Miesiac;
            }
        }

        #endregion

        #region RET_KRST
        /// <summary>
        /// Used for display, for parsing text back, for the request text and for reading the
        /// three-character KRST out of the reply.
        /// </summary>
        private const string format_RET_KRST = "###";

        public virtual string FormatRET_KRST
        {
            get
            {
                return format_RET_KRST;
            }
        }

        /// <summary>
        /// The setter acts only on a real change: it stores the value, marks it dirty and raises
        /// eventUpdate_RET_KRST, while assigning the current value does nothing.
        /// </summary>
        public virtual int RET_KRST
        {
            get
            {
                return field_RET_KRST;
            }

            set
            {
                if (field_RET_KRST != value)
                {
                    field_RET_KRST = value;
                    isDirty_RET_KRST = true;
                    if (eventUpdate_RET_KRST != null)
                        eventUpdate_RET_KRST(this, null);
                }
            }
        }

        /// <summary>
        /// Text view of RET_KRST through format_RET_KRST; the setter parses with the same format
        /// and goes through RET_KRST, so the dirty flag and event still apply.
        /// </summary>
        public virtual string RET_KRST_String
        {
            get
            {
                return Language.Str(RET_KRST, format_RET_KRST);
            }

            set
            {
                RET_KRST = Language.ValInt(value, format_RET_KRST);
            }
        }

        #endregion

        #region RET_NrInw
        private const string format_RET_NrInw = "XXXXXXXXXX";

        public virtual string FormatRET_NrInw
        {
            get
            {
                return format_RET_NrInw;
            }
        }

        public virtual string RET_NrInw
        {
            get
            {
                return field_RET_NrInw;
            }

            // The incoming value is normalised with ZeroStr against the format before comparing
            // and storing, so a value that normalises to the current one marks nothing dirty and
            // fires no event.
            set
            {
                if (field_RET_NrInw != Language.ZeroStr(value, format_RET_NrInw))
                {
                    field_RET_NrInw = Language.ZeroStr(value, format_RET_NrInw);
                    isDirty_RET_NrInw = true;
                    if (eventUpdate_RET_NrInw != null)
                        eventUpdate_RET_NrInw(this, null);
                }
            }
        }

        #endregion

        #region vWynik
        private const string format_vWynik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public virtual string FormatvWynik
        {
            get
            {
                return format_vWynik;
            }
        }

        public virtual string vWynik
        {
            get
            {
                return field_vWynik;
            }

            // Same normalise-then-compare rule as RET_NrInw; it receives the raw reply of the
            // external function in RowInitialize.
            set
            {
                if (field_vWynik != Language.ZeroStr(value, format_vWynik))
                {
                    field_vWynik = Language.ZeroStr(value, format_vWynik);
                    isDirty_vWynik = true;
                    if (eventUpdate_vWynik != null)
                        eventUpdate_vWynik(this, null);
                }
            }
        }

        #endregion

        #region vJest
        public virtual DataTak_Nie_P vJest
        {
            get
            {
                return data_vJest;
            }
        }

        #endregion

        #region vOK
        public virtual DataTak_Nie_P vOK
        {
            get
            {
                return data_vOK;
            }
        }

        #endregion

        #region vKoniec
        public virtual DataTak_Nie_P vKoniec
        {
            get
            {
                return data_vKoniec;
            }
        }
        #endregion
        #endregion

        #region Registering fields
        /// <summary>
        /// Publishes every field to a new FieldStack under a name, some with spaces such as "RET
        /// KRST". Each plain field gets two setters: one through the property, which sets the dirty
        /// flag and fires the event, and one that writes the backing field and bypasses both.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PARRok.Register(reflect, "PARRok");
            data_PAR_Miesiac.Register(reflect, "PAR Miesiac");
            reflect.Register("RET KRST", null, typeof(int),
                new FieldStack.GetValue(() => RET_KRST),
                new FieldStack.SetValue(val => RET_KRST = (int) val),
                new FieldStack.SetValue(val => field_RET_KRST = (int) val),
                new FieldStack.IsDirty(() => isDirty_RET_KRST));
            reflect.Register("RET NrInw", null, typeof(string),
                new FieldStack.GetValue(() => RET_NrInw),
                new FieldStack.SetValue(val => RET_NrInw = (string) val),
                new FieldStack.SetValue(val => field_RET_NrInw = (string) val),
                new FieldStack.IsDirty(() => isDirty_RET_NrInw));
            reflect.Register("vWynik", null, typeof(string),
                new FieldStack.GetValue(() => vWynik),
                new FieldStack.SetValue(val => vWynik = (string) val),
                new FieldStack.SetValue(val => field_vWynik = (string) val),
                new FieldStack.IsDirty(() => isDirty_vWynik));
            data_vJest.Register(reflect, "vJest");
            data_vOK.Register(reflect, "vOK");
            data_vKoniec.Register(reflect, "vKoniec");
        }
        #endregion

        #region Resetting dirty flags
        /// <summary>
        /// Called after every row load, so the dirty flags show only changes made during the
        /// current pass.
        /// </summary>
        private void ResetDirty()
        {
            PARRok.isDirty_Rok = false;
            PAR_Miesiac.isDirty_Miesiac = false;
            isDirty_RET_KRST = false;
            isDirty_RET_NrInw = false;
            isDirty_vWynik = false;
            vJest.isDirty_Tak_Nie_P = false;
            vOK.isDirty_Tak_Nie_P = false;
            vKoniec.isDirty_Tak_Nie_P = false;
        }
        #endregion

        #region Setting Instance
        //Access from application
        public static Przegladarkahelp_AMNKaSTra Provide(object parentControl)
        {
            // Returns a new instance bound to the given parent; its constructor registers the
            // fields.
            return new Przegladarkahelp_AMNKaSTra(parentControl);
        }

        /// <summary>
        /// Leaves parent null; fields are still registered.
        /// </summary>
        public Przegladarkahelp_AMNKaSTra()
        {
            RegisterFields();
        }

        //Access from application
        public Przegladarkahelp_AMNKaSTra(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        #endregion

        /// <summary>
        /// Runs once before the row loop. vKoniec is cleared first. If year or month is still zero,
        /// any earlier Ustaw_v_RD task is terminated and a fresh one is run with this instance as
        /// parent.
        /// </summary>
        private void TaskInitialize()
        {
            vKoniec.Tak_Nie_P = false;

            if (PARRok.Rok == 0 || PAR_Miesiac.Miesiac == 0)
            {
                if (TaskUstaw_v_RD != null)
                    TaskUstaw_v_RD.Terminate();

                TaskUstaw_v_RD = Ustaw_v_RD.Provide(this);
                TaskUstaw_v_RD.Run();
            }
        }

        /// <summary>
        /// Runs once per loop pass. Only the OK and EX replies set vKoniec, so any other reply,
        /// including an unknown code, leads to another call with whatever keys are now stored.
        /// </summary>
        private void RowInitialize()
        {
            // Cleared on every pass so the end flag reflects only this pass's reply.
            vKoniec.Tak_Nie_P = false;

            // For user INFRA (compared upper-cased), the request text is shown through the message
            // program before the call and the reply after it.
            if (Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "INFRA"))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("MELVONIAMagic.AMNKaSTraHELP - AMOR|FKSQL|" + Language.Str(PARRok.Rok, "####") + "|" + Language.Str(PAR_Miesiac.Miesiac, "##P0Z0") + "|" + Language.Str(RET_KRST, format_RET_KRST) + "|" + RET_NrInw + "|Kartoteka środków trwałych");
            }

            // The request is pipe-separated: the year in "####", the month in "##P0Z0", then
            // RET_KRST in its own format, RET_NrInw and a fixed text. The reply is read by
            // position: the code at 1 for 2 characters, KRST at 9 for 3, NrInw at 12 for 10.
            vWynik = (string) External.ExecuteUserFunction("MELVONIAMagic.AMNKaSTraHELP", "AMOR|FKSQL|" + Language.Str(PARRok.Rok, "####") + "|" + Language.Str(PAR_Miesiac.Miesiac, "##P0Z0") + "|" + Language.Str(RET_KRST, format_RET_KRST) + "|" + RET_NrInw + "|Kartoteka środków trwałych");

            if (Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "INFRA"))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("wynik=" + vWynik);
            }
            // OK: store KRST and NrInw from the reply and set vKoniec, so the next RowLoadData
            // returns false.
            if (Strings.StrEquals(Strings.SSubstring(vWynik, 1, 2), "OK"))
            {
                // KRST text is parsed with format_RET_KRST and NrInw is trimmed, so both go
                // through the setters and raise events on change.
                RET_KRST = (int) Language.Val(Strings.SSubstring(vWynik, 9, 3), format_RET_KRST);
                RET_NrInw = Strings.STrim(Strings.SSubstring(vWynik, 12, 10));
                vKoniec.Tak_Nie_P = true;
            }

            // DR: store the keys and run Wydruk_KASTRA with "KASTRA" and the current user; vKoniec
            // stays false, so the function is called again with the new keys.
            if (Strings.StrEquals(Strings.SSubstring(vWynik, 1, 2), "DR"))
            {
                RET_KRST = (int) Language.Val(Strings.SSubstring(vWynik, 9, 3), format_RET_KRST);
                RET_NrInw = Strings.STrim(Strings.SSubstring(vWynik, 12, 10));
                ProgWydruk_KASTRA = ClassRepository.Repository.Provide<IWydruk_KASTRA>(this);
                ProgWydruk_KASTRA.Run("KASTRA", KMPRuntime.Auth.Users.User(0));
            }

            // OP and KO: store the keys and run a new Wywolaj_funkcje task with the code,
            // replacing the reference to any earlier one.
            if (Strings.StrEquals(Strings.SSubstring(vWynik, 1, 2), "OP"))
            {
                RET_KRST = (int) Language.Val(Strings.SSubstring(vWynik, 9, 3), format_RET_KRST);
                RET_NrInw = Strings.STrim(Strings.SSubstring(vWynik, 12, 10));
                TaskWywolaj_funkcje = Wywolaj_funkcje.Provide(this);
                TaskWywolaj_funkcje.Run("OP");
            }

            if (Strings.StrEquals(Strings.SSubstring(vWynik, 1, 2), "KO"))
            {
                RET_KRST = (int) Language.Val(Strings.SSubstring(vWynik, 9, 3), format_RET_KRST);
                RET_NrInw = Strings.STrim(Strings.SSubstring(vWynik, 12, 10));
                TaskWywolaj_funkcje = Wywolaj_funkcje.Provide(this);
                TaskWywolaj_funkcje.Run("KO");
            }

            // EX: end the loop without changing RET_KRST or RET_NrInw.
            if (Strings.StrEquals(Strings.SSubstring(vWynik, 1, 2), "EX"))
            {
                vKoniec.Tak_Nie_P = true;
            }

        }
        /// <summary>
        /// Pushes an ExecutionControl onto FormStack and initialises once. It then alternates
        /// RowLoadData and RowInitialize, letting application events run after each pass. When the
        /// loop ends it terminates its children and removes the control from the stack.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M');
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {

            // Terminate any instances this instance started (passed as "this" parent to other instances)
            if (TaskUstaw_v_RD != null)
                TaskUstaw_v_RD.Terminate();

            if (TaskWywolaj_funkcje != null)
                TaskWywolaj_funkcje.Terminate();

            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();

            if (ProgWydruk_KASTRA != null)
                ProgWydruk_KASTRA.Terminate();

            if (ProgProgram533 != null)
                ProgProgram533.Terminate();

        }
        public virtual void CloseForm()
        {

            // Close any instances this instance started (passed as "this" parent to other instances)
            if (TaskUstaw_v_RD != null)
                TaskUstaw_v_RD.CloseForm();

            if (TaskWywolaj_funkcje != null)
                TaskWywolaj_funkcje.CloseForm();

            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();

            if (ProgWydruk_KASTRA != null)
                ProgWydruk_KASTRA.CloseForm();

            if (ProgProgram533 != null)
                ProgProgram533.CloseForm();

        }
        /// <summary>
        /// Keys are disabled while loading and re-enabled on every exit path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool result;
            bool eof;
            eof = vKoniec.Tak_Nie_P;
            // The end flag counts only when CurrentDataRow is not -1. Because CurrentDataRow is
            // set to the row number after each load, the loop stops from the second call on as
            // soon as vKoniec is true. Example: an OK reply on pass 0 sets vKoniec, so
            // RowLoadData(1) returns false.
            if ( executionControl.CurrentDataRow != -1)
            {
                if (eof)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Whether a row exists is decided by DataInitialize; here it always returns true, so
            // only the end flag stops the loop.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;

        }

        /// <summary>
        /// Always true here; an override returning false ends the loop at that row.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            return true;
        }
        /// <summary>
        /// Passes the key to each existing child among the function task, message program and print
        /// program; their results are ignored and false is returned.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskWywolaj_funkcje != null)
                TaskWywolaj_funkcje.ProcessKeys(sendKeyBack);

            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);

            if (ProgWydruk_KASTRA != null)
                ProgWydruk_KASTRA.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
