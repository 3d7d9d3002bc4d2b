/*
 * Holds a single boolean page-header parameter for a print step tied to a parent Wydruk, with
 * change tracking and text conversion. Assigning the boolean through its property marks it dirty
 * and raises an update event. The string property converts to and from text with the same format
 * constant. TaskFinalize reads the flag to choose between full and short page-header layouts.
 */
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    using System;
    using System.Windows.Forms;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Report;
    using KMPRuntime;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    public partial class Pocz_STRONY
    {
        private const string format_PAR_Pelny_naglowek = "X";

        public KMPRuntime.Flow.ExecutionControl executionControl;

        public KMPRuntime.Lang.FieldStack reflect;

        public bool field_PAR_Pelny_naglowek;

        /// <summary>
        /// Set only when the setter actually changes the value; ResetDirty clears it after each
        /// RowLoadData call.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;

        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wydruk parent;

        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        public event EventHandler eventUpdate_PAR_Pelny_naglowek;

        public Pocz_STRONY()
        {
            RegisterFields();
        }

        /// <summary>
        /// TaskFinalize walks parent.parent.parent, so a parent must be supplied before Run.
        /// </summary>
        public Pocz_STRONY(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatPAR_Pelny_naglowek
        {
            get
            {
                return format_PAR_Pelny_naglowek;
            }
        }

        public virtual bool PAR_Pelny_naglowek
        {
            get
            {
                return field_PAR_Pelny_naglowek;
            }
            set
            {
                // Assigning an equal value does nothing: no dirty mark and no event.
                if (field_PAR_Pelny_naglowek != value)
                {
                    field_PAR_Pelny_naglowek = value;
                    this.isDirty_PAR_Pelny_naglowek = true;
                    if (this.eventUpdate_PAR_Pelny_naglowek != null)
                    {
                        this.eventUpdate_PAR_Pelny_naglowek(this, null);
                    }
                }
            }
        }

        public virtual string PAR_Pelny_naglowek_String
        {
            get
            {
                return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
            }
            set
            {
                PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
            }
        }
    }
}
