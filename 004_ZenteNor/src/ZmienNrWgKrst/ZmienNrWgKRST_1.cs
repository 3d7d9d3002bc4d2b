/*
 * Can rewrite the number in RET_NrInw so that its three-character segment at positions 4–6 carries
 * the code in PAR_KRST. Run, or Run with parameters (which seeds the backing fields first), pushes
 * an ExecutionControl onto FormStack and does all the real work once in TaskInitialize. It then
 * passes through a row loop that ends on its first check, and pops the control. TaskInitialize
 * hands the number to an IUsun_przed_z_pola program from ClassRepository and works on the value
 * that program returns. Terminate, CloseForm and ProcessKeys pass through to that program when it
 * exists.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using System.Collections.Generic;
using ZenteNor.AllPrograms;

namespace ZenteNor.ZmienNrWgKrst
{
    public class ZmienNrWgKRST_1 {
        /// <summary>
        /// Backing field for PAR_KRST. Writing it directly, as Run(int?, string) and the raw setter
        /// in RegisterFields do, skips the dirty flag and the update event.
        /// </summary>
        public int field_PAR_KRST;
        private const string format_PAR_KRST = "###";
        public bool isDirty_PAR_KRST;

        /// <summary>
        /// Starts as the empty string normalised by Language.ZeroStr with the ten-character mask,
        /// the same form the RET_NrInw setter stores.
        /// </summary>
        public string field_RET_NrInw = Language.ZeroStr("", format_RET_NrInw);
        private const string format_RET_NrInw = "XXXXXXXXXX";
        public bool isDirty_RET_NrInw;

        public int field_vPomKRST;
        private const string format_vPomKRST = "###";
        public bool isDirty_vPomKRST;

        public ExecutionControl executionControl;
        public FieldStack reflect;

        public event EventHandler eventUpdate_PAR_KRST;
        public event EventHandler eventUpdate_RET_NrInw;
        public event EventHandler eventUpdate_vPomKRST;

        [ParentProgram(false, true)]
        public ZmienNrWgKrst parent;

        /// <summary>
        /// Created in TaskInitialize only when PAR_KRST is positive, and null otherwise, which is
        /// why Terminate, CloseForm and ProcessKeys test it first.
        /// </summary>
        public IUsun_przed_z_pola ProgUsun_przed_z_pola;

        public ZmienNrWgKRST_1() {
            RegisterFields ();
        }

        public ZmienNrWgKRST_1(ZmienNrWgKrst parentControl) {
            parent = parentControl;
            RegisterFields ();
        }

        public virtual string FormatPAR_KRST {
            get { return format_PAR_KRST; }
        }

        public virtual int PAR_KRST {
            get { return field_PAR_KRST; }
            set
            {
                // Assigning the current value does nothing, so neither the dirty flag nor
                // eventUpdate_PAR_KRST is touched.
                if (field_PAR_KRST != value)
                {
                    field_PAR_KRST = value;
                    isDirty_PAR_KRST = true;
                    if (eventUpdate_PAR_KRST != null) eventUpdate_PAR_KRST(this, null);
                }
            }
        }

        public virtual string PAR_KRST_String {
            get { return Language.Str(PAR_KRST, format_PAR_KRST); }
            set { PAR_KRST = Language.ValInt(value, format_PAR_KRST); }
        }

        public virtual string FormatRET_NrInw {
            get { return format_RET_NrInw; }
        }

        public virtual string RET_NrInw {
            get { return field_RET_NrInw; }
            set
            {
                // The incoming value is normalised before the comparison, so inputs that normalise
                // to the stored string count as no change; the normalised form is what gets
                // stored.
                if (field_RET_NrInw != Language.ZeroStr(value, format_RET_NrInw))
                {
                    field_RET_NrInw = Language.ZeroStr(value, format_RET_NrInw);
                    isDirty_RET_NrInw = true;
                    if (eventUpdate_RET_NrInw != null) eventUpdate_RET_NrInw(this, null);
                }
            }
        }

        public virtual string FormatvPomKRST {
            get { return format_vPomKRST; }
        }

        public virtual int vPomKRST {
            get { return field_vPomKRST; }
            set
            {
                if (field_vPomKRST != value)
                {
                    field_vPomKRST = value;
                    isDirty_vPomKRST = true;
                    if (eventUpdate_vPomKRST != null) eventUpdate_vPomKRST(this, null);
                }
            }
        }

        public virtual string vPomKRST_String {
            get { return Language.Str(vPomKRST, format_vPomKRST); }
            set { vPomKRST = Language.ValInt(value, format_vPomKRST); }
        }

        private void RegisterFields() {
            reflect = new FieldStack(this);
            // Each entry gives a name, a type, a getter, a setter through the property (dirty flag
            // and event), a raw setter on the backing field and a dirty test.
            reflect.Register("PAR KRST", null, typeof(int),
            () => { return PAR_KRST; },
            (object val) => { PAR_KRST = (int)val; },
            (object val) => { field_PAR_KRST = (int)val; },
            () => { return isDirty_PAR_KRST; } );
            reflect.Register("RET NrInw", null, typeof(string),
            () => { return RET_NrInw; },
            (object val) => { RET_NrInw = (string)val; },
            (object val) => { field_RET_NrInw = (string)val; },
            () => { return isDirty_RET_NrInw; } );
            reflect.Register("vPomKRST", null, typeof(int),
            () => { return vPomKRST; },
            (object val) => { vPomKRST = (int)val; },
            (object val) => { field_vPomKRST = (int)val; },
            () => { return isDirty_vPomKRST; } );
        }

        private void ResetDirty()
        {isDirty_PAR_KRST = false;
            isDirty_RET_NrInw = false;
            isDirty_vPomKRST = false;

        }

        public static ZmienNrWgKRST_1 Provide(ZmienNrWgKrst parentControl) {
            return new ZmienNrWgKRST_1(parentControl);
        }

        private void TaskInitialize()
        {if (PAR_KRST > 0)
            {ProgUsun_przed_z_pola = ClassRepository.Repository.Provide<IUsun_przed_z_pola>(this);
                // RET_Pole replaces RET_NrInw before any positions are read, so the offsets below
                // apply to the helper's result.
                ProgUsun_przed_z_pola.Run(RET_NrInw);
                RET_NrInw = ProgUsun_przed_z_pola.RET_Pole;
                // Reads the three characters from position 4 (1-based, as the pieces 1, 2–3 and 7
                // onward below imply) with the ### mask; for example "1020051234" yields "005", so
                // vPomKRST = 5.
                vPomKRST = (int)Language.Val(Strings.SSubstring(RET_NrInw, 4, 3), format_vPomKRST);
                // Rewrites only when the parsed code is positive and differs from PAR_KRST. With
                // PAR_KRST = 12 and the value above, the result is "1" + "02" + 12 formatted with
                // the ###P0Z0 mask + "1234". A segment of 0 or one equal to PAR_KRST leaves
                // RET_NrInw as the helper returned it.
                if (vPomKRST > 0 && vPomKRST != PAR_KRST)
                {RET_NrInw = Strings.SSubstring(RET_NrInw, 1, 1) + Strings.SSubstring(RET_NrInw, 2, 2) + Language.Str(PAR_KRST, "###P0Z0") + Strings.SSubstring(RET_NrInw, 7, 100);

                }

            }

        }

        public virtual void Run() {
            // The control is on FormStack while TaskInitialize and the helper program run, and it
            // is removed only after Terminate.
            executionControl = new ExecutionControl('M',  true,  true,  true,  true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            int RowNumber = 0;
            // RowLoadData returns false on its first call, so this body does not run and control
            // goes straight to Terminate.
            while (RowLoadData(RowNumber)) {
                RowNumber = RowNumber + 1;
                executionControl.ApplicationEvents();
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// A null PAR_KRST keeps the current value, while the string is always normalised; both are
        /// written to backing fields, so no dirty flag or event precedes Run.
        /// </summary>
        public virtual void Run(int? ParamPAR_KRST, string ParamRET_NrInw) {
            if (ParamPAR_KRST != null) field_PAR_KRST = ParamPAR_KRST.Value;
            field_RET_NrInw = Language.ZeroStr(ParamRET_NrInw, FormatRET_NrInw);
            Run();
        }

        public virtual void Terminate()
        {if (ProgUsun_przed_z_pola != null) ProgUsun_przed_z_pola.Terminate();

        }

        public virtual void CloseForm()
        {if (ProgUsun_przed_z_pola != null) ProgUsun_przed_z_pola.CloseForm();

        }

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool RowReturn = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool procEscape = true;
            // procEscape starts true, so the || short-circuits, Keyboard.PoolEscKey is not called
            // and the else branch is taken on every call.
            procEscape = procEscape || Keyboard.PoolEscKey();
            if (RowReturn && !procEscape) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber) {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (ProgUsun_przed_z_pola != null) ProgUsun_przed_z_pola.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
