/*
 * Prints a movement-history report for the rows of a working table, from inside a form task. Run
 * creates the execution control and shows the form. The form's init callback, InitializeForm,
 * prints the report header in TaskInitialize and opens the data sources. It then loads rows until
 * RowLoadData returns false, which also happens once the user confirms an abort. Each row that
 * passes Range is compared with the previous row through the dirty flags of the five grouping
 * strings vs_1 to vs_5; group suffix and prefix methods print headings and sums, and RowInitialize
 * packs detail columns into v_LINIA_WYDRUKU. Line, page and abort state live on parent.parent and
 * are shared with the child tasks Pocz_STRONY and Glowka.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Report;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.PlusHistoria_przesuniec_W
{
	/// <summary>
	/// Class Wydruk.
	/// </summary>
	public class Wydruk : Form
	{
		/// <summary>
		/// format f-vs-1PREFIX
		/// </summary>
		private const string format_vs_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
		/// Field vs-1: vs-1
		/// </summary>
		public string field_vs_1 = Language.ZeroStr("", format_vs_1);

		/// <summary>
		/// format f-vs-2PREFIX
		/// </summary>
		private const string format_vs_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
		/// Field vs-2: vs-2
		/// </summary>
		public string field_vs_2 = Language.ZeroStr("", format_vs_2);

		/// <summary>
		/// format f-vs-3PREFIX
		/// </summary>
		private const string format_vs_3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
		/// Field vs-3: vs-3
		/// </summary>
		public string field_vs_3 = Language.ZeroStr("", format_vs_3);

		/// <summary>
		/// format f-vs-4PREFIX
		/// </summary>
		private const string format_vs_4 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
		/// Field vs-4: vs-4
		/// </summary>
		public string field_vs_4 = Language.ZeroStr("", format_vs_4);

		/// <summary>
		/// format f-vs-5PREFIX
		/// </summary>
		private const string format_vs_5 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
		/// Field vs-5: vs-5
		/// </summary>
		public string field_vs_5 = Language.ZeroStr("", format_vs_5);

		/// <summary>
		/// Accesser field v-LINIA WYDRUKU
		/// </summary>
		private RalsaDex.DataLinia_wydruku data_v_LINIA_WYDRUKU = new RalsaDex.DataLinia_wydruku();

		/// <summary>
		/// format f-v-NrInw = UUUUUUUUUUUU
		/// </summary>
		private const string format_v_NrInw = "UUUUUUUUUUUU";
        /// <summary>
		/// Field v-NrInw: v-NrInw
		/// </summary>
		public string field_v_NrInw = Language.ZeroStr("", format_v_NrInw);

		/// <summary>
		/// format f-v-jest w opcji = XXXXXXXXXXXXXXX
		/// </summary>
		private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
        /// <summary>
		/// Field v-jest w opcji: v-jest w opcji
		/// </summary>
		public bool field_v_jest_w_opcji;

		/// <summary>
		/// Accesser field vSumaWPZak
		/// </summary>
		private RalsaDex.DataObroty data_vSumaWPZak = new RalsaDex.DataObroty();

		/// <summary>
		/// Accesser field vSumaUDZak
		/// </summary>
		private RalsaDex.DataObroty data_vSumaUDZak = new RalsaDex.DataObroty();

		/// <summary>
		/// Accesser field vSumaWP
		/// </summary>
		private RalsaDex.DataObroty data_vSumaWP = new RalsaDex.DataObroty();

		/// <summary>
		/// Accesser field vSumaUD
		/// </summary>
		private RalsaDex.DataObroty data_vSumaUD = new RalsaDex.DataObroty();

		/// <summary>
		/// Access to the ExecutionControl
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Access to the FieldStack
		/// </summary>
		public FieldStack reflect;


        /// <summary>
		/// Dirty flag for field vs-1
		/// </summary>
		public bool isDirty_vs_1;

        /// <summary>
		/// Dirty flag for field vs-2
		/// </summary>
		public bool isDirty_vs_2;

        /// <summary>
		/// Dirty flag for field vs-3
		/// </summary>
		public bool isDirty_vs_3;

        /// <summary>
		/// Dirty flag for field vs-4
		/// </summary>
		public bool isDirty_vs_4;

        /// <summary>
		/// Dirty flag for field vs-5
		/// </summary>
		public bool isDirty_vs_5;

        /// <summary>
		/// Dirty flag for field v-NrInw
		/// </summary>
		public bool isDirty_v_NrInw;

        /// <summary>
		/// Dirty flag for field v-jest w opcji
		/// </summary>
		public bool isDirty_v_jest_w_opcji;

		/// <summary>
		/// Parent controls
		/// </summary>
		[ParentProgram(false, true)]
		public Selekcja parent;

		/// <summary>
		/// Database source for link 10 (Main)
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableROB_Wydruk;

		/// <summary>
		/// THE MODEL
		/// </summary>
		public RalsaDex.TableROB_Wydruk tableROB_Wydruk = new RalsaDex.TableROB_Wydruk();

		/// <summary>
		/// Database source for link 29 (L32)
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource29tableROB_Opcje;

		/// <summary>
		/// OPTIONAL LINK
		/// </summary>
		public RalsaDex.TableROB_Opcje tableROB_OpcjeLink29 = new RalsaDex.TableROB_Opcje();

		/// <summary>
		/// Text data output for Raport/Report: v-vs-1 (line C1)
		/// </summary>
		private Report_Wydruk_Naglowek_STR_pelny_szeroki_1 textDataWydruk_Naglowek_STR_pelny_szeroki_1;

		/// <summary>
		/// Text data output for Raport/Report: v-vs-1 (line C1)
		/// </summary>
		private Report_Wydruk_Naglowek_STR_pelny_waski_1 textDataWydruk_Naglowek_STR_pelny_waski_1;

		/// <summary>
		/// Text data output for Raport/Report: v-vs-1 (line C1)
		/// </summary>
		private Report_Wydruk_Koniec_STR_1 textDataWydruk_Koniec_STR_1;

		/// <summary>
		/// Text data output for Raport/Report: v-vs-2 (line C1)
		/// </summary>
		private Report_Wydruk_Naglowek_STR_krot_szeroki_1 textDataWydruk_Naglowek_STR_krot_szeroki_1;

		/// <summary>
		/// Text data output for Raport/Report: v-vs-2 (line C1)
		/// </summary>
		private Report_Wydruk_Naglowek_STR_krot_waski_1 textDataWydruk_Naglowek_STR_krot_waski_1;

		/// <summary>
		/// Text data output for Raport/Report: v-vs-3 (line C1)
		/// </summary>
		private Report_Wydruk_Linia_16 textDataWydruk_Linia_16;

		/// <summary>
		/// Text data output for Raport/Report: v-vs-4 (line C1)
		/// </summary>
		private Report_Wydruk_Suma_zak textDataWydruk_Suma_zak;

		/// <summary>
		/// Text data output for Raport/Report: v-vs-5 (line C1)
		/// </summary>
		private Report_Wydruk_Razem textDataWydruk_Razem;

		/// <summary>
		/// Task for link 67 (Opcje wydruku)
		/// </summary>
		public Opcje_wydruku TaskOpcje_wydruku;

		/// <summary>
		/// Task for link 68 (Pocz. STRONY)
		/// </summary>
		public Pocz_STRONY TaskPocz_STRONY;

		/// <summary>
		/// Task for link 506 (Głowka)
		/// </summary>
		public Glowka TaskGlowka;

		/// <summary>
		/// Instance for link 24 (+iNagłówek_wydruku_WYDRUK)
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;

		/// <summary>
		/// Instance for link 80 (+Centruj tekst PROC)
		/// </summary>
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

		/// <summary>
		/// Instance for link 117 (+Stopka_wydruku_ZENREREX)
		/// </summary>
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

		/// <summary>
		/// Instance for link 324 (+iPicture_PROC)
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC;

		/// <summary>
		/// Instance for link 389 (iTN_decyzja)
		/// </summary>
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// Event handler for EventUpdate of vs-1
        /// </summary>
        private EventHandler handlerUpdate_vs_1;

        /// <summary>
        /// Event handler for EventUpdate of vs-2
        /// </summary>
        private EventHandler handlerUpdate_vs_2;

        /// <summary>
        /// Event handler for EventUpdate of vs-3
        /// </summary>
        private EventHandler handlerUpdate_vs_3;

        /// <summary>
        /// Event handler for EventUpdate of vs-4
        /// </summary>
        private EventHandler handlerUpdate_vs_4;

        /// <summary>
        /// Event handler for EventUpdate of vs-5
        /// </summary>
        private EventHandler handlerUpdate_vs_5;

        /// <summary>
        /// Event handler for EventUpdate of v-NrInw
        /// </summary>
        private EventHandler handlerUpdate_v_NrInw;

        /// <summary>
        /// Event handler for EventUpdate of v-jest w opcji
        /// </summary>
        private EventHandler handlerUpdate_v_jest_w_opcji;

		/// <summary>
		/// Region for field SyZak
		/// </summary>
		public KMPRuntime.UI.WideLabel Label_Zak_;
		/// <summary>
		/// Region for field SyZak
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Wydruk_SyZak_SY_zakladu_Z;

		/// <summary>
		/// Region for field SyStan
		/// </summary>
		public KMPRuntime.UI.WideLabel Label_St_k_;
		/// <summary>
		/// Region for field SyStan
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Wydruk_SyStan_Konto_anal_;

		/// <summary>
		/// Region for field SyMod
		/// </summary>
		public KMPRuntime.UI.WideLabel Label_Mat_Odp_;
		/// <summary>
		/// Region for field SyMod
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Wydruk_SyMod_Konto_anal_;

		/// <summary>
		/// Region for field KRST
		/// </summary>
		public KMPRuntime.UI.WideLabel Label_KRST;
		/// <summary>
		/// Region for field KRST
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Wydruk_KRST_KRST;

		/// <summary>
		/// Region for field NrInw
		/// </summary>
		public KMPRuntime.UI.WideLabel Label_Nr_inw_;
		/// <summary>
		/// Region for field NrInw
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableROB_Wydruk_NrInw_S_Indeks;

		/// <summary>
		/// Initially/Prefix/Suffix Control Placeholder
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;

		/// <summary>
		/// Startup/Finish Cursos Control
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Variable for field vs-1 with 1 parts
		/// </summary>
        public virtual string Formatvs_1
        {
            // Returns the constant mask that the vs_1 setter passes to Language.ZeroStr, so
            // callers can normalize a value the same way before comparing it with vs_1.
            get
            {
				return format_vs_1;
            }
        }

		/// <summary>
		/// Variable for field vs-1
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_1
		{
			set
			{
				// The new value is normalized with ZeroStr before the comparison. An assignment
				// that normalizes to the current content therefore leaves the dirty flag unset and
				// raises no event. This is what lets isDirty_vs_1 mean a real change of the
				// level-1 group in InitializeForm.
				if (this.field_vs_1 != Language.ZeroStr(value, format_vs_1))
				{
					// The normalized form is stored, so the getter always returns a value already
					// passed through format_vs_1.
					this.field_vs_1 = Language.ZeroStr(value, format_vs_1);
					// InitializeForm reads this flag to decide whether to close and reopen group
					// level 1 and every level below it. ResetDirty clears it after the prefix
					// methods have run.
					this.isDirty_vs_1 = true;
					// Raises the update event outside any lock. BindControls is among the
					// subscribers only while RegisterUpdateHandlers is in effect; DataInitialize
					// unregisters it before it assigns vs_1.
					if (handlerUpdate_vs_1 != null) handlerUpdate_vs_1(this, null);
				}
			}
			get
			{
				return this.field_vs_1;
			}
		} 

		/// <summary>
		/// Variable for field vs-2 with 1 parts
		/// </summary>
        public virtual string Formatvs_2
        {
            get
            {
				return format_vs_2;
            }
        }

		/// <summary>
		/// Variable for field vs-2
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_2
		{
			set
			{
				// Same normalize-then-compare test as vs_1. A change here marks level 2 dirty,
				// which in InitializeForm closes and reopens levels 2 to 5 but leaves level 1
				// open.
				if (this.field_vs_2 != Language.ZeroStr(value, format_vs_2))
				{
					this.field_vs_2 = Language.ZeroStr(value, format_vs_2);
					// This flag is also tested in every condition for levels 3 to 5 in
					// InitializeForm, so a level-2 change always restarts the inner groups.
					this.isDirty_vs_2 = true;
					if (handlerUpdate_vs_2 != null) handlerUpdate_vs_2(this, null);
				}
			}
			get
			{
				return this.field_vs_2;
			}
		} 

		/// <summary>
		/// Variable for field vs-3 with 1 parts
		/// </summary>
        public virtual string Formatvs_3
        {
            get
            {
				return format_vs_3;
            }
        }

		/// <summary>
		/// Variable for field vs-3
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_3
		{
			set
			{
				// A change of vs_3 reruns the level 3, 4 and 5 suffix and prefix methods. Under
				// key H, vs_3 holds the SyStan account; under C or D it holds the SyMod account;
				// under B it holds the document symbol.
				if (this.field_vs_3 != Language.ZeroStr(value, format_vs_3))
				{
					this.field_vs_3 = Language.ZeroStr(value, format_vs_3);
					this.isDirty_vs_3 = true;
					if (handlerUpdate_vs_3 != null) handlerUpdate_vs_3(this, null);
				}
			}
			get
			{
				return this.field_vs_3;
			}
		} 

		/// <summary>
		/// Variable for field vs-4 with 1 parts
		/// </summary>
        public virtual string Formatvs_4
        {
            get
            {
				return format_vs_4;
            }
        }

		/// <summary>
		/// Variable for field vs-4
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_4
		{
			set
			{
				// vs_4 changes when the document number (key B) or KRST (keys D, F, G) differs
				// from the previous row. Levels 4 and 5 are then closed and reopened.
				if (this.field_vs_4 != Language.ZeroStr(value, format_vs_4))
				{
					this.field_vs_4 = Language.ZeroStr(value, format_vs_4);
					this.isDirty_vs_4 = true;
					if (handlerUpdate_vs_4 != null) handlerUpdate_vs_4(this, null);
				}
			}
			get
			{
				return this.field_vs_4;
			}
		} 

		/// <summary>
		/// Variable for field vs-5 with 1 parts
		/// </summary>
        public virtual string Formatvs_5
        {
            get
            {
				return format_vs_5;
            }
        }

		/// <summary>
		/// Variable for field vs-5
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_5
		{
			set
			{
				// vs_5 is the innermost group, the raw inventory index. A change closes the detail
				// line through ChangeFinalize_field_vs_5SUFIX and starts a new one in
				// ChangeInitialize_field_vs_5PREFIX.
				if (this.field_vs_5 != Language.ZeroStr(value, format_vs_5))
				{
					this.field_vs_5 = Language.ZeroStr(value, format_vs_5);
					this.isDirty_vs_5 = true;
					if (handlerUpdate_vs_5 != null) handlerUpdate_vs_5(this, null);
				}
			}
			get
			{
				return this.field_vs_5;
			}
		} 

		/// <summary>
		/// Variable for accesser field v-LINIA WYDRUKU
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataLinia_wydruku v_LINIA_WYDRUKU
		{
			// Has no setter. Every caller gets the same DataLinia_wydruku instance and changes its
			// Linia_wydruku member in place, which is how the print line builds up across
			// RowInitialize calls.
			get
			{
				return this.data_v_LINIA_WYDRUKU;
			} 
		} 

		/// <summary>
		/// Variable for field v-NrInw with 1 parts
		/// </summary>
        public virtual string Formatv_NrInw
        {
            // The same mask is assigned to the NrInw editor in InitializeComponent. BindControls
            // replaces it with the trimmed pattern from parent.parent on every bind.
            get
            {
				return format_v_NrInw;
            }
        }

		/// <summary>
		/// Variable for field v-NrInw
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_NrInw
		{
			set
			{
				// Written in ChangeInitialize_field_vs_5PREFIX with the result of the picture
				// program, so it holds the formatted inventory number of the current level-5
				// group.
				if (this.field_v_NrInw != Language.ZeroStr(value, format_v_NrInw))
				{
					this.field_v_NrInw = Language.ZeroStr(value, format_v_NrInw);
					this.isDirty_v_NrInw = true;
					if (handlerUpdate_v_NrInw != null) handlerUpdate_v_NrInw(this, null);
				}
			}
			get
			{
				return this.field_v_NrInw;
			}
		} 

		/// <summary>
		/// Variable for field v-jest w opcji with 1 parts
		/// </summary>
        public virtual string Formatv_jest_w_opcji
        {
            get
            {
				return format_v_jest_w_opcji;
            }
        }

		/// <summary>
		/// Variable for field v-jest w opcji
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_w_opcji
		{
			set
			{
				// Booleans are compared directly with no normalization, so only a real true/false
				// flip sets the dirty flag and raises the event.
				if (this.field_v_jest_w_opcji != value)
				{
					// LoadTableRow29tableROB_Opcje and DataInitialize set this after each option
					// lookup. Range then reads it to keep or skip the row.
					this.field_v_jest_w_opcji = value;
					this.isDirty_v_jest_w_opcji = true;
					if (handlerUpdate_v_jest_w_opcji != null) handlerUpdate_v_jest_w_opcji(this, null);
				}
			}
			get
			{
				return this.field_v_jest_w_opcji;
			}
		} 

		/// <summary>
		/// Variable for field v-jest w opcji
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_w_opcji_String
		{
			set
			{
				// Parses the text with ValBool using the option mask and routes the result through
				// the bool property. A parsed value equal to the current one raises no event.
				this.v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji, null, false);
			}
			get
			{
				// Formats the current boolean with the same mask that the setter parses with, so
				// the string setter and getter use one format.
				return Language.Str(this.v_jest_w_opcji, format_v_jest_w_opcji);
			}
		}

		/// <summary>
		/// Variable for accesser field vSumaWPZak
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataObroty vSumaWPZak
		{
			// Running WP sum of the current level-1 group. It is zeroed in
			// ChangeInitialize_field_vs_1PREFIX, increased per row in RowInitialize, and printed
			// only under key E.
			get
			{
				return this.data_vSumaWPZak;
			} 
		} 

		/// <summary>
		/// Variable for accesser field vSumaUDZak
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataObroty vSumaUDZak
		{
			// Running UD sum of the current level-1 group. It is reset and printed in the same
			// places as vSumaWPZak.
			get
			{
				return this.data_vSumaUDZak;
			} 
		} 

		/// <summary>
		/// Variable for accesser field vSumaWP
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataObroty vSumaWP
		{
			// Grand WP total for the whole report. It is zeroed once in TaskInitialize and printed
			// in TaskFinalize when the report was not aborted.
			get
			{
				return this.data_vSumaWP;
			} 
		} 

		/// <summary>
		/// Variable for accesser field vSumaUD
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataObroty vSumaUD
		{
			// Grand UD total. TaskFinalize prints it together with the difference vSumaWP minus
			// vSumaUD.
			get
			{
				return this.data_vSumaUD;
			} 
		}



        /// <summary>
		/// Add or remove event handler for EventUpdate of vs-1
		/// </summary>
        public event EventHandler eventUpdate_vs_1
        {
            // Synchronized locks on the instance for the duration of add and remove, so concurrent
            // subscribers do not overwrite each other's change to the delegate chain.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_vs_1 += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a handler that was never added leaves the chain unchanged, as delegate
                // subtraction does in C#.
                this.handlerUpdate_vs_1 -= value;
            }
        }

        /// <summary>
		/// Add or remove event handler for EventUpdate of vs-2
		/// </summary>
        public event EventHandler eventUpdate_vs_2
        {
            // Same locked accessor pattern as eventUpdate_vs_1, backed by handlerUpdate_vs_2,
            // which the vs_2 setter invokes.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_vs_2 += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_vs_2 -= value;
            }
        }

        /// <summary>
		/// Add or remove event handler for EventUpdate of vs-3
		/// </summary>
        public event EventHandler eventUpdate_vs_3
        {
            // Locked subscription to handlerUpdate_vs_3. RegisterUpdateHandlers writes the backing
            // field directly, not through this accessor.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_vs_3 += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_vs_3 -= value;
            }
        }

        /// <summary>
		/// Add or remove event handler for EventUpdate of vs-4
		/// </summary>
        public event EventHandler eventUpdate_vs_4
        {
            // Locked subscription to handlerUpdate_vs_4.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_vs_4 += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_vs_4 -= value;
            }
        }

        /// <summary>
		/// Add or remove event handler for EventUpdate of vs-5
		/// </summary>
        public event EventHandler eventUpdate_vs_5
        {
            // Locked subscription to handlerUpdate_vs_5.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_vs_5 += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_vs_5 -= value;
            }
        }

        /// <summary>
		/// Add or remove event handler for EventUpdate of v-NrInw
		/// </summary>
        public event EventHandler eventUpdate_v_NrInw
        {
            // Locked subscription to handlerUpdate_v_NrInw, raised when the formatted inventory
            // number changes.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_v_NrInw += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_v_NrInw -= value;
            }
        }

        /// <summary>
		/// Add or remove event handler for EventUpdate of v-jest w opcji
		/// </summary>
        public event EventHandler eventUpdate_v_jest_w_opcji
        {
            // Locked subscription to handlerUpdate_v_jest_w_opcji, raised when the
            // option-membership flag flips.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_v_jest_w_opcji += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_v_jest_w_opcji -= value;
            }
        }

		/// <summary>
		/// Callback method for the Update-chain of the DataSource
		/// </summary>
		/// <param name="sender">Sending instance</param>
		/// <param name="e">Event arguments</param>
		private void Update_SyZakTableROB_Wydruk(object sender, EventArgs e)
		{
			// Recomputes the grouping strings that read the plant number. Under P_Klucz C, D, E or
			// F, vs_1 is the formatted SyZak; under H it is the SyMod account; under any other key
			// it is empty. For example, key C with SyZak 7 gives Language.Str(7, ...), while key B
			// gives an empty vs_1, so key B never triggers a level-1 break.
			this.vs_1 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "E") || Strings.StrEquals(this.parent.parent.P_Klucz, "F") ? Language.Str(this.tableROB_Wydruk.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyMod.Konto_anal_, "#7P0Z0") : "";
			// Under key H, vs_2 also reads SyZak, so a plant change must refresh it as well; under
			// C or D, vs_2 follows SyStan instead.
			this.vs_2 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(this.tableROB_Wydruk.SyStan.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyZak.SY_zakladu_Z, "#3P0Z0") : "";
			// Pushes the new column values to the editors. BindControls returns at once while the
			// execution control disallows binding.
			this.BindControls();
		} // Update_SyZakTableROB_Wydruk

		/// <summary>
		/// Callback method for the Update-chain of the DataSource
		/// </summary>
		/// <param name="sender">Sending instance</param>
		/// <param name="e">Event arguments</param>
		private void Update_SyStanTableROB_Wydruk(object sender, EventArgs e)
		{
			// SyStan feeds vs_2 under C or D and vs_3 under H, so both are recomputed whenever
			// this account changes.
			this.vs_2 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(this.tableROB_Wydruk.SyStan.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyZak.SY_zakladu_Z, "#3P0Z0") : "";
			// Under key B, vs_3 takes the document symbol string as is, with no number formatting.
			this.vs_3 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(this.tableROB_Wydruk.SyMod.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyStan.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? this.tableROB_Wydruk.SyDok.SY_dokumentu_Z : "";
			this.BindControls();
		} // Update_SyStanTableROB_Wydruk

		/// <summary>
		/// Callback method for the Update-chain of the DataSource
		/// </summary>
		/// <param name="sender">Sending instance</param>
		/// <param name="e">Event arguments</param>
		private void Update_SyModTableROB_Wydruk(object sender, EventArgs e)
		{
			// SyMod feeds vs_1 under H and vs_3 under C or D. vs_2 does not read it, so vs_2 is
			// left alone here.
			this.vs_1 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "E") || Strings.StrEquals(this.parent.parent.P_Klucz, "F") ? Language.Str(this.tableROB_Wydruk.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyMod.Konto_anal_, "#7P0Z0") : "";
			this.vs_3 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(this.tableROB_Wydruk.SyMod.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyStan.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? this.tableROB_Wydruk.SyDok.SY_dokumentu_Z : "";
			this.BindControls();
		} // Update_SyModTableROB_Wydruk

		/// <summary>
		/// Callback method for the Update-chain of the DataSource
		/// </summary>
		/// <param name="sender">Sending instance</param>
		/// <param name="e">Event arguments</param>
		private void Update_KRSTTableROB_Wydruk(object sender, EventArgs e)
		{
			// vs_4 is the document number under B and KRST under D, F or G. Under any other key it
			// stays empty, so no level-4 break occurs.
			this.vs_4 = Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(this.tableROB_Wydruk.NrDok.NR_dokumentu, "#6P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "F") || Strings.StrEquals(this.parent.parent.P_Klucz, "G") ? Language.Str(this.tableROB_Wydruk.KRST.KRST, "#3P0Z0") : "";
			// KRST is one of the two lookup columns of the option table, so membership must be
			// looked up again after it changes.
			this.LoadTableRow29tableROB_Opcje();
			this.BindControls();
		} // Update_KRSTTableROB_Wydruk

		/// <summary>
		/// Callback method for the Update-chain of the DataSource
		/// </summary>
		/// <param name="sender">Sending instance</param>
		/// <param name="e">Event arguments</param>
		private void Update_NrInwTableROB_Wydruk(object sender, EventArgs e)
		{
			// vs_5 is the raw inventory index with no formatting. Every new asset therefore
			// changes level 5.
			this.vs_5 = this.tableROB_Wydruk.NrInw.S_Indeks;
			// NrInw is the second option lookup column; the lookup is repeated so v_jest_w_opcji
			// matches the new asset.
			this.LoadTableRow29tableROB_Opcje();
			this.BindControls();
		} // Update_NrInwTableROB_Wydruk

		/// <summary>
		/// Callback method for the Update-chain of the DataSource
		/// </summary>
		/// <param name="sender">Sending instance</param>
		/// <param name="e">Event arguments</param>
		private void Update_SyDokTableROB_Wydruk(object sender, EventArgs e)
		{
			// SyDok affects only vs_3, and only under key B.
			this.vs_3 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(this.tableROB_Wydruk.SyMod.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyStan.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? this.tableROB_Wydruk.SyDok.SY_dokumentu_Z : "";
			this.BindControls();
		} // Update_SyDokTableROB_Wydruk

		/// <summary>
		/// Callback method for the Update-chain of the DataSource
		/// </summary>
		/// <param name="sender">Sending instance</param>
		/// <param name="e">Event arguments</param>
		private void Update_NrDokTableROB_Wydruk(object sender, EventArgs e)
		{
			// NrDok affects only vs_4, and only under key B. KRST-based keys are handled by the
			// KRST callback.
			this.vs_4 = Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(this.tableROB_Wydruk.NrDok.NR_dokumentu, "#6P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "F") || Strings.StrEquals(this.parent.parent.P_Klucz, "G") ? Language.Str(this.tableROB_Wydruk.KRST.KRST, "#3P0Z0") : "";
			this.BindControls();
		} // Update_NrDokTableROB_Wydruk

		/// <summary>
		/// Load the current row from linked database - Optional Link
		/// </summary>
		private void LoadTableRow29tableROB_Opcje()
		{
			// Both the Min and Max parameters of each column get the same value, which gives an
			// exact-match lookup. The filter set in InitDatabase uses the Min names.
			if (this.DataSource29tableROB_Opcje != null)
			{
				this.DataSource29tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink29.PrepareKRST(this.tableROB_Wydruk.KRST.KRST));
				this.DataSource29tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink29.PrepareKRST(this.tableROB_Wydruk.KRST.KRST));
				this.DataSource29tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink29.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
				this.DataSource29tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink29.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
				// Runs the query again with the new parameters; HasRow below sees only the rows
				// that match the current asset.
				this.DataSource29tableROB_Opcje.ReinitSource();
			}

			// With no linked source (DataSource29tableROB_Opcje null), neither branch runs, and
			// the linked row and v_jest_w_opcji keep their previous values.
			if (this.DataSource29tableROB_Opcje != null)
			{
				// Any match counts as membership. Only row 0 is read, so duplicates in the option
				// table have no further effect.
				if (this.DataSource29tableROB_Opcje.HasRow(0))
				{
					DataRowView dbr = this.DataSource29tableROB_Opcje.ReadRow(0);
					this.tableROB_OpcjeLink29.ReadIdentity(dbr);
					this.tableROB_OpcjeLink29.ReadKRST(dbr);
					this.tableROB_OpcjeLink29.ReadNrInw(dbr);
					// Marks the current asset as present in the option table. Range keeps the row
					// when the option filter is on.
					this.v_jest_w_opcji = true;
				}
				else
				{
					// With no match, the linked identity and columns are cleared to 0 and the
					// empty string, so values from the previous asset do not remain on the link.
					this.tableROB_OpcjeLink29.ResetIdentity();
					this.tableROB_OpcjeLink29.KRST.KRST = 0;
					this.tableROB_OpcjeLink29.NrInw.S_Indeks = "";
					// false makes Range reject this row whenever parent.parent.v_Czy_Opcja is set.
					this.v_jest_w_opcji = false;
				}
			}
		} // LoadTableRow29tableROB_Opcje

		/// <summary>
		/// Register callbacks for the Update-chain of the DataSource
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			(this.tableROB_Wydruk.SyZak.eventUpdate_SY_zakladu_Z) += new EventHandler(this.Update_SyZakTableROB_Wydruk);
			(this.tableROB_Wydruk.SyStan.eventUpdate_Konto_anal_) += new EventHandler(this.Update_SyStanTableROB_Wydruk);
			(this.tableROB_Wydruk.SyMod.eventUpdate_Konto_anal_) += new EventHandler(this.Update_SyModTableROB_Wydruk);
			(this.tableROB_Wydruk.KRST.eventUpdate_KRST) += new EventHandler(this.Update_KRSTTableROB_Wydruk);
			(this.tableROB_Wydruk.NrInw.eventUpdate_S_Indeks) += new EventHandler(this.Update_NrInwTableROB_Wydruk);
			(this.tableROB_Wydruk.NrKol.eventUpdate_Nr_kolejny) += new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.SyDok.eventUpdate_SY_dokumentu_Z) += new EventHandler(this.Update_SyDokTableROB_Wydruk);
			(this.tableROB_Wydruk.NrDok.eventUpdate_NR_dokumentu) += new EventHandler(this.Update_NrDokTableROB_Wydruk);
			(this.tableROB_Wydruk.Nazwa.eventUpdate_NZ_asortymentu) += new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.DataDok.eventUpdate_Data) += new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.Wp.eventUpdate_S_Podsumowanie) += new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.Ud.eventUpdate_S_Podsumowanie) += new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.StBil.eventUpdate_S_Procent) += new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.DzEkspl.eventUpdate_Data) += new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.SkadSyZak.eventUpdate_SY_zakladu_Z) += new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.SkadSyStan.eventUpdate_Konto_anal_) += new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.SkadSyMod.eventUpdate_Konto_anal_) += new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.RokS.eventUpdate_Rok) += new EventHandler(this.BindControls);
			(this.handlerUpdate_vs_1) += new EventHandler(this.BindControls);
			(this.handlerUpdate_vs_2) += new EventHandler(this.BindControls);
			(this.handlerUpdate_vs_3) += new EventHandler(this.BindControls);
			(this.handlerUpdate_vs_4) += new EventHandler(this.BindControls);
			(this.handlerUpdate_vs_5) += new EventHandler(this.BindControls);
			(this.v_LINIA_WYDRUKU.eventUpdate_Linia_wydruku) += new EventHandler(this.BindControls);
			(this.handlerUpdate_v_NrInw) += new EventHandler(this.BindControls);
			(this.handlerUpdate_v_jest_w_opcji) += new EventHandler(this.BindControls);
			(this.tableROB_OpcjeLink29.KRST.eventUpdate_KRST) += new EventHandler(this.BindControls);
			(this.tableROB_OpcjeLink29.NrInw.eventUpdate_S_Indeks) += new EventHandler(this.BindControls);
			(this.vSumaWPZak.eventUpdate_Obroty) += new EventHandler(this.BindControls);
			(this.vSumaUDZak.eventUpdate_Obroty) += new EventHandler(this.BindControls);
			(this.vSumaWP.eventUpdate_Obroty) += new EventHandler(this.BindControls);
			(this.vSumaUD.eventUpdate_Obroty) += new EventHandler(this.BindControls);
		}

		/// <summary>
		/// [Internal] Unregister callbacks for the Update-chain of the DataSource
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			(this.tableROB_Wydruk.SyZak.eventUpdate_SY_zakladu_Z) -= new EventHandler(this.Update_SyZakTableROB_Wydruk);
			(this.tableROB_Wydruk.SyStan.eventUpdate_Konto_anal_) -= new EventHandler(this.Update_SyStanTableROB_Wydruk);
			(this.tableROB_Wydruk.SyMod.eventUpdate_Konto_anal_) -= new EventHandler(this.Update_SyModTableROB_Wydruk);
			(this.tableROB_Wydruk.KRST.eventUpdate_KRST) -= new EventHandler(this.Update_KRSTTableROB_Wydruk);
			(this.tableROB_Wydruk.NrInw.eventUpdate_S_Indeks) -= new EventHandler(this.Update_NrInwTableROB_Wydruk);
			(this.tableROB_Wydruk.NrKol.eventUpdate_Nr_kolejny) -= new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.SyDok.eventUpdate_SY_dokumentu_Z) -= new EventHandler(this.Update_SyDokTableROB_Wydruk);
			(this.tableROB_Wydruk.NrDok.eventUpdate_NR_dokumentu) -= new EventHandler(this.Update_NrDokTableROB_Wydruk);
			(this.tableROB_Wydruk.Nazwa.eventUpdate_NZ_asortymentu) -= new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.DataDok.eventUpdate_Data) -= new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.Wp.eventUpdate_S_Podsumowanie) -= new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.Ud.eventUpdate_S_Podsumowanie) -= new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.StBil.eventUpdate_S_Procent) -= new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.DzEkspl.eventUpdate_Data) -= new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.SkadSyZak.eventUpdate_SY_zakladu_Z) -= new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.SkadSyStan.eventUpdate_Konto_anal_) -= new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.SkadSyMod.eventUpdate_Konto_anal_) -= new EventHandler(this.BindControls);
			(this.tableROB_Wydruk.RokS.eventUpdate_Rok) -= new EventHandler(this.BindControls);
			(this.handlerUpdate_vs_1) -= new EventHandler(this.BindControls);
			(this.handlerUpdate_vs_2) -= new EventHandler(this.BindControls);
			(this.handlerUpdate_vs_3) -= new EventHandler(this.BindControls);
			(this.handlerUpdate_vs_4) -= new EventHandler(this.BindControls);
			(this.handlerUpdate_vs_5) -= new EventHandler(this.BindControls);
			(this.v_LINIA_WYDRUKU.eventUpdate_Linia_wydruku) -= new EventHandler(this.BindControls);
			(this.handlerUpdate_v_NrInw) -= new EventHandler(this.BindControls);
			(this.handlerUpdate_v_jest_w_opcji) -= new EventHandler(this.BindControls);
			(this.tableROB_OpcjeLink29.KRST.eventUpdate_KRST) -= new EventHandler(this.BindControls);
			(this.tableROB_OpcjeLink29.NrInw.eventUpdate_S_Indeks) -= new EventHandler(this.BindControls);
			(this.vSumaWPZak.eventUpdate_Obroty) -= new EventHandler(this.BindControls);
			(this.vSumaUDZak.eventUpdate_Obroty) -= new EventHandler(this.BindControls);
			(this.vSumaWP.eventUpdate_Obroty) -= new EventHandler(this.BindControls);
			(this.vSumaUD.eventUpdate_Obroty) -= new EventHandler(this.BindControls);
		}

		/// <summary>
		/// Register fields in the log scope
		/// </summary>
		private void RegisterFields()
		{
			// The FieldStack holds, for each registered name, a getter, a setter through the
			// property (which sets the dirty flag and raises the event), a raw setter that writes
			// only the backing field, and a dirty-flag reader. InitializeForm later uses it for
			// UndoRecordData, RedoRecordData and MemorizeRecordData around each row.
			this.reflect = new FieldStack(this, false);

			// Table columns register through the table's own helpers. The local variables below
			// are registered with explicit delegates.
			this.tableROB_Wydruk.RegisterSyZak(this.reflect);
			this.tableROB_Wydruk.RegisterSyStan(this.reflect);
			this.tableROB_Wydruk.RegisterSyMod(this.reflect);
			this.tableROB_Wydruk.RegisterKRST(this.reflect);
			this.tableROB_Wydruk.RegisterNrInw(this.reflect);
			this.tableROB_Wydruk.RegisterNrKol(this.reflect);
			this.tableROB_Wydruk.RegisterSyDok(this.reflect);
			this.tableROB_Wydruk.RegisterNrDok(this.reflect);
			this.tableROB_Wydruk.RegisterNazwa(this.reflect);
			this.tableROB_Wydruk.RegisterDataDok(this.reflect);
			this.tableROB_Wydruk.RegisterWp(this.reflect);
			this.tableROB_Wydruk.RegisterUd(this.reflect);
			this.tableROB_Wydruk.RegisterStBil(this.reflect);
			this.tableROB_Wydruk.RegisterDzEkspl(this.reflect);
			this.tableROB_Wydruk.RegisterSkadSyZak(this.reflect);
			this.tableROB_Wydruk.RegisterSkadSyStan(this.reflect);
			this.tableROB_Wydruk.RegisterSkadSyMod(this.reflect);
			this.tableROB_Wydruk.RegisterRokS(this.reflect);

			// vs-1
			this.reflect.Register(
				"vs-1",
				null,
				typeof(String),
				delegate() { return this.vs_1; },
				delegate(object val) { this.vs_1 = (String)val; },
				delegate(object val) { this.field_vs_1 = (String)val; },
				delegate() { return this.isDirty_vs_1; }
			);

			// vs-2
			this.reflect.Register(
				"vs-2",
				null,
				typeof(String),
				delegate() { return this.vs_2; },
				delegate(object val) { this.vs_2 = (String)val; },
				delegate(object val) { this.field_vs_2 = (String)val; },
				delegate() { return this.isDirty_vs_2; }
			);

			// vs-3
			this.reflect.Register(
				"vs-3",
				null,
				typeof(String),
				delegate() { return this.vs_3; },
				delegate(object val) { this.vs_3 = (String)val; },
				delegate(object val) { this.field_vs_3 = (String)val; },
				delegate() { return this.isDirty_vs_3; }
			);

			// vs-4
			this.reflect.Register(
				"vs-4",
				null,
				typeof(String),
				delegate() { return this.vs_4; },
				delegate(object val) { this.vs_4 = (String)val; },
				delegate(object val) { this.field_vs_4 = (String)val; },
				delegate() { return this.isDirty_vs_4; }
			);

			// vs-5
			this.reflect.Register(
				"vs-5",
				null,
				typeof(String),
				delegate() { return this.vs_5; },
				delegate(object val) { this.vs_5 = (String)val; },
				delegate(object val) { this.field_vs_5 = (String)val; },
				delegate() { return this.isDirty_vs_5; }
			);

			// The print-line holder registers itself under its display name, so it takes part in
			// the same record handling as the other fields.
			this.data_v_LINIA_WYDRUKU.Register(this.reflect, "v-LINIA WYDRUKU");

			// v-NrInw
			this.reflect.Register(
				"v-NrInw",
				null,
				typeof(String),
				delegate() { return this.v_NrInw; },
				delegate(object val) { this.v_NrInw = (String)val; },
				delegate(object val) { this.field_v_NrInw = (String)val; },
				delegate() { return this.isDirty_v_NrInw; }
			);

			// v-jest w opcji
			this.reflect.Register(
				"v-jest w opcji",
				null,
				typeof(bool),
				delegate() { return this.v_jest_w_opcji; },
				delegate(object val) { this.v_jest_w_opcji = (bool)val; },
				delegate(object val) { this.field_v_jest_w_opcji = (bool)val; },
				delegate() { return this.isDirty_v_jest_w_opcji; }
			);

			// The option-link columns are registered as well, so the linked KRST and NrInw appear
			// in the same stack as the main row.
			this.tableROB_OpcjeLink29.RegisterKRST(this.reflect);
			this.tableROB_OpcjeLink29.RegisterNrInw(this.reflect);
			// The four accumulators are registered last, under their own names.
			this.data_vSumaWPZak.Register(this.reflect, "vSumaWPZak");
			this.data_vSumaUDZak.Register(this.reflect, "vSumaUDZak");
			this.data_vSumaWP.Register(this.reflect, "vSumaWP");
			this.data_vSumaUD.Register(this.reflect, "vSumaUD");
		}

		/// <summary>
		/// Reset the dirty-bit of every field
		/// </summary>
		private void ResetDirty()
		{
			// Runs after the prefix methods of each row. The next row's DataInitialize then sets a
			// flag only if its value differs from this row's value.
			this.isDirty_vs_1 = false;
			this.isDirty_vs_2 = false;
			this.isDirty_vs_3 = false;
			this.isDirty_vs_4 = false;
			this.isDirty_vs_5 = false;
			// Members of the holder objects carry their own dirty flags, which are cleared here
			// along with the local ones.
			this.v_LINIA_WYDRUKU.isDirty_Linia_wydruku = false;
			this.isDirty_v_NrInw = false;
			this.isDirty_v_jest_w_opcji = false;
			this.vSumaWPZak.isDirty_Obroty = false;
			this.vSumaUDZak.isDirty_Obroty = false;
			this.vSumaWP.isDirty_Obroty = false;
			this.vSumaUD.isDirty_Obroty = false;
			// The tables clear their column flags themselves, so column changes are also compared
			// against the previous row only.
			this.tableROB_Wydruk.ResetDirty();
			this.tableROB_OpcjeLink29.ResetDirty();
		}

		/// <summary>
		/// Provide parent control and created end returns child instance
		/// </summary>
		public static Wydruk Provide(Selekcja parentControl)
		{
			// Factory used by the caller. It goes through the parameterized constructor because
			// TaskInitialize, Range and the printing methods all dereference parent and
			// parent.parent.
			return new Wydruk(parentControl);
		}

		/// <summary>
		/// Class initializer
		/// </summary>
		public Wydruk()
		{
			// Builds the editors and park controls; with this constructor parent stays null.
			this.InitializeComponent();

			// Fields are registered once per instance, so the FieldStack exists before Run starts
			// the row loop.
			this.RegisterFields();
		}

		/// <summary>
		/// Class initializer with parent control
		/// </summary>
		public Wydruk(Selekcja parentControl)
		{
			// Controls are created before parent is assigned. InitializeComponent reads only
			// constants, not parent.
			this.InitializeComponent();

			// Must be set before Run: initialization, Range, every group method and the printing
			// calls reach shared state through parent and parent.parent.
			this.parent = parentControl;

			// Same registration as the parameterless constructor, now with parent available.
			this.RegisterFields();
		}

		/// <summary>
		/// Task initialization method (entry)
		/// </summary>
		private void TaskInitialize()
		{
			// Binding is off while the header is produced, so changes to the accumulators and the
			// child program calls do not push values to the editors. Binding is turned back on at
			// the end of this method.
			this.executionControl.BindControls = false;
			// The grand totals start at zero. The group totals are zeroed separately each time
			// level 1 opens.
			this.vSumaWPZak.Obroty = 0;
			this.vSumaUDZak.Obroty = 0;
			this.vSumaWP.Obroty = 0;
			this.vSumaUD.Obroty = 0;
			// v_LP counts rows finished by RowFinalize; it starts at zero for each report run.
			this.parent.parent.v_LP = 0;

			// Resolves the header program from the repository and runs it with the width, the
			// printer codes, the current line counter, the timestamp and the six header lines. Its
			// results are read back from its P_ and RET_ members and stored on parent.parent
			// below.
			this.ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
			this.ProgPlusiNaglowek_wydruku_WYDRUK.Run(this.parent.parent.P_szerokosc_wydruku, this.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)this.parent.parent.v_NR_Lini, this.parent.parent.v_CzasData.CzasData_wydruk, this.parent.parent.L1.Linia_wydruku, this.parent.parent.L2.Linia_wydruku, this.parent.parent.L3.Linia_wydruku, this.parent.parent.L4.Linia_wydruku, this.parent.parent.L5.Linia_wydruku, this.parent.parent.L6.Linia_wydruku);
			this.parent.parent.P_szerokosc_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			this.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			// The line counter is replaced by the count the header program returns, not added to
			// it.
			this.parent.parent.v_NR_Lini = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			this.parent.parent.v_CzasData.CzasData_wydruk = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			this.parent.parent.L1.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			this.parent.parent.L2.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			this.parent.parent.L3.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			this.parent.parent.L4.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			this.parent.parent.L5.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			this.parent.parent.L6.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			// Services the keyboard buffer and the child tasks after the child program has
			// returned.
			this.ProcessKeys(true);
			// Adds the full-header length only after the returned count has been stored. This is
			// why the L5 and L6 conditions below subtract it again.
			this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + this.parent.parent.v_dl_nagl_PELNEGO;
			// L1 to L4 are always appended. Each line is passed through Language.Str with a wide
			// mask, and the two empty arrays fill Append's remaining arguments.
			this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusHistoria_przesuniec_W_L1), new object[] { Language.Str(this.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusHistoria_przesuniec_W_L2), new object[] { Language.Str(this.parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusHistoria_przesuniec_W_L3), new object[] { Language.Str(this.parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusHistoria_przesuniec_W_L4), new object[] { Language.Str(this.parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			// L5 and L6 are printed only when the header program's count (the counter less that
			// length) is above 4 and 5 respectively.
			if (this.parent.parent.v_NR_Lini - this.parent.parent.v_dl_nagl_PELNEGO > 4) this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusHistoria_przesuniec_W_L5), new object[] { Language.Str(this.parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			// With a returned count of 5, L5 is printed and L6 is not; a count of 6 prints both.
			if (this.parent.parent.v_NR_Lini - this.parent.parent.v_dl_nagl_PELNEGO > 5) this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusHistoria_przesuniec_W_L6), new object[] { Language.Str(this.parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			// The options sub-task runs once here. It stays referenced, so ProcessKeys, CloseForm
			// and Terminate reach it later.
			this.TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
			this.TaskOpcje_wydruku.Run();
			this.ProcessKeys(true);
			this.ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
			// Centres the title within half the print width: a width of 136 passes 68 as the
			// second argument.
			this.ProgPlusCentruj_tekst_PROC.Run(this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(this.parent.parent.P_szerokosc_wydruku, 2));
			// The centred text replaces the title on parent.parent, so later page headers use the
			// centred form.
			this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusCentruj_tekst_PROC.RET_Tekst;
			this.ProcessKeys(true);
			// Binding is allowed again for the row loop that InitializeForm starts after
			// InitDatabase.
			this.executionControl.BindControls = true;
		} // TaskInitialize

		/// <summary>
		/// Task finalizer
		/// </summary>
		public virtual void TaskFinalize()
		{
			// Stops a second run: Terminate calls this method and IsActive is cleared at its end,
			// so later calls return here.
			if (!this.executionControl.IsActive) return;

			// Normal end of report: the grand totals, a page break if needed, then the footer.
			if (!this.parent.parent.v_Czy_nacis_ESC)
			{
				// The third value is the difference of the grand totals: WP 1500.00 and UD 400.00
				// print 1100.00. The difference uses a shorter mask than the two totals.
				this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Razem), new object[] { Language.Str(this.vSumaWP.Obroty, "N##########.##"), Language.Str(this.vSumaUD.Obroty, "N##########.##"), Language.Str(this.vSumaWP.Obroty - this.vSumaUD.Obroty, "N#########.##") }, new object[0], new object[0]);
				// Breaks the page when fewer than two lines remain. With a page length of 60 and
				// the counter at 59, 59 + 2 = 61 > 60 calls Pocz_STRONY.
				if (this.parent.parent.v_NR_Lini + 2 > this.parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					this.TaskPocz_STRONY.Run();
					this.ProcessKeys(true);
				}
				// The footer program returns an updated width and the page-end line, which are
				// stored on parent.parent.
				this.ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
				this.ProgPlusStopka_wydruku_ZENREREX.Run(this.parent.parent.P_szerokosc_wydruku, this.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				this.parent.parent.P_szerokosc_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
				this.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
				this.ProcessKeys(true);
				// The closing block is a row of dashes as wide as P_szerokosc_wydruku, followed by
				// the footer line.
				this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusHistoria_przesuniec_W_KONIEC), new object[] { Language.Str(Strings.Repeat("-", this.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			}

			// Abort path, reached after the user answered yes to the question in RowFinalize.
			if (this.parent.parent.v_Czy_nacis_ESC)
			{
				// L1 is reused as a border of exclamation marks the width of the page, so the
				// header line it held is overwritten.
				this.parent.parent.L1.Linia_wydruku = Strings.Repeat("!", this.parent.parent.P_szerokosc_wydruku);
				this.parent.parent.L2.Linia_wydruku = "Przewano wydruk";
				// The message is centred by prefixing (width minus trimmed length) / 2 spaces:
				// width 80 and the 15-character message give (80 - 15) / 2 = 32 spaces after the
				// int cast. The border is printed above and below it.
				this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusHistoria_przesuniec_W_Przerwanie_wydruku), new object[] { Language.Str(this.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)Numbers.div(this.parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(this.parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(this.parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			}

			// Cleared last, so the guard at the top catches any call made after this point.
			this.executionControl.IsActive = false;
		} // TaskFinalize

		/// <summary>
		/// Change field vs-1PREFIX Initialization (DesignMode: False)
		/// </summary>
		public virtual void ChangeInitialize_field_vs_1PREFIX()
		{
			// Runs for the first row and whenever vs_1 changes. Zeroing the group sums here means
			// ChangeFinalize_field_vs_1SUFIX prints only the rows of the group that is ending.
			this.vSumaWPZak.Obroty = 0;
			this.vSumaUDZak.Obroty = 0;
			// The first page header is printed on the first group start and only once per report;
			// the flag on parent.parent prevents a repeat.
			if (!this.parent.parent.Czy_byl_NAGL_wydruku)
			{
				this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
				this.TaskPocz_STRONY.Run();
				this.ProcessKeys(true);
				this.parent.parent.Czy_byl_NAGL_wydruku = true;
			}
			// The plant heading needs both the heading option and a key whose level-1 group is the
			// plant (C, D, E or F).
			if (this.parent.parent.v_Gl_Zaklad)
			{
				if (Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "E") || Strings.StrEquals(this.parent.parent.P_Klucz, "F"))
				{
					// Four free lines are required: a heading that advances the counter by three,
					// plus at least one detail line. With a length of 60 and the counter at 57, 57
					// + 4 = 61 > 60 starts a new page first.
					if (this.parent.parent.v_NR_Lini + 4 > this.parent.parent.P_DL_strony.DL_strony_wydruku)
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.TaskGlowka = ZenteNor.PlusHistoria_przesuniec_W.Glowka.Provide(this);
					// Glowka prints the heading kind chosen by the code letter. This method then
					// advances the line counter by three itself.
					this.TaskGlowka.Run("Z");
					this.ProcessKeys(true);
					this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 3;
				}
			}
			// Under key H the level-1 group is the SyMod account, so the M heading is printed at
			// this level instead of the plant.
			if (this.parent.parent.v_Gl_MatOdp)
			{
				if (Strings.StrEquals(this.parent.parent.P_Klucz, "H"))
				{
					if (this.parent.parent.v_NR_Lini + 4 > this.parent.parent.P_DL_strony.DL_strony_wydruku)
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.TaskGlowka = ZenteNor.PlusHistoria_przesuniec_W.Glowka.Provide(this);
					this.TaskGlowka.Run("M");
					this.ProcessKeys(true);
					this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 3;
				}
			}

			// Services keys once more after all heading output of this level.
			this.ProcessKeys(true);

		} // ChangeInitialize_field_vs_1PREFIX

		/// <summary>
		/// Change field vs-1SUFIX Finalization (DesignMode: False)
		/// </summary>
		public virtual void ChangeFinalize_field_vs_1SUFIX()
		{
			// Group sums are printed only under key E. Under other keys the group accumulators are
			// still filled but never output.
			if (Strings.StrEquals(this.parent.parent.P_Klucz, "E"))
			{
				// InitializeForm calls this between reflect.UndoRecordData and
				// reflect.RedoRecordData. The line shows vs_1 through a three-character mask, then
				// the group WP, UD and WP minus UD.
				this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Suma_zak), new object[] { Language.Str(this.vs_1, "XXX"), Language.Str(this.vSumaWPZak.Obroty, "N##########.##"), Language.Str(this.vSumaUDZak.Obroty, "N##########.##"), Language.Str(this.vSumaWPZak.Obroty - this.vSumaUDZak.Obroty, "N#########.##") }, new object[0], new object[0]);
			}

			if (Strings.StrEquals(this.parent.parent.P_Klucz, "E"))
			{
				// One line for the sum row, counted in a separate test with the same condition as
				// the print.
				this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 1;
			}

			// Services keys after the level-1 close, whether or not anything was printed.
			this.ProcessKeys(true);

		} // ChangeFinalize_field_vs_1SUFIX

		/// <summary>
		/// Change field vs-2PREFIX Initialization (DesignMode: False)
		/// </summary>
		public virtual void ChangeInitialize_field_vs_2PREFIX()
		{
			// Level 2 prints the station heading S under C or D when that heading option is on.
			if (this.parent.parent.v_Gl_StKoszt)
			{
				if (Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D"))
				{
					if (this.parent.parent.v_NR_Lini + 4 > this.parent.parent.P_DL_strony.DL_strony_wydruku)
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.TaskGlowka = ZenteNor.PlusHistoria_przesuniec_W.Glowka.Provide(this);
					this.TaskGlowka.Run("S");
					this.ProcessKeys(true);
					this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 3;
				}
			}
			// Under key H, level 2 is the plant, so the plant heading Z is printed here instead of
			// at level 1.
			if (this.parent.parent.v_Gl_Zaklad)
			{
				if (Strings.StrEquals(this.parent.parent.P_Klucz, "H"))
				{
					// Same four-line page check as at level 1, so a heading never starts on the
					// last lines of a page.
					if (this.parent.parent.v_NR_Lini + 4 > this.parent.parent.P_DL_strony.DL_strony_wydruku)
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.TaskGlowka = ZenteNor.PlusHistoria_przesuniec_W.Glowka.Provide(this);
					this.TaskGlowka.Run("Z");
					this.ProcessKeys(true);
					this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 3;
				}
			}

			// Services keys after the level-2 headings.
			this.ProcessKeys(true);

		} // ChangeInitialize_field_vs_2PREFIX

		/// <summary>
		/// Change field vs-2SUFIX Finalization (DesignMode: False)
		/// </summary>
		public virtual void ChangeFinalize_field_vs_2SUFIX()
		{
			// Level 2 has no closing output; only the keyboard and the child tasks are serviced.
			this.ProcessKeys(true);

		} // ChangeFinalize_field_vs_2SUFIX

		/// <summary>
		/// Change field vs-3PREFIX Initialization (DesignMode: False)
		/// </summary>
		public virtual void ChangeInitialize_field_vs_3PREFIX()
		{
			// Level 3 prints the M heading under C or D when that heading option is on, and the S
			// heading under H, mirroring level 2.
			if (this.parent.parent.v_Gl_MatOdp)
			{
				if (Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D"))
				{
					// A new page is started before the heading when the counter plus four would
					// pass the page length.
					if (this.parent.parent.v_NR_Lini + 4 > this.parent.parent.P_DL_strony.DL_strony_wydruku)
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.TaskGlowka = ZenteNor.PlusHistoria_przesuniec_W.Glowka.Provide(this);
					this.TaskGlowka.Run("M");
					this.ProcessKeys(true);
					this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 3;
				}
			}
			if (this.parent.parent.v_Gl_StKoszt)
			{
				if (Strings.StrEquals(this.parent.parent.P_Klucz, "H"))
				{
					if (this.parent.parent.v_NR_Lini + 4 > this.parent.parent.P_DL_strony.DL_strony_wydruku)
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.TaskGlowka = ZenteNor.PlusHistoria_przesuniec_W.Glowka.Provide(this);
					this.TaskGlowka.Run("S");
					this.ProcessKeys(true);
					this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 3;
				}
			}

			// Services keys after the level-3 headings.
			this.ProcessKeys(true);

		} // ChangeInitialize_field_vs_3PREFIX

		/// <summary>
		/// Change field vs-3SUFIX Finalization (DesignMode: False)
		/// </summary>
		public virtual void ChangeFinalize_field_vs_3SUFIX()
		{
			// Level 3 has no closing output.
			this.ProcessKeys(true);

		} // ChangeFinalize_field_vs_3SUFIX

		/// <summary>
		/// Change field vs-4PREFIX Initialization (DesignMode: False)
		/// </summary>
		public virtual void ChangeInitialize_field_vs_4PREFIX()
		{
			// Level 4 opens with no heading; this only services keys.
			this.ProcessKeys(true);

		} // ChangeInitialize_field_vs_4PREFIX

		/// <summary>
		/// Change field vs-4SUFIX Finalization (DesignMode: False)
		/// </summary>
		public virtual void ChangeFinalize_field_vs_4SUFIX()
		{
			// Level 4 has no closing output.
			this.ProcessKeys(true);

		} // ChangeFinalize_field_vs_4SUFIX

		/// <summary>
		/// Change field vs-5PREFIX Initialization (DesignMode: False)
		/// </summary>
		public virtual void ChangeInitialize_field_vs_5PREFIX()
		{
			// Formats the inventory number with the picture program, using the parent's pattern
			// WzorNrInw. The current v_NrInw is passed in and the returned string replaces it.
			this.ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
			this.ProgPlusiPicture_PROC.Run(this.tableROB_Wydruk.NrInw.S_Indeks, this.parent.parent.tableAMParAmorLink72.WzorNrInw, this.v_NrInw);
			this.v_NrInw = this.ProgPlusiPicture_PROC.RET_STRING;
			this.ProcessKeys(true);
			// With the additional-features option on, the asset description is printed at once as
			// its own line. v_LINIA_WYDRUKU then restarts with 60 spaces and the source accounts,
			// so the movement columns follow on the next printed line.
			if (this.parent.parent.P_dod_cechy.Tak_Nie_P == true)
			{
				// The description line is the KRST, the formatted number, the name, WP, UD, the
				// rate and the start-of-use date, joined with fixed spacing and labels.
				this.v_LINIA_WYDRUKU.Linia_wydruku = " " + Language.Str(this.tableROB_Wydruk.KRST.KRST, "###P0Z0") + "  " + this.v_NrInw + " " + this.tableROB_Wydruk.Nazwa.NZ_asortymentu + " WP" + Language.Str(this.tableROB_Wydruk.Wp.S_Podsumowanie, "N#12.2C") + " UD" + Language.Str(this.tableROB_Wydruk.Ud.S_Podsumowanie, "N#12.2C") + " Stopa% " + Language.Str(this.tableROB_Wydruk.StBil.S_Procent, "#3.2") + " Dz.Ekspl." + Dates.DateToString(this.tableROB_Wydruk.DzEkspl.Data, "DD.MM.YYYY");
				// Checks the page before the description line: two lines must fit, otherwise a new
				// page is started.
				if (this.parent.parent.v_NR_Lini + 2 > this.parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					this.TaskPocz_STRONY.Run();
					this.ProcessKeys(true);
				}
				this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Linia_16), new object[] { Language.Str(this.v_LINIA_WYDRUKU.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.tableROB_Wydruk.Wp.S_Podsumowanie, "N##########.##"), Language.Str(this.tableROB_Wydruk.Ud.S_Podsumowanie, "N##########.##"), Language.Str(this.tableROB_Wydruk.Wp.S_Podsumowanie - this.tableROB_Wydruk.Ud.S_Podsumowanie, "N#########.##") }, new object[0], new object[0]);
				// One printed line is counted.
				this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 1;
				// The restarted line holds 60 spaces and the three source codes. RowInitialize
				// keeps its first 80 characters before the first column.
				this.v_LINIA_WYDRUKU.Linia_wydruku = Strings.Repeat(" ", 60) + Language.Str(this.tableROB_Wydruk.SkadSyZak.SY_zakladu_Z, "#3P0Z0") + " " + Language.Str(this.tableROB_Wydruk.SkadSyStan.Konto_anal_, "#7P0Z0") + " " + Language.Str(this.tableROB_Wydruk.SkadSyMod.Konto_anal_, "#7P0Z0") + " ";
			}
			// Without additional features nothing is printed here. The asset data and source codes
			// only begin the line that RowInitialize fills.
			if (this.parent.parent.P_dod_cechy.Tak_Nie_P == false)
			{
				this.v_LINIA_WYDRUKU.Linia_wydruku = " " + Language.Str(this.tableROB_Wydruk.KRST.KRST, "###P0Z0") + "  " + this.v_NrInw + " " + this.tableROB_Wydruk.Nazwa.NZ_asortymentu + " " + Language.Str(this.tableROB_Wydruk.SkadSyZak.SY_zakladu_Z, "#3P0Z0") + " " + Language.Str(this.tableROB_Wydruk.SkadSyStan.Konto_anal_, "#7P0Z0") + " " + Language.Str(this.tableROB_Wydruk.SkadSyMod.Konto_anal_, "#7P0Z0") + " ";
			}
			// Restarts column counting on the parent; RowInitialize writes the first column at
			// position 80.
			this.parent.v_akt_kol = 1;

			this.ProcessKeys(true);

		} // ChangeInitialize_field_vs_5PREFIX

		/// <summary>
		/// Change field vs-5SUFIX Finalization (DesignMode: False)
		/// </summary>
		public virtual void ChangeFinalize_field_vs_5SUFIX()
		{
			// A value above 1 means columns were added since the last flush, so the partly filled
			// line must still be printed.
			if (this.parent.v_akt_kol > 1)
			{
				// Same two-line page check as for every detail line.
				if (this.parent.parent.v_NR_Lini + 2 > this.parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					this.TaskPocz_STRONY.Run();
					this.ProcessKeys(true);
				}
				// The amounts come from tableROB_Wydruk as it stands when this method is called.
				this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Linia_16), new object[] { Language.Str(this.v_LINIA_WYDRUKU.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.tableROB_Wydruk.Wp.S_Podsumowanie, "N##########.##"), Language.Str(this.tableROB_Wydruk.Ud.S_Podsumowanie, "N##########.##"), Language.Str(this.tableROB_Wydruk.Wp.S_Podsumowanie - this.tableROB_Wydruk.Ud.S_Podsumowanie, "N#########.##") }, new object[0], new object[0]);
				// One printed line is counted.
				this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 1;
			}

			// Services keys after the level-5 close.
			this.ProcessKeys(true);

		} // ChangeFinalize_field_vs_5SUFIX

		/// <summary>
		/// Start a new row
		/// </summary>
		public virtual void RowInitialize()
		{
			// Cleared per row so that RowFinalize does its work exactly once for this row.
			this.executionControl.FinalizeRecord = false;

			// Each row's WP and UD are added to both the group accumulators and the grand
			// accumulators.
			this.vSumaWPZak.Obroty = this.vSumaWPZak.Obroty + this.tableROB_Wydruk.Wp.S_Podsumowanie;
			this.vSumaUDZak.Obroty = this.vSumaUDZak.Obroty + this.tableROB_Wydruk.Ud.S_Podsumowanie;
			this.vSumaWP.Obroty = this.vSumaWP.Obroty + this.tableROB_Wydruk.Wp.S_Podsumowanie;
			this.vSumaUD.Obroty = this.vSumaUD.Obroty + this.tableROB_Wydruk.Ud.S_Podsumowanie;
			// Keeps the first 80 + (k − 1) × 42 characters of the line, where k is v_akt_kol, and
			// appends this row's column: 80 for k = 1 and 164 for k = 3, so each column takes 42
			// positions after an 80-character lead. A DataDok equal to new DateTime(0) prints as
			// an empty date.
			this.v_LINIA_WYDRUKU.Linia_wydruku = Strings.SSubstring(this.v_LINIA_WYDRUKU.Linia_wydruku, 1, 80 + (this.parent.v_akt_kol - 1) * 42) + Language.Str(this.tableROB_Wydruk.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + Language.Str(this.tableROB_Wydruk.SyStan.Konto_anal_, "#7P0Z0") + " " + Language.Str(this.tableROB_Wydruk.SyMod.Konto_anal_, "#7P0Z0") + " " + this.tableROB_Wydruk.SyDok.SY_dokumentu_Z + " " + Language.Str(this.tableROB_Wydruk.NrDok.NR_dokumentu, "#6Z0") + " " + (this.tableROB_Wydruk.DataDok.Data != new DateTime(0) ? Dates.DateToString(this.tableROB_Wydruk.DataDok.Data, "DD.MM.YYYY") : "") + " ";
			// Moves to the next column slot for the following row.
			this.parent.v_akt_kol = this.parent.v_akt_kol + 1;
			// Hides the initial park control once row output has begun.
			this.recordInitControl.Visible = false;

			// The line is full when k passes v_max_kol. With v_max_kol 2, the second column raises
			// k to 3, the line is printed, k returns to 1 and the text is emptied.
			if (this.parent.v_akt_kol > this.parent.v_max_kol)
			{
				if (this.parent.parent.v_NR_Lini + 2 > this.parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					this.TaskPocz_STRONY.Run();
					this.ProcessKeys(true);
				}
				// The amounts printed are those of the row that completed the line.
				this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Linia_16), new object[] { Language.Str(this.v_LINIA_WYDRUKU.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.tableROB_Wydruk.Wp.S_Podsumowanie, "N##########.##"), Language.Str(this.tableROB_Wydruk.Ud.S_Podsumowanie, "N##########.##"), Language.Str(this.tableROB_Wydruk.Wp.S_Podsumowanie - this.tableROB_Wydruk.Ud.S_Podsumowanie, "N#########.##") }, new object[0], new object[0]);
				this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 1;
				this.parent.v_akt_kol = 1;
				// The next columns start from an empty string, not from the 60-space prefix used
				// after a description line.
				this.v_LINIA_WYDRUKU.Linia_wydruku = "";
			}

			// Services keys after each row's output.
			this.ProcessKeys(true);

		} // RowInitialize

		/// <summary>
		/// Process events for one row
		/// </summary>
		public virtual void RowContent()
		{
			// There is no per-row content beyond servicing the keyboard and the child tasks.
			this.ProcessKeys(true);

		} // RowContent

		/// <summary>
		/// Finalize a row
		/// </summary>
		public virtual void RowFinalize()
		{
			// FinalizeRecord makes this run once per row. Terminate calls it again and returns
			// here when the last row has already been finalized.
			if (this.executionControl.FinalizeRecord) return;
			this.executionControl.FinalizeRecord = true;

			// v_LP on parent.parent counts the rows finalized in this run.
			this.parent.parent.v_LP = this.parent.parent.v_LP + 1;

			// Only the last key read is checked. An Esc between rows opens the yes/no question.
			if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
			{
				this.ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				// The current abort flag is passed in with the question; the answer is read back
				// from Odpowiedz.
				this.ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", this.parent.parent.v_Czy_nacis_ESC, false, true);
				// A yes makes RowLoadData fail for the next row, which ends the loop, and
				// TaskFinalize prints the abort block instead of the totals.
				this.parent.parent.v_Czy_nacis_ESC = this.ProgiTN_decyzja.Odpowiedz;
				this.ProcessKeys(true);
			}

			// Services keys after finalizing the row.
			this.ProcessKeys(true);

		} // RowFinalize

		/// <summary>
		/// Initialize the database names
		/// </summary>
		private void InitDatabaseNames()
		{
			// Points the table at the trimmed full file name held by the parent. InitializeForm
			// calls this before InitDatabase, and Run resets the source after ShowDialog returns.
			RalsaDex.TableROB_Wydruk.SetSource(Strings.STrim(this.parent.v_plik_rob.Pelny_plik));

		} // InitDatabaseNames

		/// <summary>
		/// Initialize the database
		/// </summary>
		private void InitDatabase()
		{
			// Restores the execution mode before the sources are rebuilt; this matters when cancel
			// or refresh in ProcessKeys calls InitDatabase again.
			this.executionControl.RestoreCurrentMode();

			// The main table reads the identity column and eighteen data columns, matching the
			// Read calls in DataInitialize.
			this.tableROB_Wydruk.SetFields("id_num,SyZak,SyStan,SyMod,KRST,NrInw,NrKol,SyDok,NrDok,Nazwa,DataDok,Wp,Ud,StBil,DzEkspl,SkadSyZak,SkadSyStan,SkadSyMod,RokS");
			this.tableROB_Wydruk.CreateTable();
			this.tableROB_Wydruk.SetWhereFilter("");
			// Without a custom sort, the key index is the letter's position in the alphabet:
			// P_Klucz A gives key 1, C gives 3 and H gives 8. A custom sort from the execution
			// control takes precedence.
			this.tableROB_Wydruk.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableROB_Wydruk.GetKey(Strings.Ascii(this.parent.parent.P_Klucz) - Strings.Ascii("A") + 1, true));
			this.DataSourcetableROB_Wydruk = this.tableROB_Wydruk.GetSource();
			if (this.DataSourcetableROB_Wydruk != null)
			{
				// Passes the option switch and the option flag to the source as named values,
				// using their values at this moment.
				this.DataSourcetableROB_Wydruk.Add("parent_parent_v_Czy_Opcja", this.parent.parent.v_Czy_Opcja);
				this.DataSourcetableROB_Wydruk.Add("v_jest_w_opcji", this.v_jest_w_opcji);
				// The source is initialized only when GetSource returned one. A null source makes
				// DataInitialize return false for row 0.
				this.DataSourcetableROB_Wydruk.InitSource();
			}

			// The link table reads only the two lookup columns.
			this.tableROB_OpcjeLink29.SetFields("KRST,NrInw");
			this.tableROB_OpcjeLink29.CreateTable();
			this.tableROB_OpcjeLink29.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)"); // KRST = @KRSTMin , NrInw = @NrInwMin
			this.tableROB_OpcjeLink29.SetOrder(this.tableROB_OpcjeLink29.GetKey(1, true));
			// Source for the option table, queried per asset in LoadTableRow29tableROB_Opcje and
			// DataInitialize; when it is null, the flag is left unchanged.
			this.DataSource29tableROB_Opcje = this.tableROB_OpcjeLink29.GetSource();

		} // InitDatabase

		/// <summary>
		/// Run this program instance and show the form (use Execute)
		/// </summary>
		public virtual void Run()
		{
			// Creates the execution control with mode 'Q' and four true flags. PerformGUI,
			// InitializeForm and Terminate are attached as its flow, init and termination
			// callbacks.
			this.executionControl = new ExecutionControl('Q', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);


			// Handlers must be in place before any row is loaded, because DataInitialize
			// unregisters and re-registers them around every read.
			this.RegisterUpdateHandlers();
			// Report text objects are built per run and released in Terminate and again at the end
			// of InitializeForm.
			this.textDataWydruk_Naglowek_STR_pelny_szeroki_1 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_1(this);
			this.textDataWydruk_Naglowek_STR_pelny_waski_1 = new Report_Wydruk_Naglowek_STR_pelny_waski_1(this);
			this.textDataWydruk_Koniec_STR_1 = new Report_Wydruk_Koniec_STR_1(this);
			this.textDataWydruk_Naglowek_STR_krot_szeroki_1 = new Report_Wydruk_Naglowek_STR_krot_szeroki_1(this);
			this.textDataWydruk_Naglowek_STR_krot_waski_1 = new Report_Wydruk_Naglowek_STR_krot_waski_1(this);
			this.textDataWydruk_Linia_16 = new Report_Wydruk_Linia_16(this);
			this.textDataWydruk_Suma_zak = new Report_Wydruk_Suma_zak(this);
			this.textDataWydruk_Razem = new Report_Wydruk_Razem(this);
			// The form is shown through the execution control, which invokes the attached init
			// method.
			this.executionControl.ShowDialog(this);

			// Clears the static source set by InitDatabaseNames once ShowDialog returns.
			RalsaDex.TableROB_Wydruk.ResetSource();

		} // Run

		/// <summary>
		/// Terminate the form
		/// </summary>
		public virtual void Terminate()
		{
			// InitializeForm, OnClosed, ProcessKeys and the cancel and refresh paths can all reach
			// Terminate. The flag makes only the first call do work.
			if (this.executionControl.IsTerminating) return;
			this.executionControl.IsTerminating = true;

			// RowFinalize runs first so the last row is counted and its Esc check happens.
			// TaskFinalize then prints the totals or the abort notice.
			this.RowFinalize();
			this.TaskFinalize();

			// Each child that was created is terminated; children that never ran are null and
			// skipped.
			if (this.TaskOpcje_wydruku != null) this.TaskOpcje_wydruku.Terminate();
			if (this.TaskPocz_STRONY != null) this.TaskPocz_STRONY.Terminate();
			if (this.TaskGlowka != null) this.TaskGlowka.Terminate();
			if (this.ProgPlusiNaglowek_wydruku_WYDRUK != null) this.ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			if (this.ProgPlusCentruj_tekst_PROC != null) this.ProgPlusCentruj_tekst_PROC.Terminate();
			if (this.ProgPlusStopka_wydruku_ZENREREX != null) this.ProgPlusStopka_wydruku_ZENREREX.Terminate();
			if (this.ProgPlusiPicture_PROC != null) this.ProgPlusiPicture_PROC.Terminate();
			if (this.ProgiTN_decyzja != null) this.ProgiTN_decyzja.Terminate();

			// Marks the task inactive, so Wydruk_Click no longer moves focus.
			this.executionControl.IsActive = false;

			// From here on, changes to table fields no longer trigger the Update_ methods or
			// BindControls.
			this.UnregisterUpdateHandlers();
			// Closes the child forms, then this form unless OnClosed is already under way.
			CloseForm();

			// Drops the sources and resets the identities of both tables, so a later Run starts
			// from fresh state.
			this.DataSourcetableROB_Wydruk = null;
			this.tableROB_Wydruk.ResetIdentity();
			this.DataSource29tableROB_Opcje = null;
			this.tableROB_OpcjeLink29.ResetIdentity();
			// The report text objects are released; InitializeForm clears them again after its own
			// Terminate call.
			this.textDataWydruk_Naglowek_STR_pelny_szeroki_1 = null;
			this.textDataWydruk_Naglowek_STR_pelny_waski_1 = null;
			this.textDataWydruk_Koniec_STR_1 = null;
			this.textDataWydruk_Naglowek_STR_krot_szeroki_1 = null;
			this.textDataWydruk_Naglowek_STR_krot_waski_1 = null;
			this.textDataWydruk_Linia_16 = null;
			this.textDataWydruk_Suma_zak = null;
			this.textDataWydruk_Razem = null;

		} // Terminate

		/// <summary>
		/// Handler for terminating the database due a application 'exit'
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			// Tells CloseForm not to call Close again on a form that is already closing.
			this.executionControl.IsOnClosed = true;
			// Terminate returns at once when it has already run from InitializeForm.
			Terminate();
			// Moves focus back to the parent form before the base close handling runs.
			Runtime.FocusParent(this);
			// The base handler raises the Closed event to any subscribers.
			base.OnClosed(e);
		}

		/// <summary>
		/// Close all created child forms in reverse order from a parent process
		/// </summary>
		public virtual void CloseForm()
		{
			// Child forms are closed in the listed order, each only if it was created.
			if (this.TaskOpcje_wydruku != null) this.TaskOpcje_wydruku.CloseForm();
			if (this.TaskPocz_STRONY != null) this.TaskPocz_STRONY.CloseForm();
			if (this.TaskGlowka != null) this.TaskGlowka.CloseForm();
			if (this.ProgPlusiNaglowek_wydruku_WYDRUK != null) this.ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			if (this.ProgPlusCentruj_tekst_PROC != null) this.ProgPlusCentruj_tekst_PROC.CloseForm();
			if (this.ProgPlusStopka_wydruku_ZENREREX != null) this.ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			if (this.ProgPlusiPicture_PROC != null) this.ProgPlusiPicture_PROC.CloseForm();
			if (this.ProgiTN_decyzja != null) this.ProgiTN_decyzja.CloseForm();

			// Close is skipped when the form is hidden or when the call came from OnClosed.
			if (this.Visible && !this.executionControl.IsOnClosed) this.Close();
		} // CloseForm

		/// <summary>
		/// Event handler for Click on the form
		/// </summary>
		private void Wydruk_Click(object sender, EventArgs e)
		{
			// Clicks while the task runs return focus to the control the execution control tracks
			// as current.
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Load the data at the specified position (cursor)
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys and binding are off during the read, so the setters fired by DataInitialize do
			// not refresh the editors partway through a row.
			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;

			// false means there is no source or no row at this index.
			bool validData = this.DataInitialize(RowNumber);

			// Set even when the load fails, so after the loop CurrentDataRow is the index that
			// failed. InitializeForm uses > 0 to decide whether groups are open.
			this.executionControl.CurrentDataRow = RowNumber;
			// Holds the abort flag: after a confirmed Esc every later load returns false.
			bool range = this.parent.parent.v_Czy_nacis_ESC;

			// Binding is turned back on before the result branch, on both paths.
			this.executionControl.BindControls = true;
			if (validData && !range)
			{
				// Binds once while keys are still disabled and again after enabling them.
				this.BindControls();
				this.executionControl.DisableKeys = false;
				this.BindControls();
				return true;
			}
			else
			{
				// On failure the editors are not refreshed; only keys are re-enabled.
				this.executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Read all data fields from the database row
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Handlers stay off for the whole read, so setting each column does not run the
			// per-column Update_ methods. The grouping strings and the option lookup are computed
			// explicitly below. Every exit path registers the handlers again.
			this.UnregisterUpdateHandlers();

			// Outside create mode the row comes from the source; in create mode every column is
			// set to its empty value instead.
			if (!this.executionControl.IsCreateMode)
			{
				// Both identities are reset before the read, so a failed read leaves no identity
				// from the previous row.
				this.tableROB_Wydruk.ResetIdentity();
				this.tableROB_OpcjeLink29.ResetIdentity();
				// A missing source ends the loop at once, with no rows printed.
				if (this.DataSourcetableROB_Wydruk == null)
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				// Past the last row HasRow is false, which ends the InitializeForm loop.
				if (!this.DataSourcetableROB_Wydruk.HasRow(RowNumber))
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				// Every column is read from the one row view, in the same order as the SetFields
				// list.
				DataRowView dbr = this.DataSourcetableROB_Wydruk.ReadRow(RowNumber);
				this.tableROB_Wydruk.ReadIdentity(dbr);
				this.tableROB_Wydruk.ReadSyZak(dbr);
				this.tableROB_Wydruk.ReadSyStan(dbr);
				this.tableROB_Wydruk.ReadSyMod(dbr);
				this.tableROB_Wydruk.ReadKRST(dbr);
				this.tableROB_Wydruk.ReadNrInw(dbr);
				this.tableROB_Wydruk.ReadNrKol(dbr);
				this.tableROB_Wydruk.ReadSyDok(dbr);
				this.tableROB_Wydruk.ReadNrDok(dbr);
				this.tableROB_Wydruk.ReadNazwa(dbr);
				this.tableROB_Wydruk.ReadDataDok(dbr);
				this.tableROB_Wydruk.ReadWp(dbr);
				this.tableROB_Wydruk.ReadUd(dbr);
				this.tableROB_Wydruk.ReadStBil(dbr);
				this.tableROB_Wydruk.ReadDzEkspl(dbr);
				this.tableROB_Wydruk.ReadSkadSyZak(dbr);
				this.tableROB_Wydruk.ReadSkadSyStan(dbr);
				this.tableROB_Wydruk.ReadSkadSyMod(dbr);
				this.tableROB_Wydruk.ReadRokS(dbr);
				// Same derivation as the Update_ callbacks. The dirty flags it sets, when a value
				// differs from the previous row, drive the group-break calls in InitializeForm.
				this.vs_1 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "E") || Strings.StrEquals(this.parent.parent.P_Klucz, "F") ? Language.Str(this.tableROB_Wydruk.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyMod.Konto_anal_, "#7P0Z0") : "";
				this.vs_2 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(this.tableROB_Wydruk.SyStan.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyZak.SY_zakladu_Z, "#3P0Z0") : "";
				this.vs_3 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(this.tableROB_Wydruk.SyMod.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyStan.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? this.tableROB_Wydruk.SyDok.SY_dokumentu_Z : "";
				this.vs_4 = Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(this.tableROB_Wydruk.NrDok.NR_dokumentu, "#6P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "F") || Strings.StrEquals(this.parent.parent.P_Klucz, "G") ? Language.Str(this.tableROB_Wydruk.KRST.KRST, "#3P0Z0") : "";
				// vs_5 is the raw inventory index, so any new asset opens a new level-5 group.
				this.vs_5 = this.tableROB_Wydruk.NrInw.S_Indeks;

				// Same exact-match option lookup as LoadTableRow29tableROB_Opcje, inlined because
				// the handlers are off here.
				if (this.DataSource29tableROB_Opcje != null)
				{
					this.DataSource29tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink29.PrepareKRST(this.tableROB_Wydruk.KRST.KRST));
					this.DataSource29tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink29.PrepareKRST(this.tableROB_Wydruk.KRST.KRST));
					this.DataSource29tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink29.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
					this.DataSource29tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink29.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
					this.DataSource29tableROB_Opcje.ReinitSource();
				}

				if (this.DataSource29tableROB_Opcje != null)
				{
					if (this.DataSource29tableROB_Opcje.HasRow(0))
					{
						DataRowView dbr4 = this.DataSource29tableROB_Opcje.ReadRow(0);
						this.tableROB_OpcjeLink29.ReadIdentity(dbr4);
						this.tableROB_OpcjeLink29.ReadKRST(dbr4);
						this.tableROB_OpcjeLink29.ReadNrInw(dbr4);
						// The flag is set before Range runs for this row, so Range sees the
						// current asset's membership.
						this.v_jest_w_opcji = true;
					}
					else
					{
						this.tableROB_OpcjeLink29.ResetIdentity();
						this.tableROB_OpcjeLink29.KRST.KRST = 0;
						this.tableROB_OpcjeLink29.NrInw.S_Indeks = "";
						this.v_jest_w_opcji = false;
					}
				}
			}
			else
			{
				// In create mode every column is set to 0, the empty string or Dates.InitialDate;
				// the grouping strings below are then derived from those values.
				this.tableROB_Wydruk.ResetIdentity();
				this.tableROB_OpcjeLink29.ResetIdentity();
				this.tableROB_Wydruk.SyZak.SY_zakladu_Z = 0;
				this.tableROB_Wydruk.SyStan.Konto_anal_ = 0;
				this.tableROB_Wydruk.SyMod.Konto_anal_ = 0;
				this.tableROB_Wydruk.KRST.KRST = 0;
				this.tableROB_Wydruk.NrInw.S_Indeks = "";
				this.tableROB_Wydruk.NrKol.Nr_kolejny = 0;
				this.tableROB_Wydruk.SyDok.SY_dokumentu_Z = "";
				this.tableROB_Wydruk.NrDok.NR_dokumentu = 0;
				this.tableROB_Wydruk.Nazwa.NZ_asortymentu = "";
				this.tableROB_Wydruk.DataDok.Data = Dates.InitialDate;
				this.tableROB_Wydruk.Wp.S_Podsumowanie = 0;
				this.tableROB_Wydruk.Ud.S_Podsumowanie = 0;
				this.tableROB_Wydruk.StBil.S_Procent = 0;
				this.tableROB_Wydruk.DzEkspl.Data = Dates.InitialDate;
				this.tableROB_Wydruk.SkadSyZak.SY_zakladu_Z = 0;
				this.tableROB_Wydruk.SkadSyStan.Konto_anal_ = 0;
				this.tableROB_Wydruk.SkadSyMod.Konto_anal_ = 0;
				this.tableROB_Wydruk.RokS.Rok = 0;
				this.vs_1 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "E") || Strings.StrEquals(this.parent.parent.P_Klucz, "F") ? Language.Str(this.tableROB_Wydruk.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyMod.Konto_anal_, "#7P0Z0") : "";
				this.vs_2 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(this.tableROB_Wydruk.SyStan.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyZak.SY_zakladu_Z, "#3P0Z0") : "";
				this.vs_3 = Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(this.tableROB_Wydruk.SyMod.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "H") ? Language.Str(this.tableROB_Wydruk.SyStan.Konto_anal_, "#7P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? this.tableROB_Wydruk.SyDok.SY_dokumentu_Z : "";
				this.vs_4 = Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(this.tableROB_Wydruk.NrDok.NR_dokumentu, "#6P0Z0") : Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "F") || Strings.StrEquals(this.parent.parent.P_Klucz, "G") ? Language.Str(this.tableROB_Wydruk.KRST.KRST, "#3P0Z0") : "";
				this.vs_5 = this.tableROB_Wydruk.NrInw.S_Indeks;

				// The option lookup still runs with the empty key values, so v_jest_w_opcji
				// reflects whether such a row exists.
				if (this.DataSource29tableROB_Opcje != null)
				{
					this.DataSource29tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink29.PrepareKRST(this.tableROB_Wydruk.KRST.KRST));
					this.DataSource29tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink29.PrepareKRST(this.tableROB_Wydruk.KRST.KRST));
					this.DataSource29tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink29.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
					this.DataSource29tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink29.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
					this.DataSource29tableROB_Opcje.ReinitSource();
				}

				if (this.DataSource29tableROB_Opcje != null)
				{
					if (this.DataSource29tableROB_Opcje.HasRow(0))
					{
						DataRowView dbr4 = this.DataSource29tableROB_Opcje.ReadRow(0);
						this.tableROB_OpcjeLink29.ReadIdentity(dbr4);
						this.tableROB_OpcjeLink29.ReadKRST(dbr4);
						this.tableROB_OpcjeLink29.ReadNrInw(dbr4);
						this.v_jest_w_opcji = true;
					}
					else
					{
						this.tableROB_OpcjeLink29.ResetIdentity();
						this.tableROB_OpcjeLink29.KRST.KRST = 0;
						this.tableROB_OpcjeLink29.NrInw.S_Indeks = "";
						this.v_jest_w_opcji = false;
					}
				}
			}
			// Handlers are restored only after all values are set, so field events after the read
			// reach BindControls again.
			this.RegisterUpdateHandlers();
			// Only this path reports a loaded row; it is reached in both modes.
			return true;
		}

		/// <summary>
		/// Given Range expression
		/// </summary>
		private bool Range()
		{
			// Check range of values
			if (!this.parent.parent.v_Czy_Opcja || (this.parent.parent.v_Czy_Opcja && this.v_jest_w_opcji))
			{
			}
			else return false;

			// Valid data record
			return true;
		}

		/// <summary>
		/// Handle splines and global events
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Children get the keys first, in a fixed order, before this form examines the buffer.
			try
			{
				// Delegate events from child task
				if (this.TaskOpcje_wydruku != null) this.TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
				// Children that were never created are null and skipped.
				if (this.TaskPocz_STRONY != null) this.TaskPocz_STRONY.ProcessKeys(sendKeyBack);
				if (this.TaskGlowka != null) this.TaskGlowka.ProcessKeys(sendKeyBack);
				if (this.ProgPlusiNaglowek_wydruku_WYDRUK != null) this.ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
				if (this.ProgPlusCentruj_tekst_PROC != null) this.ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
				if (this.ProgPlusStopka_wydruku_ZENREREX != null) this.ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				if (this.ProgPlusiPicture_PROC != null) this.ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
				if (this.ProgiTN_decyzja != null) this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);

				// Pass keys to next control ?
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					// When keys are refused, the buffer is emptied, so queued keystrokes are
					// dropped rather than kept.
					Keyboard.KeyClear();
					return false;
				}

				// Keys are disabled while one is handled; the finally block always turns them back
				// on.
				this.executionControl.DisableKeys = true;
				// Peeks first so that an empty buffer ends the method without consuming anything.
				string key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key))
				{
					// No keys available anymore
					return false;
				}
				// Takes the key out of the buffer. The branches below set key to null once a key
				// is handled.
				key = Keyboard.PoolKeyBuffer();

				// The main program gets the key first; a key it handles is not examined further
				// here.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					// The close event ends the task through Terminate, which runs at most once.
					Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel rebuilds the sources and reloads row 0. If that row does not exist,
					// the task ends.
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}

				// Refresh does the same as cancel: new sources, row 0, or termination when empty.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// Sends Shift+Tab only when the active control does not consume the key
					// itself.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl)) KMPRuntime.Lang.Keyboard.SendShiftTabKey();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// Returns true only when focus moved and keys are not to be sent back.
					// ProcessCmdKey then treats the key as handled.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					key = null;
				}

				// Global handlers may consume the key and return null, or hand back a key to be
				// resent.
				key = GlobalEventHandler.HandleGlobalEvents(key);

				if (sendKeyBack && key != null)
				{
					// Only with sendKeyBack is an unhandled key put back into the input.
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				// Runs on every exit from the try block, including the early returns.
				this.executionControl.DisableKeys = false;
			}

			// Calls itself for the next buffered key. The chain ends when the buffer is empty or
			// keys are refused, both of which return false inside the try block.
			this.ProcessKeys(sendKeyBack);

			// Reached after the recursive call; only the next-field branch returns true.
			return false;
		}

		/// <summary>
		/// Default function entry
		/// </summary>
		private void InitializeForm()
		{
			// The execution control stays on the global form stack for the whole run and is
			// removed after Terminate below.
			FormStack.Stack.Add(this.executionControl);
			// The order matters: the source name must be set before InitDatabase, and the header
			// is printed before any row.
			this.InitDatabaseNames();
			this.TaskInitialize();
			this.InitDatabase();

			// Loads rows until RowLoadData returns false, either at the end of the data or after
			// an abort.
			for (int zzRow = 0; this.RowLoadData(zzRow); zzRow++)
			{
				// Rows rejected by Range run no group logic; their values still count as the
				// previous values for the next row's dirty flags.
				if (this.Range())
				{
					// Suffixed conditional controls
					this.reflect.UndoRecordData();
					// Suffixes run innermost first, from level 5 up to level 1, and a change at
					// level n closes levels n to 5. For example, if only vs_2 changed, suffixes 5,
					// 4, 3 and 2 run and level 1 stays open. On row 0 nothing is closed.
					if (zzRow != 0 && (this.isDirty_vs_5 || this.isDirty_vs_4 || this.isDirty_vs_3 || this.isDirty_vs_2 || this.isDirty_vs_1)) this.ChangeFinalize_field_vs_5SUFIX();
					if (zzRow != 0 && (this.isDirty_vs_4 || this.isDirty_vs_3 || this.isDirty_vs_2 || this.isDirty_vs_1)) this.ChangeFinalize_field_vs_4SUFIX();
					if (zzRow != 0 && (this.isDirty_vs_3 || this.isDirty_vs_2 || this.isDirty_vs_1)) this.ChangeFinalize_field_vs_3SUFIX();
					if (zzRow != 0 && (this.isDirty_vs_2 || this.isDirty_vs_1)) this.ChangeFinalize_field_vs_2SUFIX();
					if (zzRow != 0 && this.isDirty_vs_1) this.ChangeFinalize_field_vs_1SUFIX();
					// The suffix methods run between UndoRecordData and this RedoRecordData call.
					this.reflect.RedoRecordData();

					// Prefixed controls
					if (zzRow == 0 || this.isDirty_vs_1) this.ChangeInitialize_field_vs_1PREFIX();
					if (zzRow == 0 || this.isDirty_vs_2 || this.isDirty_vs_1) this.ChangeInitialize_field_vs_2PREFIX();
					if (zzRow == 0 || this.isDirty_vs_3 || this.isDirty_vs_2 || this.isDirty_vs_1) this.ChangeInitialize_field_vs_3PREFIX();
					if (zzRow == 0 || this.isDirty_vs_4 || this.isDirty_vs_3 || this.isDirty_vs_2 || this.isDirty_vs_1) this.ChangeInitialize_field_vs_4PREFIX();
					if (zzRow == 0 || this.isDirty_vs_5 || this.isDirty_vs_4 || this.isDirty_vs_3 || this.isDirty_vs_2 || this.isDirty_vs_1) this.ChangeInitialize_field_vs_5PREFIX();
					// Flags are cleared only after both suffixes and prefixes have read them.
					this.ResetDirty();

					// Intermediate row handling
					this.RowInitialize();
					this.RowContent();
					this.RowFinalize();
					// Stores the record data after the row is fully handled.
					this.reflect.MemorizeRecordData();

					// Database actions for the current row
					if (this.executionControl.IsCreateMode)
					{
						this.tableROB_Wydruk.Insert();
						this.tableROB_OpcjeLink29.Update();
					}
					if (this.executionControl.IsUpdateMode)
					{
						this.tableROB_Wydruk.Update();
						this.tableROB_OpcjeLink29.Update();
					}
					if (this.executionControl.IsDeleteMode)
					{
						this.tableROB_Wydruk.Delete();
						this.tableROB_OpcjeLink29.Update();
					}

					// Lets pending application events run between rows.
					this.executionControl.ApplicationEvents();
				}
			}
			// After the loop, the open levels are closed innermost first, but only when the loop
			// got past row 0.
			if (this.executionControl.CurrentDataRow > 0) this.ChangeFinalize_field_vs_5SUFIX();
			if (this.executionControl.CurrentDataRow > 0) this.ChangeFinalize_field_vs_4SUFIX();
			if (this.executionControl.CurrentDataRow > 0) this.ChangeFinalize_field_vs_3SUFIX();
			if (this.executionControl.CurrentDataRow > 0) this.ChangeFinalize_field_vs_2SUFIX();
			if (this.executionControl.CurrentDataRow > 0) this.ChangeFinalize_field_vs_1SUFIX();

			// Terminate prints the totals or the abort notice through TaskFinalize.
			this.Terminate();
			// Removes the execution control added at the start of this method.
			FormStack.Stack.Remove(this.executionControl);

			// The report objects are cleared here as well, whatever Terminate already did.
			this.textDataWydruk_Naglowek_STR_pelny_szeroki_1 = null;
			this.textDataWydruk_Naglowek_STR_pelny_waski_1 = null;
			this.textDataWydruk_Koniec_STR_1 = null;
			this.textDataWydruk_Naglowek_STR_krot_szeroki_1 = null;
			this.textDataWydruk_Naglowek_STR_krot_waski_1 = null;
			this.textDataWydruk_Linia_16 = null;
			this.textDataWydruk_Suma_zak = null;
			this.textDataWydruk_Razem = null;
			// The task is marked inactive after Terminate has finished.
			this.executionControl.IsActive = false;
			// Closes the form if it is still visible.
			if (this.Visible) Close();
		} // InitializeForm

		/// <summary>
		/// Event handler for Shown on the form
		/// </summary>
		private void Wydruk_Shown(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Perform the GUI: true if simulation, else real mode with keyboard focus
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Handle forms with only buttons
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				// When focus reaches the finalize park control, the method runs once more with tab
				// index 0 and then moves focus to the first control of the form.
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}

			// Always true, whichever control was reached.
			return true;
		}

		/// <summary>
		/// Event handler for KeyDown on the form
		/// </summary>
		private void Wydruk_KeyDown(object sender, KeyEventArgs e)
		{
			// Stores the key in the runtime buffer, then processes it without sending unhandled
			// keys back.
			Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}
		/// <summary>
		/// Bind field as datasource
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e) { this.BindControls(); }

		/// <summary>
		/// Bind all fields as datasource
		/// </summary>
		private void BindControls()
		{
			// No-op before Run creates the execution control, or while binding is off, as during
			// header output and row reads.
			if (this.executionControl == null || !this.executionControl.BindControls) return;
			// The window's control box is hidden on every bind.
			this.ControlBox = false;

			// The editors are editable only outside select mode; InitializeComponent creates them
			// read-only.
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
			// The int column is widened to decimal for the NumberEditor and set only when it
			// differs.
			decimal EdittableROB_Wydruk_SyZak_SY_zakladu_Z_Value = this.tableROB_Wydruk.SyZak.SY_zakladu_Z;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.SetValueIfDifferent(EdittableROB_Wydruk_SyZak_SY_zakladu_Z_Value);

			this.EdittableROB_Wydruk_SyStan_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
			decimal EdittableROB_Wydruk_SyStan_Konto_anal_Value = this.tableROB_Wydruk.SyStan.Konto_anal_;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.SetValueIfDifferent(EdittableROB_Wydruk_SyStan_Konto_anal_Value);

			this.EdittableROB_Wydruk_SyMod_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
			decimal EdittableROB_Wydruk_SyMod_Konto_anal_Value = this.tableROB_Wydruk.SyMod.Konto_anal_;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.SetValueIfDifferent(EdittableROB_Wydruk_SyMod_Konto_anal_Value);

			this.EdittableROB_Wydruk_KRST_KRST.ReadOnly = this.executionControl.IsSelectMode;
			decimal EdittableROB_Wydruk_KRST_KRST_Value = this.tableROB_Wydruk.KRST.KRST;
			this.EdittableROB_Wydruk_KRST_KRST.SetValueIfDifferent(EdittableROB_Wydruk_KRST_KRST_Value);

			// The inventory mask is taken from the trimmed parent pattern on every bind and
			// replaces the constant set in InitializeComponent.
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Mask = KMPRuntime.Lang.Strings.STrim(parent.parent.tableAMParAmorLink72.WzorNrInw);
			this.EdittableROB_Wydruk_NrInw_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
			string EdittableROB_Wydruk_NrInw_S_IndeksValue = this.tableROB_Wydruk.NrInw.S_Indeks;
			// Text is set only when it differs from the column value.
			this.EdittableROB_Wydruk_NrInw_S_Indeks.SetTextIfDifferent(EdittableROB_Wydruk_NrInw_S_IndeksValue);

			// Refreshes the active control after all the editors are updated.
			Runtime.UpdateActiveControl(this);
		} // BindControls

		/// <summary>
		/// Event handler for Enter on field
		/// </summary>
		private void EdittableROB_Wydruk_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			// Records the focused editor as current, so the flow knows where input happens.
			this.executionControl.CurrentControl = (Control)sender;

			// Status messages
			if (this.executionControl.HasControlChanged())
			{
				// The status line is cleared only when focus actually moved to a different
				// control.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Event handler for the Validated event on a INT-field
		/// </summary>
		private void EdittableROB_Wydruk_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// set value if the datasource for the current control is defined
			if (this.executionControl.BindControls)
			{
				// Writes back only from an enabled, editable editor whose value the user changed,
				// and only while binding is on.
				if (this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Enabled && !this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.ReadOnly)
				{
					if (this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.IsUserModified)
					{
						// The decimal is cast to int; the editor limits input to 0 through 999.
						// Assigning the column raises its update event, which recomputes vs_1 and
						// vs_2.
						this.tableROB_Wydruk.SyZak.SY_zakladu_Z = (int)this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Value;
					}
				}
			}

			// invoke the event handler
			this.executionControl.PreviousControl = this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z;
			// Previous and current controls are updated before the flow runs, so the flow sees the
			// move.
			this.executionControl.CurrentControl = this.ActiveControl;
			// Runs the execution flow for the move from this editor to the newly active control.
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}


		/// <summary>
		/// Event handler for Enter on field
		/// </summary>
		private void EdittableROB_Wydruk_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;

			// Status messages
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Event handler for the Validated event on a INT-field
		/// </summary>
		private void EdittableROB_Wydruk_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			// set value if the datasource for the current control is defined
			if (this.executionControl.BindControls)
			{
				if (this.EdittableROB_Wydruk_SyStan_Konto_anal_.Enabled && !this.EdittableROB_Wydruk_SyStan_Konto_anal_.ReadOnly)
				{
					if (this.EdittableROB_Wydruk_SyStan_Konto_anal_.IsUserModified)
					{
						// Assigning SyStan raises its update event, which recomputes vs_2 and
						// vs_3; the editor range is 0 through 9999999.
						this.tableROB_Wydruk.SyStan.Konto_anal_ = (int)this.EdittableROB_Wydruk_SyStan_Konto_anal_.Value;
					}
				}
			}

			// invoke the event handler
			this.executionControl.PreviousControl = this.EdittableROB_Wydruk_SyStan_Konto_anal_;
			this.executionControl.CurrentControl = this.ActiveControl;
			// Same flow step as for the plant editor.
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}


		/// <summary>
		/// Event handler for Enter on field
		/// </summary>
		private void EdittableROB_Wydruk_SyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;

			// Status messages
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Event handler for the Validated event on a INT-field
		/// </summary>
		private void EdittableROB_Wydruk_SyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			// set value if the datasource for the current control is defined
			if (this.executionControl.BindControls)
			{
				if (this.EdittableROB_Wydruk_SyMod_Konto_anal_.Enabled && !this.EdittableROB_Wydruk_SyMod_Konto_anal_.ReadOnly)
				{
					if (this.EdittableROB_Wydruk_SyMod_Konto_anal_.IsUserModified)
					{
						// Assigning SyMod recomputes vs_1 and vs_3 through its update callback.
						this.tableROB_Wydruk.SyMod.Konto_anal_ = (int)this.EdittableROB_Wydruk_SyMod_Konto_anal_.Value;
					}
				}
			}

			// invoke the event handler
			this.executionControl.PreviousControl = this.EdittableROB_Wydruk_SyMod_Konto_anal_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}


		/// <summary>
		/// Event handler for Enter on field
		/// </summary>
		private void EdittableROB_Wydruk_KRST_KRST_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;

			// Status messages
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Event handler for the Validated event on a INT-field
		/// </summary>
		private void EdittableROB_Wydruk_KRST_KRST_Validated(object sender, EventArgs e)
		{
			// set value if the datasource for the current control is defined
			if (this.executionControl.BindControls)
			{
				if (this.EdittableROB_Wydruk_KRST_KRST.Enabled && !this.EdittableROB_Wydruk_KRST_KRST.ReadOnly)
				{
					if (this.EdittableROB_Wydruk_KRST_KRST.IsUserModified)
					{
						// Assigning KRST recomputes vs_4 and looks up option membership again.
						this.tableROB_Wydruk.KRST.KRST = (int)this.EdittableROB_Wydruk_KRST_KRST.Value;
					}
				}
			}

			// invoke the event handler
			this.executionControl.PreviousControl = this.EdittableROB_Wydruk_KRST_KRST;
			this.executionControl.CurrentControl = this.ActiveControl;
			// Same flow step as for the other editors.
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}


		/// <summary>
		/// Event handler for Enter on field
		/// </summary>
		private void EdittableROB_Wydruk_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;

			// Status messages
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Event handler for the Validated event on a CHAR/DATETIME field
		/// </summary>
		private void EdittableROB_Wydruk_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			// set value if the datasource for the current control is defined
			if (this.executionControl.BindControls)
			{
				if (this.EdittableROB_Wydruk_NrInw_S_Indeks.Enabled && !this.EdittableROB_Wydruk_NrInw_S_Indeks.ReadOnly)
				{
					if (this.EdittableROB_Wydruk_NrInw_S_Indeks.IsUserModified)
					{
						// The text is stored unchanged, and the NrInw callback then sets vs_5 and
						// reruns the option lookup.
						this.tableROB_Wydruk.NrInw.S_Indeks = this.EdittableROB_Wydruk_NrInw_S_Indeks.Text;
					}

				}
			}

			// invoke the event handler
			this.executionControl.PreviousControl = (Control)this.EdittableROB_Wydruk_NrInw_S_Indeks;
			this.executionControl.CurrentControl = this.ActiveControl;
			// Same flow step as for the numeric editors.
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}


		/// <summary>
		/// Event handler for the Validated event on a InitializationControl
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The test avoids running the flow twice when the init park control is validated again
			// without focus having moved.
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				// Passes null as the source control, since focus came from the park control rather
				// than an editor.
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Event handler for Enter on field
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Process dialog key
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys the runtime has marked to be ignored go straight to the base handling.
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			// Adds the key to the runtime buffer so that ProcessKeys can read it.
			Keyboard.KeyPress(keyData);
			// true from ProcessKeys, given only by the next-field branch, marks the key as
			// consumed.
			if (this.ProcessKeys(false)) return true;
			// All other keys fall through to the standard command-key handling.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base class disposes the controls of the form.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer components container
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Creates five label and editor pairs in one row at y = 13, plus two park controls placed
		/// off-screen at (-500, -500). All editors start read-only; the numeric ranges are 0–999
		/// for the plant and KRST and 0–9999999 for the two accounts. The finalize park control has
		/// tab index 41, which PerformGUI compares against.
		/// </summary>
		private void InitializeComponent()
		{
			this.Label_Zak_ = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.Label_St_k_ = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_Wydruk_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.Label_Mat_Odp_ = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_Wydruk_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.Label_KRST = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_Wydruk_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_Wydruk_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			//
			// Label_Zak_
			//
			this.Label_Zak_.AllowBreak = true;
			this.Label_Zak_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Zak_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Zak_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Zak_.Location = new System.Drawing.Point(10, 13);
			this.Label_Zak_.Name = "Label_Zak_";
			this.Label_Zak_.Size = new System.Drawing.Size(30, 13);
			this.Label_Zak_.TabIndex = 0;
			this.Label_Zak_.TabStop = false;
			this.Label_Zak_.Text = " Zak.";
			//
			// EdittableROB_Wydruk_SyZak_SY_zakladu_Z
			//
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(35, 13);
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
						999,
						0,
						0,
						0});
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Name = "EdittableROB_Wydruk_SyZak_SY_zakladu_Z";
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.TabIndex = 1;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z_Validated);
			//
			// Label_St_k_
			//
			this.Label_St_k_.AllowBreak = true;
			this.Label_St_k_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_St_k_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_St_k_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_St_k_.Location = new System.Drawing.Point(75, 13);
			this.Label_St_k_.Name = "Label_St_k_";
			this.Label_St_k_.Size = new System.Drawing.Size(30, 13);
			this.Label_St_k_.TabIndex = 0;
			this.Label_St_k_.TabStop = false;
			this.Label_St_k_.Text = " St.k.";
			//
			// EdittableROB_Wydruk_SyStan_Konto_anal_
			//
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Location = new System.Drawing.Point(105, 13);
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
						9999999,
						0,
						0,
						0});
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Name = "EdittableROB_Wydruk_SyStan_Konto_anal_";
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.TabIndex = 2;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.TabStop = true;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Wydruk_SyStan_Konto_anal__Enter);
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Wydruk_SyStan_Konto_anal__Validated);
			//
			// Label_Mat_Odp_
			//
			this.Label_Mat_Odp_.AllowBreak = true;
			this.Label_Mat_Odp_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Mat_Odp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Mat_Odp_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Mat_Odp_.Location = new System.Drawing.Point(170, 13);
			this.Label_Mat_Odp_.Name = "Label_Mat_Odp_";
			this.Label_Mat_Odp_.Size = new System.Drawing.Size(52, 13);
			this.Label_Mat_Odp_.TabIndex = 0;
			this.Label_Mat_Odp_.TabStop = false;
			this.Label_Mat_Odp_.Text = " Mat.Odp.";
			//
			// EdittableROB_Wydruk_SyMod_Konto_anal_
			//
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.HasPadding = true;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Location = new System.Drawing.Point(220, 13);
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
						9999999,
						0,
						0,
						0});
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Name = "EdittableROB_Wydruk_SyMod_Konto_anal_";
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.TabIndex = 3;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.TabStop = true;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Wydruk_SyMod_Konto_anal__Enter);
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Wydruk_SyMod_Konto_anal__Validated);
			//
			// Label_KRST
			//
			this.Label_KRST.AllowBreak = true;
			this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_KRST.Location = new System.Drawing.Point(285, 13);
			this.Label_KRST.Name = "Label_KRST";
			this.Label_KRST.Size = new System.Drawing.Size(38, 13);
			this.Label_KRST.TabIndex = 0;
			this.Label_KRST.TabStop = false;
			this.Label_KRST.Text = " KRŚT";
			//
			// EdittableROB_Wydruk_KRST_KRST
			//
			this.EdittableROB_Wydruk_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_Wydruk_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Wydruk_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_KRST_KRST.Location = new System.Drawing.Point(320, 13);
			this.EdittableROB_Wydruk_KRST_KRST.Maximum = new decimal(new int[] {
						999,
						0,
						0,
						0});
			this.EdittableROB_Wydruk_KRST_KRST.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableROB_Wydruk_KRST_KRST.Name = "EdittableROB_Wydruk_KRST_KRST";
			this.EdittableROB_Wydruk_KRST_KRST.ReadOnly = true;
			this.EdittableROB_Wydruk_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableROB_Wydruk_KRST_KRST.TabIndex = 4;
			this.EdittableROB_Wydruk_KRST_KRST.TabStop = true;
			this.EdittableROB_Wydruk_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_Wydruk_KRST_KRST_Enter);
			this.EdittableROB_Wydruk_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_Wydruk_KRST_KRST_Validated);
			//
			// Label_Nr_inw_
			//
			this.Label_Nr_inw_.AllowBreak = true;
			this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Nr_inw_.Location = new System.Drawing.Point(360, 13);
			this.Label_Nr_inw_.Name = "Label_Nr_inw_";
			this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
			this.Label_Nr_inw_.TabIndex = 0;
			this.Label_Nr_inw_.TabStop = false;
			this.Label_Nr_inw_.Text = " Nr inw.";
			//
			// EdittableROB_Wydruk_NrInw_S_Indeks
			//
			this.EdittableROB_Wydruk_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Wydruk_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Location = new System.Drawing.Point(400, 13);
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Mask = format_v_NrInw;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Name = "EdittableROB_Wydruk_NrInw_S_Indeks";
			this.EdittableROB_Wydruk_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
			this.EdittableROB_Wydruk_NrInw_S_Indeks.TabIndex = 5;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_Wydruk_NrInw_S_Indeks_Enter);
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_Wydruk_NrInw_S_Indeks_Validated);
			//
			// recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 41;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			//
			// recordInitControl
			//
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			// Wydruk
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(501, 37);
			this.Controls.Add(this.EdittableROB_Wydruk_NrInw_S_Indeks);
			this.Controls.Add(this.Label_Nr_inw_);
			this.Controls.Add(this.EdittableROB_Wydruk_KRST_KRST);
			this.Controls.Add(this.Label_KRST);
			this.Controls.Add(this.EdittableROB_Wydruk_SyMod_Konto_anal_);
			this.Controls.Add(this.Label_Mat_Odp_);
			this.Controls.Add(this.EdittableROB_Wydruk_SyStan_Konto_anal_);
			this.Controls.Add(this.Label_St_k_);
			this.Controls.Add(this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.Label_Zak_);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(55, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wydruk";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DRUKUJE";
			this.Click += new System.EventHandler(this.Wydruk_Click);
			this.Shown += new System.EventHandler(this.Wydruk_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
