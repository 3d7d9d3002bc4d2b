/*
 * Runs a modal form that walks every RozKoszDodZd row for the parent's PAR_Rok_AMOR year and
 * PAR_Mc_AMOR month, joins each row to five lookup records and hands each failed check, as a
 * number and a message, to Link_Create_2. Run builds an ExecutionControl and shows the dialog. Its
 * form-init method, InitializeForm, calls InitDatabase to build the queries, then loops
 * RowLoadData, RowInitialize, RowContent and RowFinalize over rows 0, 1, 2 and on until no row is
 * left, writing back according to the create, update or delete mode. DataInitialize and the
 * LoadTableRow methods fill shared link buffers and the found-flags v_K_A_S_T_R_A,
 * v_STAWKI_bez_DSP and v_STAWKI_z_DSP. RowInitialize reads these together with running totals that
 * restart whenever NrInw changes. Field update events re-run the dependent lookups and refresh the
 * two editors, and Terminate, reached from the loop end, OnClosed or a close key, tears everything
 * down once.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
namespace ZenteNor.SolraNix_rozdzielnika_FK
{
	/// <summary>
	/// Top level subprogram Rozdzielnik_DOD of Am.Kosztowy with a parameter of type Am.SolraNix_rozdzielnika_FK
	/// </summary>
	public class Rozdzielnik_DOD : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created afresh in Run. BindControls returns early while this is still null, but the
		/// other methods read it directly, so Run has to come before anything else. It carries the
		/// mode flags, the current row index, the key and binding switches and the termination
		/// state that all methods below share.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields, which both constructors call, so it exists before Run.
		/// InitializeForm uses it to undo, redo and memorize each record's values around the NrInw
		/// group handling.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Format string passed to Language.Str and Language.ValBool by the string view of
		/// v_K_A_S_T_R_A. Each flag format below plays the same part for its own flag.
		/// </summary>
		private const string format_v_K_A_S_T_R_A = "X";
		/// <summary>
		/// Backing value of v_K_A_S_T_R_A. Writing it directly, as the raw setter registered in
		/// RegisterFields does, skips both the dirty flag and the update event.
		/// </summary>
		public bool field_v_K_A_S_T_R_A;
		/// <summary>
		/// Set by the property setter only when the value really changes, cleared by ResetDirty
		/// before RowInitialize, and read by FieldStack through the query lambda registered in
		/// RegisterFields. Every other isDirty field here follows the same rule.
		/// </summary>
		public bool isDirty_v_K_A_S_T_R_A;
		private const string format_v_STAWKI_bez_DSP = "X";
		/// <summary>
		/// True when a StAmor row was found for the parent's PAR_Rok_S year and the current KRST
		/// with no DSP in the filter. Written by LoadTableRow47tableStAmor and by DataInitialize.
		/// </summary>
		public bool field_v_STAWKI_bez_DSP;
		public bool isDirty_v_STAWKI_bez_DSP;
		private const string format_v_STAWKI_z_DSP = "X";
		/// <summary>
		/// True when the StAmor lookup that also filters on link 29's DSP found a row.
		/// </summary>
		public bool field_v_STAWKI_z_DSP;
		public bool isDirty_v_STAWKI_z_DSP;
		private const string format_v_MPK_SKUP_T_P_K = "X";
		/// <summary>
		/// Passed into and then overwritten from ProgCzy_jest_kontoXTPKOpisKoncowe when
		/// RowInitialize checks KontoMPKSKUP.
		/// </summary>
		public bool field_v_MPK_SKUP_T_P_K;
		public bool isDirty_v_MPK_SKUP_T_P_K;
		private const string format_v_MPK_NKUP_T_P_K = "X";
		/// <summary>
		/// Same role as v_MPK_SKUP_T_P_K, for KontoMPKNSKUP.
		/// </summary>
		public bool field_v_MPK_NKUP_T_P_K;
		public bool isDirty_v_MPK_NKUP_T_P_K;
		private const string format_v_MPK_SKUP_MaZdarz = "X";
		public bool field_v_MPK_SKUP_MaZdarz;
		public bool isDirty_v_MPK_SKUP_MaZdarz;
		private const string format_v_MPK_NKUP_MaZdarz = "X";
		public bool field_v_MPK_NKUP_MaZdarz;
		public bool isDirty_v_MPK_NKUP_MaZdarz;
		/// <summary>
		/// Four-digit, three-decimal format for the percentage total. The setter rounds to three
		/// places, so stored values always fit the decimals of this format.
		/// </summary>
		private const string format_v_Suma_ = "####.###";
		/// <summary>
		/// Running sum of UdzialProcent over the current NrInw group.
		/// ChangeInitialize_field_NrInwPREFIX resets it to zero and RowInitialize adds to it.
		/// </summary>
		public Decimal field_v_Suma_;
		public bool isDirty_v_Suma_;
		/// <summary>
		/// The parent supplies PAR_Rok_AMOR, PAR_Mc_AMOR, PAR_Rok_S and PAR_OkresO for the queries
		/// and the account program, and it receives RET_Ile_Przekazan. It is null after the
		/// parameterless constructor, so every path that builds a query needs the other constructor
		/// or Provide.
		/// </summary>
		[ParentProgram(false, true)]
		public SolraNix_rozdzielnika_FK parent;
		/// <summary>
		/// Cursor over the main table, built by InitDatabase. RowLoadData reads it by row index,
		/// and a null source or a missing row ends the loop in InitializeForm.
		/// </summary>
		public DataEngine DataSourcetableRozKoszDodZd;
		/// <summary>
		/// Buffer for the current main row. Its Rok, Miesiac, KRST, NrInw and NrKol update events
		/// drive the lookup reloads, and its KRST and NrInw values feed the two editors.
		/// </summary>
		public RalsaDex.TableRozKoszDodZd tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd();
		/// <summary>
		/// Source for the single AMParAmor row keyed by parent.PAR_Rok_S. Its DSP flag decides
		/// which of the two StAmor found-flags RowInitialize requires.
		/// </summary>
		private DataEngine DataSource0tableAMParAmor;
		public RalsaDex.TableAMParAmor tableAMParAmorLink0 = new RalsaDex.TableAMParAmor();
		/// <summary>
		/// Source for the AMNKaSTra row matching the parent's PAR_Rok_AMOR and PAR_Mc_AMOR plus the
		/// current KRST and NrInw. RowInitialize compares its symbols and amounts with the main row
		/// and the group totals.
		/// </summary>
		private DataEngine DataSource29tableAMNKaSTra;
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink29 = new RalsaDex.TableAMNKaSTra();
		/// <summary>
		/// StAmor lookup by PAR_Rok_S and KRST only. Its hit or miss sets v_STAWKI_bez_DSP.
		/// </summary>
		private DataEngine DataSource47tableStAmor;
		public RalsaDex.TableStAmor tableStAmorLink47 = new RalsaDex.TableStAmor();
		/// <summary>
		/// Second StAmor lookup, which adds link 29's DSP to the key. Its hit or miss sets
		/// v_STAWKI_z_DSP, so it has to be queried after link 29.
		/// </summary>
		private DataEngine DataSource53tableStAmor;
		public RalsaDex.TableStAmor tableStAmorLink53 = new RalsaDex.TableStAmor();
		/// <summary>
		/// Lookup by the main row's own Rok, Miesiac, KRST, NrInw and NrKol. Its UdzialProcent
		/// feeds the v_Suma_ total.
		/// </summary>
		private DataEngine DataSource64tableDefKontMPK;
		public RalsaDex.TableDefKontMPK tableDefKontMPKLink64 = new RalsaDex.TableDefKontMPK();
		/// <summary>
		/// Group totals of the main row's AmBil, AmPod and AmNKUP amounts. They are compared with
		/// link 29's amounts once v_Suma_ reaches exactly 100.000.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_Suma_AmBil = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Suma_AmPod = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Suma_NKUP = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Each child is replaced by a new instance every time it is started. Only the last one is
		/// kept here, so ProcessKeys, CloseForm and Terminate can reach it.
		/// </summary>
		public Dokumenty_1 TaskDokumenty_1;
		public Link_Create_2 TaskLink_Create_2;
		public ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe ProgCzy_jest_kontoXTPKOpisKoncowe;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The form's only two editors. BindControls refreshes them and their Validated handlers
		/// write edits back.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_NrInw_S_Indeks;
		/// <summary>
		/// Off-screen cursor parks with tab indices 0 and 79, placed around the two editors.
		/// ProcessKeys asks CanAcceptKeys about recordInitControl, and PerformGUI watches the tab
		/// index of recordFinalizeControl.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Leaves parent null. Only the controls and RegisterFields are set up, and neither reads
		/// the parent.
		/// </summary>
		public Rozdzielnik_DOD()
		{
			InitializeComponent();
			RegisterFields();
		}
		/// <summary>
		/// Controls are created before the parent is stored and the fields are registered, so both
		/// later steps see complete members.
		/// </summary>
		public Rozdzielnik_DOD(SolraNix_rozdzielnika_FK parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Exposes the format constant. It is virtual, so a subclass can supply another format.
		/// </summary>
		public virtual string Formatv_K_A_S_T_R_A => format_v_K_A_S_T_R_A;
		/// <summary>
		/// Local CObject v-K A S T R A
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_K_A_S_T_R_A
		{
			get
			{
				return this.field_v_K_A_S_T_R_A;
			}
			set
			{
				// Comparing first keeps the dirty flag and the event quiet when the same value is
				// written again. For example, DataInitialize setting true for a second row that
				// also finds its link 29 record raises nothing.
				if (this.field_v_K_A_S_T_R_A != value)
				{
					field_v_K_A_S_T_R_A = value;
					isDirty_v_K_A_S_T_R_A = true;
					// The event fires after the field and the dirty flag are updated, so a
					// subscriber such as BindControls already reads the new value.
					if (this.handlerUpdate_v_K_A_S_T_R_A != null)
					{
						this.handlerUpdate_v_K_A_S_T_R_A.Invoke(this, null);
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_K_A_S_T_R_A_String
		{
			get
			{
				// Text view of the flag, converted with its fixed format, for FieldStack and
				// display.
				return Language.Str(v_K_A_S_T_R_A, format_v_K_A_S_T_R_A);
			}
			set
			{
				// Parsing goes through the property rather than the field, so a string assignment
				// still marks the flag dirty and raises its event.
				v_K_A_S_T_R_A = Language.ValBool(value, format_v_K_A_S_T_R_A);
			}
		}
		public virtual string Formatv_STAWKI_bez_DSP => format_v_STAWKI_bez_DSP;
		/// <summary>
		/// Local CObject v-STAWKI (bez DSP)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_STAWKI_bez_DSP
		{
			get
			{
				return this.field_v_STAWKI_bez_DSP;
			}
			set
			{
				// Written by the StAmor lookup without DSP. RowInitialize relies on it when the
				// AMParAmor row's DSP is false.
				if (this.field_v_STAWKI_bez_DSP != value)
				{
					field_v_STAWKI_bez_DSP = value;
					isDirty_v_STAWKI_bez_DSP = true;
					if (this.handlerUpdate_v_STAWKI_bez_DSP != null)
					{
						this.handlerUpdate_v_STAWKI_bez_DSP.Invoke(this, null);
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_STAWKI_bez_DSP_String
		{
			get
			{
				return Language.Str(v_STAWKI_bez_DSP, format_v_STAWKI_bez_DSP);
			}
			set
			{
				// Same parse-through-property route as the other string views.
				v_STAWKI_bez_DSP = Language.ValBool(value, format_v_STAWKI_bez_DSP);
			}
		}
		public virtual string Formatv_STAWKI_z_DSP => format_v_STAWKI_z_DSP;
		/// <summary>
		/// Local CObject v-STAWKI (z   DSP)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_STAWKI_z_DSP
		{
			get
			{
				return this.field_v_STAWKI_z_DSP;
			}
			set
			{
				// Written by the StAmor lookup with DSP. RowInitialize relies on it when the
				// AMParAmor row's DSP is true.
				if (this.field_v_STAWKI_z_DSP != value)
				{
					field_v_STAWKI_z_DSP = value;
					isDirty_v_STAWKI_z_DSP = true;
					if (this.handlerUpdate_v_STAWKI_z_DSP != null)
					{
						this.handlerUpdate_v_STAWKI_z_DSP.Invoke(this, null);
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_STAWKI_z_DSP_String
		{
			get
			{
				return Language.Str(v_STAWKI_z_DSP, format_v_STAWKI_z_DSP);
			}
			set
			{
				v_STAWKI_z_DSP = Language.ValBool(value, format_v_STAWKI_z_DSP);
			}
		}
		public virtual string Formatv_MPK_SKUP_T_P_K => format_v_MPK_SKUP_T_P_K;
		/// <summary>
		/// Local CObject v-MPK SKUP T  P  K
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_MPK_SKUP_T_P_K
		{
			get
			{
				return this.field_v_MPK_SKUP_T_P_K;
			}
			set
			{
				// RowInitialize changes this from RET_JestKonto.Tak_Nie_P, and a real change
				// raises the event that re-runs BindControls.
				if (this.field_v_MPK_SKUP_T_P_K != value)
				{
					field_v_MPK_SKUP_T_P_K = value;
					isDirty_v_MPK_SKUP_T_P_K = true;
					if (this.handlerUpdate_v_MPK_SKUP_T_P_K != null)
					{
						this.handlerUpdate_v_MPK_SKUP_T_P_K.Invoke(this, null);
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_MPK_SKUP_T_P_K_String
		{
			get
			{
				return Language.Str(v_MPK_SKUP_T_P_K, format_v_MPK_SKUP_T_P_K);
			}
			set
			{
				v_MPK_SKUP_T_P_K = Language.ValBool(value, format_v_MPK_SKUP_T_P_K);
			}
		}
		public virtual string Formatv_MPK_NKUP_T_P_K => format_v_MPK_NKUP_T_P_K;
		/// <summary>
		/// Local CObject v-MPK NKUP T  P  K
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_MPK_NKUP_T_P_K
		{
			get
			{
				return this.field_v_MPK_NKUP_T_P_K;
			}
			set
			{
				// Same rule as the SKUP flag, fed from the check on KontoMPKNSKUP.
				if (this.field_v_MPK_NKUP_T_P_K != value)
				{
					field_v_MPK_NKUP_T_P_K = value;
					isDirty_v_MPK_NKUP_T_P_K = true;
					if (this.handlerUpdate_v_MPK_NKUP_T_P_K != null)
					{
						this.handlerUpdate_v_MPK_NKUP_T_P_K.Invoke(this, null);
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_MPK_NKUP_T_P_K_String
		{
			get
			{
				return Language.Str(v_MPK_NKUP_T_P_K, format_v_MPK_NKUP_T_P_K);
			}
			set
			{
				v_MPK_NKUP_T_P_K = Language.ValBool(value, format_v_MPK_NKUP_T_P_K);
			}
		}
		public virtual string Formatv_MPK_SKUP_MaZdarz => format_v_MPK_SKUP_MaZdarz;
		/// <summary>
		/// Local CObject v-MPK SKUP MaZdarz
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_MPK_SKUP_MaZdarz
		{
			get
			{
				return this.field_v_MPK_SKUP_MaZdarz;
			}
			set
			{
				// Same change rule as the other flags. A change here only re-runs BindControls
				// through the subscription in RegisterUpdateHandlers.
				if (this.field_v_MPK_SKUP_MaZdarz != value)
				{
					field_v_MPK_SKUP_MaZdarz = value;
					isDirty_v_MPK_SKUP_MaZdarz = true;
					if (this.handlerUpdate_v_MPK_SKUP_MaZdarz != null)
					{
						this.handlerUpdate_v_MPK_SKUP_MaZdarz.Invoke(this, null);
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_MPK_SKUP_MaZdarz_String
		{
			get
			{
				return Language.Str(v_MPK_SKUP_MaZdarz, format_v_MPK_SKUP_MaZdarz);
			}
			set
			{
				v_MPK_SKUP_MaZdarz = Language.ValBool(value, format_v_MPK_SKUP_MaZdarz);
			}
		}
		public virtual string Formatv_MPK_NKUP_MaZdarz => format_v_MPK_NKUP_MaZdarz;
		/// <summary>
		/// Local CObject v-MPK NKUP MaZdarz
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_MPK_NKUP_MaZdarz
		{
			get
			{
				return this.field_v_MPK_NKUP_MaZdarz;
			}
			set
			{
				// Same change rule. Its only subscriber in this form is BindControls.
				if (this.field_v_MPK_NKUP_MaZdarz != value)
				{
					field_v_MPK_NKUP_MaZdarz = value;
					isDirty_v_MPK_NKUP_MaZdarz = true;
					if (this.handlerUpdate_v_MPK_NKUP_MaZdarz != null)
					{
						this.handlerUpdate_v_MPK_NKUP_MaZdarz.Invoke(this, null);
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_MPK_NKUP_MaZdarz_String
		{
			get
			{
				return Language.Str(v_MPK_NKUP_MaZdarz, format_v_MPK_NKUP_MaZdarz);
			}
			set
			{
				v_MPK_NKUP_MaZdarz = Language.ValBool(value, format_v_MPK_NKUP_MaZdarz);
			}
		}
		public virtual string Formatv_Suma_ => format_v_Suma_;
		/// <summary>
		/// Local CObject v-Suma %
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Decimal v_Suma_
		{
			get
			{
				return this.field_v_Suma_;
			}
			set
			{
				// Both sides of the comparison use the value rounded to three places, so an input
				// that rounds to the stored value changes nothing and raises no event.
				if (this.field_v_Suma_ != Numbers.Round(value, 3))
				{
					// The rounded value is stored, which is what lets RowInitialize test v_Suma_
					// against exactly 100.000. For example, shares of 33.333, 33.333 and 33.334
					// sum to 100.000.
					field_v_Suma_ = Numbers.Round(value, 3);
					isDirty_v_Suma_ = true;
					if (this.handlerUpdate_v_Suma_ != null)
					{
						this.handlerUpdate_v_Suma_.Invoke(this, null);
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Suma__String
		{
			get
			{
				// Formats the total with the four-digit, three-decimal pattern.
				return Language.Str(v_Suma_, format_v_Suma_);
			}
			set
			{
				// Parsed with the same pattern, then rounded again by the property setter.
				v_Suma_ = Language.ValDec(value, format_v_Suma_);
			}
		}
		/// <summary>
		/// Local CObject v-Suma AmBil
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Suma_AmBil => this.data_v_Suma_AmBil;
		/// <summary>
		/// Local CObject v-Suma AmPod
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Suma_AmPod => this.data_v_Suma_AmPod;
		/// <summary>
		/// Local CObject v-Suma NKUP
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Suma_NKUP => this.data_v_Suma_NKUP;
		/// <summary>
		/// Private delegate behind the custom event. The v_K_A_S_T_R_A setter invokes it directly
		/// after a change.
		/// </summary>
		private EventHandler handlerUpdate_v_K_A_S_T_R_A;
		public event EventHandler eventUpdate_v_K_A_S_T_R_A
		{
			// Synchronized serializes add and remove on this instance. Delegate.Combine returns a
			// new delegate, and the stored one is swapped as a whole.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_v_K_A_S_T_R_A = (EventHandler)System.Delegate.Combine(this.handlerUpdate_v_K_A_S_T_R_A, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove drops the last matching entry only. RegisterUpdateHandlers and
				// UnregisterUpdateHandlers must therefore stay paired, or one handler would be
				// left attached.
				this.handlerUpdate_v_K_A_S_T_R_A = (EventHandler)System.Delegate.Remove(this.handlerUpdate_v_K_A_S_T_R_A, value);
			}
		}
		/// <summary>
		/// Raised when v_STAWKI_bez_DSP changes. RegisterUpdateHandlers attaches BindControls to
		/// it.
		/// </summary>
		private EventHandler handlerUpdate_v_STAWKI_bez_DSP;
		public event EventHandler eventUpdate_v_STAWKI_bez_DSP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_v_STAWKI_bez_DSP = (EventHandler)System.Delegate.Combine(this.handlerUpdate_v_STAWKI_bez_DSP, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_v_STAWKI_bez_DSP = (EventHandler)System.Delegate.Remove(this.handlerUpdate_v_STAWKI_bez_DSP, value);
			}
		}
		/// <summary>
		/// Raised when v_STAWKI_z_DSP changes, with BindControls attached.
		/// </summary>
		private EventHandler handlerUpdate_v_STAWKI_z_DSP;
		public event EventHandler eventUpdate_v_STAWKI_z_DSP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_v_STAWKI_z_DSP = (EventHandler)System.Delegate.Combine(this.handlerUpdate_v_STAWKI_z_DSP, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_v_STAWKI_z_DSP = (EventHandler)System.Delegate.Remove(this.handlerUpdate_v_STAWKI_z_DSP, value);
			}
		}
		/// <summary>
		/// Raised when the SKUP account flag changes, which happens inside RowInitialize.
		/// </summary>
		private EventHandler handlerUpdate_v_MPK_SKUP_T_P_K;
		public event EventHandler eventUpdate_v_MPK_SKUP_T_P_K
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_v_MPK_SKUP_T_P_K = (EventHandler)System.Delegate.Combine(this.handlerUpdate_v_MPK_SKUP_T_P_K, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_v_MPK_SKUP_T_P_K = (EventHandler)System.Delegate.Remove(this.handlerUpdate_v_MPK_SKUP_T_P_K, value);
			}
		}
		/// <summary>
		/// Raised when the NKUP account flag changes, which happens inside RowInitialize.
		/// </summary>
		private EventHandler handlerUpdate_v_MPK_NKUP_T_P_K;
		public event EventHandler eventUpdate_v_MPK_NKUP_T_P_K
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_v_MPK_NKUP_T_P_K = (EventHandler)System.Delegate.Combine(this.handlerUpdate_v_MPK_NKUP_T_P_K, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_v_MPK_NKUP_T_P_K = (EventHandler)System.Delegate.Remove(this.handlerUpdate_v_MPK_NKUP_T_P_K, value);
			}
		}
		private EventHandler handlerUpdate_v_MPK_SKUP_MaZdarz;
		public event EventHandler eventUpdate_v_MPK_SKUP_MaZdarz
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_v_MPK_SKUP_MaZdarz = (EventHandler)System.Delegate.Combine(this.handlerUpdate_v_MPK_SKUP_MaZdarz, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_v_MPK_SKUP_MaZdarz = (EventHandler)System.Delegate.Remove(this.handlerUpdate_v_MPK_SKUP_MaZdarz, value);
			}
		}
		private EventHandler handlerUpdate_v_MPK_NKUP_MaZdarz;
		public event EventHandler eventUpdate_v_MPK_NKUP_MaZdarz
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_v_MPK_NKUP_MaZdarz = (EventHandler)System.Delegate.Combine(this.handlerUpdate_v_MPK_NKUP_MaZdarz, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_v_MPK_NKUP_MaZdarz = (EventHandler)System.Delegate.Remove(this.handlerUpdate_v_MPK_NKUP_MaZdarz, value);
			}
		}
		/// <summary>
		/// Raised only when the rounded total actually changes.
		/// </summary>
		private EventHandler handlerUpdate_v_Suma_;
		public event EventHandler eventUpdate_v_Suma_
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_v_Suma_ = (EventHandler)System.Delegate.Combine(this.handlerUpdate_v_Suma_, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_v_Suma_ = (EventHandler)System.Delegate.Remove(this.handlerUpdate_v_Suma_, value);
			}
		}
		/// <summary>
		/// Rok belongs to link 64's key only, so only that lookup is re-read before the editors are
		/// refreshed.
		/// </summary>
		private void Update_RokTableRozKoszDodZd(object sender, EventArgs e)
		{
			LoadTableRow64tableDefKontMPK();
			BindControls();
		}
		/// <summary>
		/// Miesiac likewise keys only link 64.
		/// </summary>
		private void Update_MiesiacTableRozKoszDodZd(object sender, EventArgs e)
		{
			LoadTableRow64tableDefKontMPK();
			BindControls();
		}
		/// <summary>
		/// KRST keys every link except AMParAmor. Link 29 is re-read before link 53 because link
		/// 53's query takes link 29's DSP; reversing the order would query with the previous row's
		/// DSP.
		/// </summary>
		private void Update_KRSTTableRozKoszDodZd(object sender, EventArgs e)
		{
			LoadTableRow29tableAMNKaSTra();
			LoadTableRow47tableStAmor();
			LoadTableRow53tableStAmor();
			LoadTableRow64tableDefKontMPK();
			BindControls();
		}
		/// <summary>
		/// NrInw keys links 29 and 64 only. Link 53 follows through link 29's DSP, via
		/// Update_DSPTableAMNKaSTraLink29, when that field raises its event.
		/// </summary>
		private void Update_NrInwTableRozKoszDodZd(object sender, EventArgs e)
		{
			LoadTableRow29tableAMNKaSTra();
			LoadTableRow64tableDefKontMPK();
			BindControls();
		}
		/// <summary>
		/// NrKol keys only link 64.
		/// </summary>
		private void Update_NrKolTableRozKoszDodZd(object sender, EventArgs e)
		{
			LoadTableRow64tableDefKontMPK();
			BindControls();
		}
		/// <summary>
		/// A new DSP in link 29 changes link 53's key, so that lookup is re-read.
		/// </summary>
		private void Update_DSPTableAMNKaSTraLink29(object sender, EventArgs e)
		{
			LoadTableRow53tableStAmor();
			BindControls();
		}
		/// <summary>
		/// Load Local Table row identified by tableDefKontMPKLink64 via get method display
		/// </summary>
		private void LoadTableRow64tableDefKontMPK()
		{
			// Min and Max receive the same prepared value, so the range is a single key. The
			// filter set in InitDatabase tests the Min parameters, and ReinitSource reruns the
			// query with them.
			if (DataSource64tableDefKontMPK != null)
			{
				DataSource64tableDefKontMPK.AddQuery("RokMin", this.tableDefKontMPKLink64.PrepareRok(tableRozKoszDodZd.Rok.Rok));
				DataSource64tableDefKontMPK.AddQuery("RokMax", this.tableDefKontMPKLink64.PrepareRok(tableRozKoszDodZd.Rok.Rok));
				DataSource64tableDefKontMPK.AddQuery("MiesMin", this.tableDefKontMPKLink64.PrepareMies(tableRozKoszDodZd.Miesiac.Miesiac));
				DataSource64tableDefKontMPK.AddQuery("MiesMax", this.tableDefKontMPKLink64.PrepareMies(tableRozKoszDodZd.Miesiac.Miesiac));
				DataSource64tableDefKontMPK.AddQuery("KRSTMin", this.tableDefKontMPKLink64.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
				DataSource64tableDefKontMPK.AddQuery("KRSTMax", this.tableDefKontMPKLink64.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
				DataSource64tableDefKontMPK.AddQuery("NrInwMin", this.tableDefKontMPKLink64.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
				DataSource64tableDefKontMPK.AddQuery("NrInwMax", this.tableDefKontMPKLink64.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
				DataSource64tableDefKontMPK.AddQuery("NrKolMin", this.tableDefKontMPKLink64.PrepareNrKol(tableRozKoszDodZd.NrKol.Numer));
				DataSource64tableDefKontMPK.AddQuery("NrKolMax", this.tableDefKontMPKLink64.PrepareNrKol(tableRozKoszDodZd.NrKol.Numer));
				DataSource64tableDefKontMPK.ReinitSource();
			}
			// Tested again because, when the source is null, both the query step above and the
			// read below are skipped and the buffer keeps its values.
			if (DataSource64tableDefKontMPK != null)
			{
				// Only the first returned row is used, and any further matches are ignored.
				if (DataSource64tableDefKontMPK.HasRow(0))
				{
					System.Data.DataRowView rows = DataSource64tableDefKontMPK.ReadRow(0);
					this.tableDefKontMPKLink64.ReadIdentity(rows);
					this.tableDefKontMPKLink64.ReadRok(rows);
					this.tableDefKontMPKLink64.ReadMies(rows);
					this.tableDefKontMPKLink64.ReadKRST(rows);
					this.tableDefKontMPKLink64.ReadNrInw(rows);
					this.tableDefKontMPKLink64.ReadNrKol(rows);
					this.tableDefKontMPKLink64.ReadUdzialProcent(rows);
				}
				else
				{
					// With no match the buffer is cleared to zeros and empty text, so values from
					// the previous main row do not carry over. UdzialProcent of 0.000 then adds
					// nothing to v_Suma_.
					this.tableDefKontMPKLink64.ResetIdentity();
					tableDefKontMPKLink64.Rok.Rok = 0;
					tableDefKontMPKLink64.Mies.Miesiac = 0;
					tableDefKontMPKLink64.KRST.KRST = 0;
					tableDefKontMPKLink64.NrInw.S_Indeks = "";
					tableDefKontMPKLink64.NrKol.Numer = 0;
					tableDefKontMPKLink64.UdzialProcent = 0.000m;
				}
			}
		}
		/// <summary>
		/// Load Local Table row identified by tableAMNKaSTraLink29 via get method display
		/// </summary>
		private void LoadTableRow29tableAMNKaSTra()
		{
			if (DataSource29tableAMNKaSTra != null)
			{
				// This link takes year and month from the parent's PAR_Rok_AMOR and PAR_Mc_AMOR,
				// not from the main row. KRST and NrInw come from the current main row.
				DataSource29tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink29.PrepareRok(parent.PAR_Rok_AMOR.Rok));
				DataSource29tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink29.PrepareRok(parent.PAR_Rok_AMOR.Rok));
				DataSource29tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink29.PrepareMiesiac(parent.PAR_Mc_AMOR.Miesiac));
				DataSource29tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink29.PrepareMiesiac(parent.PAR_Mc_AMOR.Miesiac));
				DataSource29tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink29.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
				DataSource29tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink29.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
				DataSource29tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink29.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
				DataSource29tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink29.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
				DataSource29tableAMNKaSTra.ReinitSource();
			}
			if (DataSource29tableAMNKaSTra != null)
			{
				if (DataSource29tableAMNKaSTra.HasRow(0))
				{
					System.Data.DataRowView rows = DataSource29tableAMNKaSTra.ReadRow(0);
					this.tableAMNKaSTraLink29.ReadIdentity(rows);
					this.tableAMNKaSTraLink29.ReadRok(rows);
					this.tableAMNKaSTraLink29.ReadMiesiac(rows);
					this.tableAMNKaSTraLink29.ReadKRST(rows);
					this.tableAMNKaSTraLink29.ReadNrInw(rows);
					this.tableAMNKaSTraLink29.ReadDSP(rows);
					this.tableAMNKaSTraLink29.ReadSyZak(rows);
					this.tableAMNKaSTraLink29.ReadSyStan(rows);
					this.tableAMNKaSTraLink29.ReadAmBilBiezMM(rows);
					this.tableAMNKaSTraLink29.ReadAmBilKorMM(rows);
					this.tableAMNKaSTraLink29.ReadAmPodBiezMM(rows);
					this.tableAMNKaSTraLink29.ReadAmPodKorMM(rows);
					this.tableAMNKaSTraLink29.ReadAmNKUPMM(rows);
					this.tableAMNKaSTraLink29.ReadKomentarz(rows);
					this.tableAMNKaSTraLink29.ReadWskWNP(rows);
					// Marks the record as found. RowInitialize hands "Brak rekordu w kartotece" to
					// Link_Create_2 when this stays false.
					this.v_K_A_S_T_R_A = true;
				}
				else
				{
					// On a miss every field is zeroed or emptied, so the later comparisons in
					// RowInitialize run against zeros and may fire too. DSP becomes empty text,
					// and link 53 then queries with it.
					this.tableAMNKaSTraLink29.ResetIdentity();
					this.tableAMNKaSTraLink29.Rok = 0;
					this.tableAMNKaSTraLink29.Miesiac = 0;
					this.tableAMNKaSTraLink29.KRST = 0;
					this.tableAMNKaSTraLink29.NrInw = "";
					this.tableAMNKaSTraLink29.DSP = "";
					this.tableAMNKaSTraLink29.SyZak = 0;
					this.tableAMNKaSTraLink29.SyStan = 0;
					this.tableAMNKaSTraLink29.AmBilBiezMM = 0.00m;
					this.tableAMNKaSTraLink29.AmBilKorMM = 0.00m;
					this.tableAMNKaSTraLink29.AmPodBiezMM = 0.00m;
					this.tableAMNKaSTraLink29.AmPodKorMM = 0.00m;
					this.tableAMNKaSTraLink29.AmNKUPMM = 0.00m;
					this.tableAMNKaSTraLink29.Komentarz = "";
					this.tableAMNKaSTraLink29.WskWNP = false;
					this.v_K_A_S_T_R_A = false;
				}
			}
		}
		/// <summary>
		/// Load Local Table row identified by tableStAmorLink47 via get method display
		/// </summary>
		private void LoadTableRow47tableStAmor()
		{
			if (DataSource47tableStAmor != null)
			{
				// The year comes from parent.PAR_Rok_S, which is also the year used for AMParAmor
				// and link 53.
				DataSource47tableStAmor.AddQuery("RokMin", this.tableStAmorLink47.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource47tableStAmor.AddQuery("RokMax", this.tableStAmorLink47.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource47tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink47.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
				DataSource47tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink47.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
				DataSource47tableStAmor.ReinitSource();
			}
			if (DataSource47tableStAmor != null)
			{
				if (DataSource47tableStAmor.HasRow(0))
				{
					System.Data.DataRowView rows = DataSource47tableStAmor.ReadRow(0);
					this.tableStAmorLink47.ReadIdentity(rows);
					this.tableStAmorLink47.ReadRok(rows);
					this.tableStAmorLink47.ReadKRST(rows);
					// The hit or miss is kept only as this flag, which RowInitialize reads when
					// AMParAmor's DSP is false.
					this.v_STAWKI_bez_DSP = true;
				}
				else
				{
					this.tableStAmorLink47.ResetIdentity();
					tableStAmorLink47.Rok.Rok = 0;
					tableStAmorLink47.KRST.KRST = 0;
					this.v_STAWKI_bez_DSP = false;
				}
			}
		}
		/// <summary>
		/// Load Local Table row identified by tableStAmorLink53 via get method display
		/// </summary>
		private void LoadTableRow53tableStAmor()
		{
			if (DataSource53tableStAmor != null)
			{
				DataSource53tableStAmor.AddQuery("RokMin", this.tableStAmorLink53.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource53tableStAmor.AddQuery("RokMax", this.tableStAmorLink53.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource53tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink53.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
				DataSource53tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink53.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
				// DSP is taken from the link 29 buffer as it stands, so link 29 must already be
				// loaded for the current KRST and NrInw.
				DataSource53tableStAmor.AddQuery("DSPMin", this.tableStAmorLink53.PrepareDSP(this.tableAMNKaSTraLink29.DSP));
				DataSource53tableStAmor.AddQuery("DSPMax", this.tableStAmorLink53.PrepareDSP(this.tableAMNKaSTraLink29.DSP));
				DataSource53tableStAmor.ReinitSource();
			}
			if (DataSource53tableStAmor != null)
			{
				if (DataSource53tableStAmor.HasRow(0))
				{
					System.Data.DataRowView rows = DataSource53tableStAmor.ReadRow(0);
					this.tableStAmorLink53.ReadIdentity(rows);
					this.tableStAmorLink53.ReadRok(rows);
					this.tableStAmorLink53.ReadKRST(rows);
					this.tableStAmorLink53.ReadDSP(rows);
					// RowInitialize reads this flag when AMParAmor's DSP is true.
					this.v_STAWKI_z_DSP = true;
				}
				else
				{
					this.tableStAmorLink53.ResetIdentity();
					tableStAmorLink53.Rok.Rok = 0;
					tableStAmorLink53.KRST.KRST = 0;
					tableStAmorLink53.DSP.DSP = "";
					this.v_STAWKI_z_DSP = false;
				}
			}
		}
		/// <summary>
		/// Subscribes each buffer's field events. Key fields of the main row and link 29's DSP go
		/// to the Update handlers that re-query lookups, and every other field only refreshes the
		/// editors. Run calls this once, and DataInitialize removes and restores the whole set
		/// around every load, so reading a row does not start nested reloads.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// new EventHandler(BindControls) selects the two-parameter overload, which forwards to
			// the private BindControls.
			tableAMParAmorLink0.eventUpdate_Okres_obrot += new EventHandler(BindControls);
			tableAMParAmorLink0.eventUpdate_WzorNrInw += new EventHandler(BindControls);
			tableAMParAmorLink0.eventUpdate_DSP += new EventHandler(BindControls);
			// The five key fields of the main row get dedicated handlers because lookup filters
			// depend on them.
			tableRozKoszDodZd.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableRozKoszDodZd);
			tableRozKoszDodZd.Miesiac.eventUpdate_Miesiac += new EventHandler(Update_MiesiacTableRozKoszDodZd);
			tableRozKoszDodZd.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableRozKoszDodZd);
			tableRozKoszDodZd.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableRozKoszDodZd);
			tableRozKoszDodZd.NrKol.eventUpdate_Numer += new EventHandler(Update_NrKolTableRozKoszDodZd);
			tableRozKoszDodZd.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			tableRozKoszDodZd.SyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			tableRozKoszDodZd.AmBil.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableRozKoszDodZd.AmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableRozKoszDodZd.AmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableRozKoszDodZd.FKAmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableRozKoszDodZd.FKAmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableRozKoszDodZd.KOPFKAmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableRozKoszDodZd.KOPFKAmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_WEdycji += new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_KontoMPKSKUP += new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_ZestawSKUP += new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_KontoMPKNSKUP += new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_ZestawNKUP += new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_LiczFK += new EventHandler(BindControls);
			tableRozKoszDodZd.NrDowFK.eventUpdate_Nr_dokumentu_1 += new EventHandler(BindControls);
			// The form's own flags are subscribed as well, so flipping a found-flag during a
			// lookup also refreshes the editors.
			this.eventUpdate_v_K_A_S_T_R_A += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_NrInw += new EventHandler(BindControls);
			// DSP is the only link field with a dedicated handler, because link 53's key uses it.
			tableAMNKaSTraLink29.eventUpdate_DSP += new EventHandler(Update_DSPTableAMNKaSTraLink29);
			tableAMNKaSTraLink29.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_AmBilBiezMM += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_AmBilKorMM += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_AmPodBiezMM += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_AmPodKorMM += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_AmNKUPMM += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_Komentarz += new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_WskWNP += new EventHandler(BindControls);
			this.eventUpdate_v_STAWKI_bez_DSP += new EventHandler(BindControls);
			tableStAmorLink47.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableStAmorLink47.KRST.eventUpdate_KRST += new EventHandler(BindControls);
			this.eventUpdate_v_STAWKI_z_DSP += new EventHandler(BindControls);
			tableStAmorLink53.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableStAmorLink53.KRST.eventUpdate_KRST += new EventHandler(BindControls);
			tableStAmorLink53.DSP.eventUpdate_DSP += new EventHandler(BindControls);
			this.eventUpdate_v_MPK_SKUP_T_P_K += new EventHandler(BindControls);
			this.eventUpdate_v_MPK_NKUP_T_P_K += new EventHandler(BindControls);
			this.eventUpdate_v_MPK_SKUP_MaZdarz += new EventHandler(BindControls);
			this.eventUpdate_v_MPK_NKUP_MaZdarz += new EventHandler(BindControls);
			tableDefKontMPKLink64.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableDefKontMPKLink64.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableDefKontMPKLink64.KRST.eventUpdate_KRST += new EventHandler(BindControls);
			tableDefKontMPKLink64.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
			tableDefKontMPKLink64.NrKol.eventUpdate_Numer += new EventHandler(BindControls);
			tableDefKontMPKLink64.eventUpdate_UdzialProcent += new EventHandler(BindControls);
			this.eventUpdate_v_Suma_ += new EventHandler(BindControls);
			v_Suma_AmBil.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_Suma_AmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_Suma_NKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
		}
		/// <summary>
		/// Must name exactly the pairs added in RegisterUpdateHandlers. Removal matches by target
		/// and method, so each new EventHandler here cancels the one added earlier, and any pair
		/// left out would stay attached after Terminate.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMParAmorLink0.eventUpdate_Okres_obrot -= new EventHandler(BindControls);
			tableAMParAmorLink0.eventUpdate_WzorNrInw -= new EventHandler(BindControls);
			tableAMParAmorLink0.eventUpdate_DSP -= new EventHandler(BindControls);
			tableRozKoszDodZd.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableRozKoszDodZd);
			tableRozKoszDodZd.Miesiac.eventUpdate_Miesiac -= new EventHandler(Update_MiesiacTableRozKoszDodZd);
			tableRozKoszDodZd.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableRozKoszDodZd);
			tableRozKoszDodZd.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableRozKoszDodZd);
			tableRozKoszDodZd.NrKol.eventUpdate_Numer -= new EventHandler(Update_NrKolTableRozKoszDodZd);
			tableRozKoszDodZd.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			tableRozKoszDodZd.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			tableRozKoszDodZd.AmBil.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableRozKoszDodZd.AmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableRozKoszDodZd.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableRozKoszDodZd.FKAmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableRozKoszDodZd.FKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableRozKoszDodZd.KOPFKAmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableRozKoszDodZd.KOPFKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_WEdycji -= new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_KontoMPKSKUP -= new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_ZestawSKUP -= new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_KontoMPKNSKUP -= new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_ZestawNKUP -= new EventHandler(BindControls);
			tableRozKoszDodZd.eventUpdate_LiczFK -= new EventHandler(BindControls);
			tableRozKoszDodZd.NrDowFK.eventUpdate_Nr_dokumentu_1 -= new EventHandler(BindControls);
			this.eventUpdate_v_K_A_S_T_R_A -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_DSP -= new EventHandler(Update_DSPTableAMNKaSTraLink29);
			tableAMNKaSTraLink29.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_AmBilBiezMM -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_AmBilKorMM -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_AmPodBiezMM -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_AmPodKorMM -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_AmNKUPMM -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_Komentarz -= new EventHandler(BindControls);
			tableAMNKaSTraLink29.eventUpdate_WskWNP -= new EventHandler(BindControls);
			this.eventUpdate_v_STAWKI_bez_DSP -= new EventHandler(BindControls);
			tableStAmorLink47.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableStAmorLink47.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
			this.eventUpdate_v_STAWKI_z_DSP -= new EventHandler(BindControls);
			tableStAmorLink53.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableStAmorLink53.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
			tableStAmorLink53.DSP.eventUpdate_DSP -= new EventHandler(BindControls);
			this.eventUpdate_v_MPK_SKUP_T_P_K -= new EventHandler(BindControls);
			this.eventUpdate_v_MPK_NKUP_T_P_K -= new EventHandler(BindControls);
			this.eventUpdate_v_MPK_SKUP_MaZdarz -= new EventHandler(BindControls);
			this.eventUpdate_v_MPK_NKUP_MaZdarz -= new EventHandler(BindControls);
			tableDefKontMPKLink64.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableDefKontMPKLink64.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableDefKontMPKLink64.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
			tableDefKontMPKLink64.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
			tableDefKontMPKLink64.NrKol.eventUpdate_Numer -= new EventHandler(BindControls);
			tableDefKontMPKLink64.eventUpdate_UdzialProcent -= new EventHandler(BindControls);
			this.eventUpdate_v_Suma_ -= new EventHandler(BindControls);
			v_Suma_AmBil.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_Suma_AmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_Suma_NKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		}
		/// <summary>
		/// Fills the FieldStack with every main-table and link field plus the form's own variables,
		/// in table order. For each local variable it registers a name, a getter, a setter that
		/// goes through the property (dirty flag and event), a raw setter that writes only the
		/// backing field, and a dirty query.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this);
			this.tableAMParAmorLink0.RegisterOkres_obrot(reflect);
			this.tableAMParAmorLink0.RegisterWzorNrInw(reflect);
			this.tableAMParAmorLink0.RegisterDSP(reflect);
			this.tableRozKoszDodZd.RegisterRok(reflect);
			this.tableRozKoszDodZd.RegisterMiesiac(reflect);
			this.tableRozKoszDodZd.RegisterKRST(reflect);
			this.tableRozKoszDodZd.RegisterNrInw(reflect);
			this.tableRozKoszDodZd.RegisterNrKol(reflect);
			this.tableRozKoszDodZd.RegisterSyZak(reflect);
			this.tableRozKoszDodZd.RegisterSyStan(reflect);
			this.tableRozKoszDodZd.RegisterAmBil(reflect);
			this.tableRozKoszDodZd.RegisterAmPod(reflect);
			this.tableRozKoszDodZd.RegisterAmNKUP(reflect);
			this.tableRozKoszDodZd.RegisterFKAmPod(reflect);
			this.tableRozKoszDodZd.RegisterFKAmNKUP(reflect);
			this.tableRozKoszDodZd.RegisterKOPFKAmPod(reflect);
			this.tableRozKoszDodZd.RegisterKOPFKAmNKUP(reflect);
			this.tableRozKoszDodZd.RegisterWEdycji(reflect);
			this.tableRozKoszDodZd.RegisterKontoMPKSKUP(reflect);
			this.tableRozKoszDodZd.RegisterZestawSKUP(reflect);
			this.tableRozKoszDodZd.RegisterKontoMPKNSKUP(reflect);
			this.tableRozKoszDodZd.RegisterZestawNKUP(reflect);
			this.tableRozKoszDodZd.RegisterLiczFK(reflect);
			this.tableRozKoszDodZd.RegisterNrDowFK(reflect);
			// When FieldStack restores v-K A S T R A through the raw setter, isDirty and the
			// update event stay untouched. The second lambda behaves like an ordinary property
			// assignment.
			reflect.Register("v-K A S T R A", null, typeof(bool), new FieldStack.GetValue(() => { return (object)this.v_K_A_S_T_R_A; }), (object val) => { this.v_K_A_S_T_R_A = (bool)val; }, (object val) => { this.field_v_K_A_S_T_R_A = (bool)val; }, () => { return this.isDirty_v_K_A_S_T_R_A; });
			this.tableAMNKaSTraLink29.RegisterRok(reflect);
			this.tableAMNKaSTraLink29.RegisterMiesiac(reflect);
			this.tableAMNKaSTraLink29.RegisterKRST(reflect);
			this.tableAMNKaSTraLink29.RegisterNrInw(reflect);
			this.tableAMNKaSTraLink29.RegisterDSP(reflect);
			this.tableAMNKaSTraLink29.RegisterSyZak(reflect);
			this.tableAMNKaSTraLink29.RegisterSyStan(reflect);
			this.tableAMNKaSTraLink29.RegisterAmBilBiezMM(reflect);
			this.tableAMNKaSTraLink29.RegisterAmBilKorMM(reflect);
			this.tableAMNKaSTraLink29.RegisterAmPodBiezMM(reflect);
			this.tableAMNKaSTraLink29.RegisterAmPodKorMM(reflect);
			this.tableAMNKaSTraLink29.RegisterAmNKUPMM(reflect);
			this.tableAMNKaSTraLink29.RegisterKomentarz(reflect);
			this.tableAMNKaSTraLink29.RegisterWskWNP(reflect);
			reflect.Register("v-STAWKI (bez DSP)", null, typeof(bool), new FieldStack.GetValue(() => { return (object)this.v_STAWKI_bez_DSP; }), (object val) => { this.v_STAWKI_bez_DSP = (bool)val; }, (object val) => { this.field_v_STAWKI_bez_DSP = (bool)val; }, () => { return this.isDirty_v_STAWKI_bez_DSP; });
			this.tableStAmorLink47.RegisterRok(reflect);
			this.tableStAmorLink47.RegisterKRST(reflect);
			reflect.Register("v-STAWKI (z   DSP)", null, typeof(bool), new FieldStack.GetValue(() => { return (object)this.v_STAWKI_z_DSP; }), (object val) => { this.v_STAWKI_z_DSP = (bool)val; }, (object val) => { this.field_v_STAWKI_z_DSP = (bool)val; }, () => { return this.isDirty_v_STAWKI_z_DSP; });
			this.tableStAmorLink53.RegisterRok(reflect);
			this.tableStAmorLink53.RegisterKRST(reflect);
			this.tableStAmorLink53.RegisterDSP(reflect);
			reflect.Register("v-MPK SKUP T  P  K", null, typeof(bool), new FieldStack.GetValue(() => { return (object)this.v_MPK_SKUP_T_P_K; }), (object val) => { this.v_MPK_SKUP_T_P_K = (bool)val; }, (object val) => { this.field_v_MPK_SKUP_T_P_K = (bool)val; }, () => { return this.isDirty_v_MPK_SKUP_T_P_K; });
			reflect.Register("v-MPK NKUP T  P  K", null, typeof(bool), new FieldStack.GetValue(() => { return (object)this.v_MPK_NKUP_T_P_K; }), (object val) => { this.v_MPK_NKUP_T_P_K = (bool)val; }, (object val) => { this.field_v_MPK_NKUP_T_P_K = (bool)val; }, () => { return this.isDirty_v_MPK_NKUP_T_P_K; });
			reflect.Register("v-MPK SKUP MaZdarz", null, typeof(bool), new FieldStack.GetValue(() => { return (object)this.v_MPK_SKUP_MaZdarz; }), (object val) => { this.v_MPK_SKUP_MaZdarz = (bool)val; }, (object val) => { this.field_v_MPK_SKUP_MaZdarz = (bool)val; }, () => { return this.isDirty_v_MPK_SKUP_MaZdarz; });
			reflect.Register("v-MPK NKUP MaZdarz", null, typeof(bool), new FieldStack.GetValue(() => { return (object)this.v_MPK_NKUP_MaZdarz; }), (object val) => { this.v_MPK_NKUP_MaZdarz = (bool)val; }, (object val) => { this.field_v_MPK_NKUP_MaZdarz = (bool)val; }, () => { return this.isDirty_v_MPK_NKUP_MaZdarz; });
			this.tableDefKontMPKLink64.RegisterRok(reflect);
			this.tableDefKontMPKLink64.RegisterMies(reflect);
			this.tableDefKontMPKLink64.RegisterKRST(reflect);
			this.tableDefKontMPKLink64.RegisterNrInw(reflect);
			this.tableDefKontMPKLink64.RegisterNrKol(reflect);
			this.tableDefKontMPKLink64.RegisterUdzialProcent(reflect);
			reflect.Register("v-Suma %", null, typeof(Decimal), new FieldStack.GetValue(() => { return (object)this.v_Suma_; }), (object val) => { this.v_Suma_ = (Decimal)val; }, (object val) => { this.field_v_Suma_ = (Decimal)val; }, () => { return this.isDirty_v_Suma_; });
			// The three amount holders register themselves under the given names.
			this.data_v_Suma_AmBil.Register(reflect, "v-Suma AmBil");
			this.data_v_Suma_AmPod.Register(reflect, "v-Suma AmPod");
			this.data_v_Suma_NKUP.Register(reflect, "v-Suma NKUP");
		}
		/// <summary>
		/// Clears every dirty flag in one place: the local flags, the three amount holders and each
		/// table buffer. InitializeForm calls it after the NrInw group test and before
		/// RowInitialize, so that test still sees the flag left by loading the row.
		/// </summary>
		private void ResetDirty()
		{
			this.isDirty_v_K_A_S_T_R_A = false;
			this.isDirty_v_STAWKI_bez_DSP = false;
			this.isDirty_v_STAWKI_z_DSP = false;
			this.isDirty_v_MPK_SKUP_T_P_K = false;
			this.isDirty_v_MPK_NKUP_T_P_K = false;
			this.isDirty_v_MPK_SKUP_MaZdarz = false;
			this.isDirty_v_MPK_NKUP_MaZdarz = false;
			this.isDirty_v_Suma_ = false;
			this.v_Suma_AmBil.isDirty_S_Kwota = false;
			this.v_Suma_AmPod.isDirty_S_Kwota = false;
			this.v_Suma_NKUP.isDirty_S_Kwota = false;
			this.tableRozKoszDodZd.ResetDirty();
			this.tableAMParAmorLink0.ResetDirty();
			this.tableAMNKaSTraLink29.ResetDirty();
			this.tableStAmorLink47.ResetDirty();
			this.tableStAmorLink53.ResetDirty();
			this.tableDefKontMPKLink64.ResetDirty();
		}
		/// <summary>
		/// Obtains an instance bound to a parent. It only calls the parent-taking constructor.
		/// </summary>
		public static Rozdzielnik_DOD Provide(SolraNix_rozdzielnika_FK parentControl)
		{
			return new Rozdzielnik_DOD(parentControl);
		}
		public virtual void TaskFinalize()
		{
			// Returns at once while IsActive is false and clears it when done, so the body runs at
			// most once per activation.
			if (!this.executionControl.IsActive)
			{
				return;
			}
			// Dokumenty_1 runs one more time here, after its per-row runs in RowInitialize.
			TaskDokumenty_1 = Dokumenty_1.Provide(this);
			TaskDokumenty_1.Run();
			ProcessKeys(true);
			executionControl.IsActive = false;
		}
		public virtual void ChangeInitialize_field_NrInwPREFIX()
		{
			// Starts a new NrInw group by setting the percentage total and the three amount totals
			// back to zero. InitializeForm calls this for row 0 and for every row whose NrInw
			// changed; for NrInw values A, A, B the totals restart at rows 0 and 2.
			v_Suma_ = 0.0m;
			v_Suma_AmBil.S_Kwota = 0.00m;
			v_Suma_AmPod.S_Kwota = 0.00m;
			v_Suma_NKUP.S_Kwota = 0.00m;
			ProcessKeys(true);
		}
		public virtual void ChangeFinalize_field_NrInwSUFIX()
		{
			// Closes an NrInw group. InitializeForm calls it before a new group begins and once
			// after the last row, and its only work is pumping the key buffer.
			ProcessKeys(true);
		}
		public virtual void RowInitialize()
		{
			// Validates one main row against its lookups and the running group totals, handing
			// each failed check to a new Link_Create_2 with a number and a message. It then checks
			// both MPK accounts and runs Dokumenty_1. Checks are independent, so one row can
			// produce several messages. Clearing FinalizeRecord first lets RowFinalize do its work
			// once for this row.
			this.executionControl.FinalizeRecord = false;
			// Keeps the largest LiczFK seen across all rows in the parent. For example, rows with
			// 1, 3 and 2 leave 3.
			parent.RET_Ile_Przekazan = Numbers.Max(parent.RET_Ile_Przekazan, tableRozKoszDodZd.LiczFK);
			// Totals are added before the checks, so the comparisons below see the group including
			// this row.
			v_Suma_ = v_Suma_ + tableDefKontMPKLink64.UdzialProcent;
			v_Suma_AmBil.S_Kwota = v_Suma_AmBil.S_Kwota + tableRozKoszDodZd.AmBil.S_Kwota;
			v_Suma_AmPod.S_Kwota = v_Suma_AmPod.S_Kwota + tableRozKoszDodZd.AmPod.S_Kwota;
			v_Suma_NKUP.S_Kwota = v_Suma_NKUP.S_Kwota + tableRozKoszDodZd.AmNKUP.S_Kwota;
			// Passes when the StAmor lookup matching AMParAmor's DSP succeeded: with DSP true it
			// needs v_STAWKI_z_DSP, and with DSP false it needs v_STAWKI_bez_DSP. For example, DSP
			// true, v_STAWKI_z_DSP false and v_STAWKI_bez_DSP true still fails.
			if (((v_STAWKI_z_DSP && tableAMParAmorLink0.DSP) || (!tableAMParAmorLink0.DSP && v_STAWKI_bez_DSP)) == false)
			{
				// A true WskWNP on link 29 suppresses this message.
				if (tableAMNKaSTraLink29.WskWNP == false)
				{
					TaskLink_Create_2 = Link_Create_2.Provide(this);
					// Every failure starts a new Link_Create_2 instance, and keys are pumped right
					// after so it can take its input.
					TaskLink_Create_2.Run(151, "Brak stawki amortyzacji");
					ProcessKeys(true);
				}
			}
			// v_K_A_S_T_R_A is false exactly when link 29 returned no row for this KRST and NrInw.
			if (v_K_A_S_T_R_A == false)
			{
				TaskLink_Create_2 = Link_Create_2.Provide(this);
				TaskLink_Create_2.Run(152, "Brak rekordu w kartotece");
				ProcessKeys(true);
			}
			// Symbols are compared against link 29 even when it was missing, in which case link 29
			// holds zero.
			if (tableRozKoszDodZd.SyZak.SY_zakladu_Z != tableAMNKaSTraLink29.SyZak)
			{
				TaskLink_Create_2 = Link_Create_2.Provide(this);
				TaskLink_Create_2.Run(153, "Niezodne symbole zakładu w kartotece i rozdzielniku");
				ProcessKeys(true);
			}
			if (tableAMNKaSTraLink29.SyStan != tableRozKoszDodZd.SyStan.Konto_anal_)
			{
				TaskLink_Create_2 = Link_Create_2.Provide(this);
				TaskLink_Create_2.Run(154, "Niezgodne stanowiska kosztów w kartotece i rozdzielniku");
				ProcessKeys(true);
			}
			// Runs only when the group's shares sum to exactly 100.000, which happens on the row
			// that completes the group. Example: link 29 holds 1000.00 current plus -100.00
			// correction, and rows at 60% and 40% carry AmBil 540.00 and 360.00; after the second
			// row the total is 900.00 and the shares are 100.000, so nothing is reported. A group
			// whose shares never equal 100.000 skips these three checks.
			if ((tableAMNKaSTraLink29.AmBilBiezMM + tableAMNKaSTraLink29.AmBilKorMM) != v_Suma_AmBil.S_Kwota && v_Suma_ == 100.000m)
			{
				TaskLink_Create_2 = Link_Create_2.Provide(this);
				TaskLink_Create_2.Run(155, "Amortyzacja bilansowa w rozdzielniku różna niż przy obiekcie");
				ProcessKeys(true);
			}
			// Same completion rule for AmPod, compared with link 29's current plus correction
			// amounts.
			if ((tableAMNKaSTraLink29.AmPodBiezMM + tableAMNKaSTraLink29.AmPodKorMM) != v_Suma_AmPod.S_Kwota && v_Suma_ == 100.000m)
			{
				TaskLink_Create_2 = Link_Create_2.Provide(this);
				TaskLink_Create_2.Run(156, "Amortyzacja podatkowa w rozdzielniku różna niż przy obiekcie");
				ProcessKeys(true);
			}
			// NKUP is compared with the single AmNKUPMM value, with no correction amount added.
			if (tableAMNKaSTraLink29.AmNKUPMM != v_Suma_NKUP.S_Kwota && v_Suma_ == 100.000m)
			{
				TaskLink_Create_2 = Link_Create_2.Provide(this);
				TaskLink_Create_2.Run(157, "Amortyzacja NKUP w rozdzielniku inna niż przy obiekcie");
				ProcessKeys(true);
			}
			// Row-level rule, independent of the group: AmNKUP must equal AmBil minus AmPod. For
			// example, 540.00 and 500.00 require 40.00.
			if (tableRozKoszDodZd.AmNKUP.S_Kwota != (tableRozKoszDodZd.AmBil.S_Kwota - tableRozKoszDodZd.AmPod.S_Kwota))
			{
				TaskLink_Create_2 = Link_Create_2.Provide(this);
				TaskLink_Create_2.Run(158, "W rozdzielniku Am.NKUP różna od różnicy amort.bil.i podatk.");
				ProcessKeys(true);
			}
			// A fresh instance is requested from the repository for each account checked.
			ProgCzy_jest_kontoXTPKOpisKoncowe = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe>(this);
			// The current period, account and flag go in. The period and account are then copied
			// back from the program, so it may rewrite both, and its result replaces the flag.
			ProgCzy_jest_kontoXTPKOpisKoncowe.Run(parent.PAR_OkresO, tableRozKoszDodZd.KontoMPKSKUP, v_MPK_SKUP_T_P_K);
			parent.PAR_OkresO = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_OkresO;
			tableRozKoszDodZd.KontoMPKSKUP = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
			v_MPK_SKUP_T_P_K = ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
			ProcessKeys(true);
			// A missing account is reported only if this row carries an AmPod amount. With AmPod
			// at 0 the result is ignored.
			if (!v_MPK_SKUP_T_P_K && tableRozKoszDodZd.AmPod.S_Kwota != 0.000m)
			{
				TaskLink_Create_2 = Link_Create_2.Provide(this);
				TaskLink_Create_2.Run(161, "Konto " + tableRozKoszDodZd.KontoMPKSKUP + " nie występuje w TPK");
				ProcessKeys(true);
			}
			ProgCzy_jest_kontoXTPKOpisKoncowe = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe>(this);
			// Same exchange for KontoMPKNSKUP, again writing the period back to the parent.
			ProgCzy_jest_kontoXTPKOpisKoncowe.Run(parent.PAR_OkresO, tableRozKoszDodZd.KontoMPKNSKUP, v_MPK_NKUP_T_P_K);
			parent.PAR_OkresO = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_OkresO;
			tableRozKoszDodZd.KontoMPKNSKUP = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
			v_MPK_NKUP_T_P_K = ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
			ProcessKeys(true);
			// Reported only when AmNKUP is non-zero.
			if (!v_MPK_NKUP_T_P_K && tableRozKoszDodZd.AmNKUP.S_Kwota != 0.000m)
			{
				TaskLink_Create_2 = Link_Create_2.Provide(this);
				TaskLink_Create_2.Run(162, "Konto " + tableRozKoszDodZd.KontoMPKNSKUP + " nie występuje w TPK");
				ProcessKeys(true);
			}
			// Dokumenty_1 runs for every row, after all checks.
			TaskDokumenty_1 = Dokumenty_1.Provide(this);
			TaskDokumenty_1.Run();
			// recordInitControl is hidden after the row's checks. ProcessKeys passes it to
			// CanAcceptKeys.
			recordInitControl.Visible = false;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		public virtual void RowContent()
		{
			// No per-row editing is done here; the method only pumps queued keys.
			ProcessKeys(true);
		}
		public virtual void RowFinalize()
		{
			// FinalizeRecord makes this run once per row. RowInitialize clears it, and once the
			// loop has finalized the last row, the call from Terminate returns immediately.
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			this.executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		private void InitDatabase()
		{
			// Builds the main query and the five lookup definitions, but opens only the main
			// source; the lookups are queried row by row later. InitializeForm calls this, and so
			// do the cancel and refresh keys, each time replacing every source. The execution mode
			// is restored before any table is configured.
			executionControl.RestoreCurrentMode();
			tableRozKoszDodZd.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,KontoMPKSKUP,ZestawSKUP,KontoMPKNSKUP,ZestawNKUP,LiczFK,NrDowFK");
			this.tableRozKoszDodZd.CreateTable();
			// The main cursor is limited to one year and month. The parameter names match the
			// AddQuery calls below.
			this.tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
			// A custom sort from the ExecutionControl takes priority over the table's key 1.
			if (this.executionControl.IsCustomSort)
			{
				this.tableRozKoszDodZd.SetOrder(this.executionControl.CustomSort);
			}
			else
			{
				this.tableRozKoszDodZd.SetOrder(this.tableRozKoszDodZd.GetKey(1, true));
			}
			// GetSource may return null. In that case AddQuery and InitSource are skipped and
			// DataInitialize returns false for the first row.
			this.DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
			if (this.DataSourcetableRozKoszDodZd != null)
			{
				// Year and month come from the parent's PAR_Rok_AMOR and PAR_Mc_AMOR, the same
				// pair link 29 uses.
				this.DataSourcetableRozKoszDodZd.AddQuery("RokMin", this.tableRozKoszDodZd.PrepareRok(parent.PAR_Rok_AMOR.Rok));
				this.DataSourcetableRozKoszDodZd.AddQuery("RokMax", this.tableRozKoszDodZd.PrepareRok(parent.PAR_Rok_AMOR.Rok));
				this.DataSourcetableRozKoszDodZd.AddQuery("MiesiacMin", this.tableRozKoszDodZd.PrepareMiesiac(parent.PAR_Mc_AMOR.Miesiac));
				this.DataSourcetableRozKoszDodZd.AddQuery("MiesiacMax", this.tableRozKoszDodZd.PrepareMiesiac(parent.PAR_Mc_AMOR.Miesiac));
				this.DataSourcetableRozKoszDodZd.InitSource();
			}
			// The column name contains a dot, so it is bracketed in both the field list and the
			// filter. The query parameter is named Okres_obrotMin without the dot.
			this.tableAMParAmorLink0.SetFields("[Okres_obrot.],WzorNrInw,DSP");
			this.tableAMParAmorLink0.CreateTable();
			this.tableAMParAmorLink0.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			this.tableAMParAmorLink0.SetOrder(this.tableAMParAmorLink0.GetKey(1, true));
			this.DataSource0tableAMParAmor = tableAMParAmorLink0.GetSource();
			// The field list names exactly the columns that the Read calls in DataInitialize
			// consume for this link.
			this.tableAMNKaSTraLink29.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyZak,SyStan,AmBilBiezMM,AmBilKorMM,AmPodBiezMM,AmPodKorMM,AmNKUPMM,Komentarz,WskWNP");
			this.tableAMNKaSTraLink29.CreateTable();
			this.tableAMNKaSTraLink29.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			this.tableAMNKaSTraLink29.SetOrder(this.tableAMNKaSTraLink29.GetKey(1, true));
			this.DataSource29tableAMNKaSTra = tableAMNKaSTraLink29.GetSource();
			this.tableStAmorLink47.SetFields("Rok,KRST,DSP");
			this.tableStAmorLink47.CreateTable();
			this.tableStAmorLink47.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			this.tableStAmorLink47.SetOrder(this.tableStAmorLink47.GetKey(1, true));
			this.DataSource47tableStAmor = tableStAmorLink47.GetSource();
			this.tableStAmorLink53.SetFields("Rok,KRST,DSP");
			this.tableStAmorLink53.CreateTable();
			// Same filter as link 47, plus DSP.
			this.tableStAmorLink53.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
			this.tableStAmorLink53.SetOrder(this.tableStAmorLink53.GetKey(1, true));
			this.DataSource53tableStAmor = tableStAmorLink53.GetSource();
			this.tableDefKontMPKLink64.SetFields("Rok,Mies,KRST,NrInw,NrKol,UdzialProcent");
			this.tableDefKontMPKLink64.CreateTable();
			// Link 64's month column is Mies, so its parameters are MiesMin and MiesMax rather
			// than MiesiacMin.
			this.tableDefKontMPKLink64.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			this.tableDefKontMPKLink64.SetOrder(this.tableDefKontMPKLink64.GetKey(1, true));
			this.DataSource64tableDefKontMPK = tableDefKontMPKLink64.GetSource();
		}
		/// <summary>
		/// Run only in GUI mode
		/// </summary>
		public virtual void Run()
		{
			// A new ExecutionControl is created for each run. PerformGUI becomes the tab flow,
			// InitializeForm runs at form start, and Terminate is the shutdown hook.
			executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(PerformGUI);
			this.executionControl.FormInitMethod = InitializeForm;
			this.executionControl.TerminateMethod = Terminate;
			// Handlers are attached before ShowDialog, because DataInitialize relies on removing
			// and re-adding them as a complete set.
			RegisterUpdateHandlers();
			// The dialog is modal, so this returns only after the form closes.
			executionControl.ShowDialog(this);
		}
		public virtual void Terminate()
		{
			// Single-shot teardown: IsTerminating makes nested calls, such as Close leading to
			// OnClosed and back to Terminate, return at once. The order matters: the current row
			// is finalized and TaskFinalize runs while handlers and sources still exist, the child
			// tasks follow, then handlers are removed before the form closes and the sources and
			// buffers are dropped.
			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (TaskDokumenty_1 != null)
			{
				TaskDokumenty_1.Terminate();
			}
			if (TaskLink_Create_2 != null)
			{
				TaskLink_Create_2.Terminate();
			}
			if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
			{
				ProgCzy_jest_kontoXTPKOpisKoncowe.Terminate();
			}
			// Cleared before CloseForm, so a Click arriving during closing no longer refocuses.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			// Sources are set to null and identities reset, so a later DataInitialize returns
			// false instead of reading stale rows.
			this.DataSourcetableRozKoszDodZd = null;
			tableRozKoszDodZd.ResetIdentity();
			this.DataSource0tableAMParAmor = null;
			tableAMParAmorLink0.ResetIdentity();
			this.DataSource29tableAMNKaSTra = null;
			tableAMNKaSTraLink29.ResetIdentity();
			this.DataSource47tableStAmor = null;
			tableStAmorLink47.ResetIdentity();
			this.DataSource53tableStAmor = null;
			tableStAmorLink53.ResetIdentity();
			this.DataSource64tableDefKontMPK = null;
			tableDefKontMPKLink64.ResetIdentity();
		}
		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate, so CloseForm sees that the form is already closing and does
			// not call Close again.
			executionControl.IsOnClosed = true;
			Terminate();
			// Focus goes back to the parent form before the base close handling.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		public virtual void CloseForm()
		{
			// Child task forms are closed first. This form is then closed unless it is hidden or
			// already inside OnClosed.
			if (TaskDokumenty_1 != null)
			{
				TaskDokumenty_1.CloseForm();
			}
			if (TaskLink_Create_2 != null)
			{
				TaskLink_Create_2.CloseForm();
			}
			if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
			{
				ProgCzy_jest_kontoXTPKOpisKoncowe.CloseForm();
			}
			if (Visible && executionControl.IsOnClosed == false)
			{
				Close();
			}
		}
		private void Rozdzielnik_DOD_Click(object sender, EventArgs e)
		{
			// Clicks are ignored once the run is inactive; otherwise focus returns to the current
			// control.
			if (executionControl.IsActive == false)
			{
				return;
			}
			executionControl.FocusCurrent();
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			// Loads row RowNumber with keys and control binding switched off, then refreshes the
			// editors. It returns false when no such row exists, which ends InitializeForm's loop.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool rc = DataInitialize(RowNumber);
			// Stored even when loading failed, so after the loop it holds the count of rows read.
			// With three rows the loop stops at RowLoadData(3) and CurrentDataRow is 3; with none
			// it stays 0.
			executionControl.CurrentDataRow = RowNumber;
			bool finish = false;
			// Binding is re-enabled before the refresh calls below, because BindControls returns
			// at once while it is off.
			executionControl.BindControls = true;
			if (rc && !finish)
			{
				// BindControls runs here while keys are still disabled, and once more after they
				// are enabled.
				BindControls();
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
			executionControl.DisableKeys = false;
			BindControls();
			return true;
		}
		private bool DataInitialize(int RowNumber)
		{
			// Reads one main row and all five lookups in dependency order. In create mode it
			// instead builds an empty main row and looks up against its empty keys. Handlers are
			// detached for the whole load and every exit path attaches them again, so field
			// assignments made here do not trigger the Update handlers.
			this.UnregisterUpdateHandlers();
			// In every mode other than create, the row comes from the main cursor.
			if (!executionControl.IsCreateMode)
			{
				// Identities are reset first, so a failed read below leaves no previous row's
				// identity behind.
				tableRozKoszDodZd.ResetIdentity();
				tableAMParAmorLink0.ResetIdentity();
				tableAMNKaSTraLink29.ResetIdentity();
				tableStAmorLink47.ResetIdentity();
				tableStAmorLink53.ResetIdentity();
				tableDefKontMPKLink64.ResetIdentity();
				// Each early return re-registers the handlers before leaving.
				if (this.DataSourcetableRozKoszDodZd == null)
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				if (this.DataSourcetableRozKoszDodZd.HasRow(RowNumber) == false)
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				// Every main field is read before any lookup, because the lookups key on Rok,
				// Miesiac, KRST, NrInw and NrKol.
				System.Data.DataRowView rows = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
				this.tableRozKoszDodZd.ReadIdentity(rows);
				this.tableRozKoszDodZd.ReadRok(rows);
				this.tableRozKoszDodZd.ReadMiesiac(rows);
				this.tableRozKoszDodZd.ReadKRST(rows);
				this.tableRozKoszDodZd.ReadNrInw(rows);
				this.tableRozKoszDodZd.ReadNrKol(rows);
				this.tableRozKoszDodZd.ReadSyZak(rows);
				this.tableRozKoszDodZd.ReadSyStan(rows);
				this.tableRozKoszDodZd.ReadAmBil(rows);
				this.tableRozKoszDodZd.ReadAmPod(rows);
				this.tableRozKoszDodZd.ReadAmNKUP(rows);
				this.tableRozKoszDodZd.ReadFKAmPod(rows);
				this.tableRozKoszDodZd.ReadFKAmNKUP(rows);
				this.tableRozKoszDodZd.ReadKOPFKAmPod(rows);
				this.tableRozKoszDodZd.ReadKOPFKAmNKUP(rows);
				this.tableRozKoszDodZd.ReadWEdycji(rows);
				this.tableRozKoszDodZd.ReadKontoMPKSKUP(rows);
				this.tableRozKoszDodZd.ReadZestawSKUP(rows);
				this.tableRozKoszDodZd.ReadKontoMPKNSKUP(rows);
				this.tableRozKoszDodZd.ReadZestawNKUP(rows);
				this.tableRozKoszDodZd.ReadLiczFK(rows);
				this.tableRozKoszDodZd.ReadNrDowFK(rows);
				if (this.DataSource0tableAMParAmor != null)
				{
					// AMParAmor is keyed by PAR_Rok_S. It is loaded only here and in the create
					// branch, never by a field handler.
					DataSource0tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink0.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
					DataSource0tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink0.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
					DataSource0tableAMParAmor.ReinitSource();
				}
				if (this.DataSource0tableAMParAmor != null)
				{
					if (DataSource0tableAMParAmor.HasRow(0))
					{
						System.Data.DataRowView rows0 = DataSource0tableAMParAmor.ReadRow(0);
						this.tableAMParAmorLink0.ReadIdentity(rows0);
						this.tableAMParAmorLink0.ReadOkres_obrot(rows0);
						this.tableAMParAmorLink0.ReadWzorNrInw(rows0);
						this.tableAMParAmorLink0.ReadDSP(rows0);
					}
					else
					{
						// No AMParAmor row means DSP is false, so RowInitialize then requires
						// v_STAWKI_bez_DSP.
						this.tableAMParAmorLink0.ResetIdentity();
						this.tableAMParAmorLink0.Okres_obrot = 0;
						this.tableAMParAmorLink0.WzorNrInw = "";
						this.tableAMParAmorLink0.DSP = false;
					}
				}
				// Link 29 is loaded before link 53, which reads its DSP.
				if (this.DataSource29tableAMNKaSTra != null)
				{
					DataSource29tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink29.PrepareRok(parent.PAR_Rok_AMOR.Rok));
					DataSource29tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink29.PrepareRok(parent.PAR_Rok_AMOR.Rok));
					DataSource29tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink29.PrepareMiesiac(parent.PAR_Mc_AMOR.Miesiac));
					DataSource29tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink29.PrepareMiesiac(parent.PAR_Mc_AMOR.Miesiac));
					DataSource29tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink29.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource29tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink29.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource29tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink29.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource29tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink29.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource29tableAMNKaSTra.ReinitSource();
				}
				if (this.DataSource29tableAMNKaSTra != null)
				{
					if (DataSource29tableAMNKaSTra.HasRow(0))
					{
						System.Data.DataRowView rows29 = DataSource29tableAMNKaSTra.ReadRow(0);
						this.tableAMNKaSTraLink29.ReadIdentity(rows29);
						this.tableAMNKaSTraLink29.ReadRok(rows29);
						this.tableAMNKaSTraLink29.ReadMiesiac(rows29);
						this.tableAMNKaSTraLink29.ReadKRST(rows29);
						this.tableAMNKaSTraLink29.ReadNrInw(rows29);
						this.tableAMNKaSTraLink29.ReadDSP(rows29);
						this.tableAMNKaSTraLink29.ReadSyZak(rows29);
						this.tableAMNKaSTraLink29.ReadSyStan(rows29);
						this.tableAMNKaSTraLink29.ReadAmBilBiezMM(rows29);
						this.tableAMNKaSTraLink29.ReadAmBilKorMM(rows29);
						this.tableAMNKaSTraLink29.ReadAmPodBiezMM(rows29);
						this.tableAMNKaSTraLink29.ReadAmPodKorMM(rows29);
						this.tableAMNKaSTraLink29.ReadAmNKUPMM(rows29);
						this.tableAMNKaSTraLink29.ReadKomentarz(rows29);
						this.tableAMNKaSTraLink29.ReadWskWNP(rows29);
						// Same found-flag rule as LoadTableRow29tableAMNKaSTra. Since handlers are
						// detached, a change here does not re-run BindControls.
						this.v_K_A_S_T_R_A = true;
					}
					else
					{
						this.tableAMNKaSTraLink29.ResetIdentity();
						this.tableAMNKaSTraLink29.Rok = 0;
						this.tableAMNKaSTraLink29.Miesiac = 0;
						this.tableAMNKaSTraLink29.KRST = 0;
						this.tableAMNKaSTraLink29.NrInw = "";
						this.tableAMNKaSTraLink29.DSP = "";
						this.tableAMNKaSTraLink29.SyZak = 0;
						this.tableAMNKaSTraLink29.SyStan = 0;
						this.tableAMNKaSTraLink29.AmBilBiezMM = 0.00m;
						this.tableAMNKaSTraLink29.AmBilKorMM = 0.00m;
						this.tableAMNKaSTraLink29.AmPodBiezMM = 0.00m;
						this.tableAMNKaSTraLink29.AmPodKorMM = 0.00m;
						this.tableAMNKaSTraLink29.AmNKUPMM = 0.00m;
						this.tableAMNKaSTraLink29.Komentarz = "";
						this.tableAMNKaSTraLink29.WskWNP = false;
						this.v_K_A_S_T_R_A = false;
					}
				}
				if (this.DataSource47tableStAmor != null)
				{
					DataSource47tableStAmor.AddQuery("RokMin", this.tableStAmorLink47.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource47tableStAmor.AddQuery("RokMax", this.tableStAmorLink47.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource47tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink47.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource47tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink47.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource47tableStAmor.ReinitSource();
				}
				if (this.DataSource47tableStAmor != null)
				{
					if (DataSource47tableStAmor.HasRow(0))
					{
						System.Data.DataRowView rows47 = DataSource47tableStAmor.ReadRow(0);
						this.tableStAmorLink47.ReadIdentity(rows47);
						this.tableStAmorLink47.ReadRok(rows47);
						this.tableStAmorLink47.ReadKRST(rows47);
						this.v_STAWKI_bez_DSP = true;
					}
					else
					{
						this.tableStAmorLink47.ResetIdentity();
						tableStAmorLink47.Rok.Rok = 0;
						tableStAmorLink47.KRST.KRST = 0;
						this.v_STAWKI_bez_DSP = false;
					}
				}
				if (this.DataSource53tableStAmor != null)
				{
					DataSource53tableStAmor.AddQuery("RokMin", this.tableStAmorLink53.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource53tableStAmor.AddQuery("RokMax", this.tableStAmorLink53.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource53tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink53.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource53tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink53.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					// Uses the DSP just read from link 29, or empty text when that row was
					// missing.
					DataSource53tableStAmor.AddQuery("DSPMin", this.tableStAmorLink53.PrepareDSP(this.tableAMNKaSTraLink29.DSP));
					DataSource53tableStAmor.AddQuery("DSPMax", this.tableStAmorLink53.PrepareDSP(this.tableAMNKaSTraLink29.DSP));
					DataSource53tableStAmor.ReinitSource();
				}
				if (this.DataSource53tableStAmor != null)
				{
					if (DataSource53tableStAmor.HasRow(0))
					{
						System.Data.DataRowView rows53 = DataSource53tableStAmor.ReadRow(0);
						this.tableStAmorLink53.ReadIdentity(rows53);
						this.tableStAmorLink53.ReadRok(rows53);
						this.tableStAmorLink53.ReadKRST(rows53);
						this.tableStAmorLink53.ReadDSP(rows53);
						this.v_STAWKI_z_DSP = true;
					}
					else
					{
						this.tableStAmorLink53.ResetIdentity();
						tableStAmorLink53.Rok.Rok = 0;
						tableStAmorLink53.KRST.KRST = 0;
						tableStAmorLink53.DSP.DSP = "";
						this.v_STAWKI_z_DSP = false;
					}
				}
				// Link 64 is keyed on the main row's own year and month, unlike link 29.
				if (this.DataSource64tableDefKontMPK != null)
				{
					DataSource64tableDefKontMPK.AddQuery("RokMin", this.tableDefKontMPKLink64.PrepareRok(tableRozKoszDodZd.Rok.Rok));
					DataSource64tableDefKontMPK.AddQuery("RokMax", this.tableDefKontMPKLink64.PrepareRok(tableRozKoszDodZd.Rok.Rok));
					DataSource64tableDefKontMPK.AddQuery("MiesMin", this.tableDefKontMPKLink64.PrepareMies(tableRozKoszDodZd.Miesiac.Miesiac));
					DataSource64tableDefKontMPK.AddQuery("MiesMax", this.tableDefKontMPKLink64.PrepareMies(tableRozKoszDodZd.Miesiac.Miesiac));
					DataSource64tableDefKontMPK.AddQuery("KRSTMin", this.tableDefKontMPKLink64.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource64tableDefKontMPK.AddQuery("KRSTMax", this.tableDefKontMPKLink64.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource64tableDefKontMPK.AddQuery("NrInwMin", this.tableDefKontMPKLink64.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource64tableDefKontMPK.AddQuery("NrInwMax", this.tableDefKontMPKLink64.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource64tableDefKontMPK.AddQuery("NrKolMin", this.tableDefKontMPKLink64.PrepareNrKol(tableRozKoszDodZd.NrKol.Numer));
					DataSource64tableDefKontMPK.AddQuery("NrKolMax", this.tableDefKontMPKLink64.PrepareNrKol(tableRozKoszDodZd.NrKol.Numer));
					DataSource64tableDefKontMPK.ReinitSource();
				}
				if (this.DataSource64tableDefKontMPK != null)
				{
					if (DataSource64tableDefKontMPK.HasRow(0))
					{
						System.Data.DataRowView rows64 = DataSource64tableDefKontMPK.ReadRow(0);
						this.tableDefKontMPKLink64.ReadIdentity(rows64);
						this.tableDefKontMPKLink64.ReadRok(rows64);
						this.tableDefKontMPKLink64.ReadMies(rows64);
						this.tableDefKontMPKLink64.ReadKRST(rows64);
						this.tableDefKontMPKLink64.ReadNrInw(rows64);
						this.tableDefKontMPKLink64.ReadNrKol(rows64);
						this.tableDefKontMPKLink64.ReadUdzialProcent(rows64);
					}
					else
					{
						this.tableDefKontMPKLink64.ResetIdentity();
						tableDefKontMPKLink64.Rok.Rok = 0;
						tableDefKontMPKLink64.Mies.Miesiac = 0;
						tableDefKontMPKLink64.KRST.KRST = 0;
						tableDefKontMPKLink64.NrInw.S_Indeks = "";
						tableDefKontMPKLink64.NrKol.Numer = 0;
						tableDefKontMPKLink64.UdzialProcent = 0.000m;
					}
				}
			}
			else
			{
				// Create mode: identities are cleared and the main buffer gets zeros, empty text
				// and false, so every lookup below runs with these empty keys.
				tableRozKoszDodZd.ResetIdentity();
				tableAMParAmorLink0.ResetIdentity();
				tableAMNKaSTraLink29.ResetIdentity();
				tableStAmorLink47.ResetIdentity();
				tableStAmorLink53.ResetIdentity();
				tableDefKontMPKLink64.ResetIdentity();
				tableRozKoszDodZd.Rok.Rok = 0;
				tableRozKoszDodZd.Miesiac.Miesiac = 0;
				tableRozKoszDodZd.KRST.KRST = 0;
				tableRozKoszDodZd.NrInw.S_Indeks = "";
				tableRozKoszDodZd.NrKol.Numer = 0;
				tableRozKoszDodZd.SyZak.SY_zakladu_Z = 0;
				tableRozKoszDodZd.SyStan.Konto_anal_ = 0;
				tableRozKoszDodZd.AmBil.S_Kwota = 0.00m;
				tableRozKoszDodZd.AmPod.S_Kwota = 0.00m;
				tableRozKoszDodZd.AmNKUP.S_Kwota = 0.00m;
				tableRozKoszDodZd.FKAmPod.S_Kwota = 0.00m;
				tableRozKoszDodZd.FKAmNKUP.S_Kwota = 0.00m;
				tableRozKoszDodZd.KOPFKAmPod.S_Kwota = 0.00m;
				tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota = 0.00m;
				tableRozKoszDodZd.WEdycji = false;
				tableRozKoszDodZd.KontoMPKSKUP = "";
				tableRozKoszDodZd.ZestawSKUP = 0;
				tableRozKoszDodZd.KontoMPKNSKUP = "";
				tableRozKoszDodZd.ZestawNKUP = 0;
				tableRozKoszDodZd.LiczFK = 0;
				tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1 = "";
				// The same lookup sequence as in the read branch follows, now against the empty
				// main row.
				if (this.DataSource0tableAMParAmor != null)
				{
					DataSource0tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink0.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
					DataSource0tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink0.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
					DataSource0tableAMParAmor.ReinitSource();
				}
				if (this.DataSource0tableAMParAmor != null)
				{
					if (DataSource0tableAMParAmor.HasRow(0))
					{
						System.Data.DataRowView rows0 = DataSource0tableAMParAmor.ReadRow(0);
						this.tableAMParAmorLink0.ReadIdentity(rows0);
						this.tableAMParAmorLink0.ReadOkres_obrot(rows0);
						this.tableAMParAmorLink0.ReadWzorNrInw(rows0);
						this.tableAMParAmorLink0.ReadDSP(rows0);
					}
					else
					{
						this.tableAMParAmorLink0.ResetIdentity();
						this.tableAMParAmorLink0.Okres_obrot = 0;
						this.tableAMParAmorLink0.WzorNrInw = "";
						this.tableAMParAmorLink0.DSP = false;
					}
				}
				if (this.DataSource29tableAMNKaSTra != null)
				{
					DataSource29tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink29.PrepareRok(parent.PAR_Rok_AMOR.Rok));
					DataSource29tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink29.PrepareRok(parent.PAR_Rok_AMOR.Rok));
					DataSource29tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink29.PrepareMiesiac(parent.PAR_Mc_AMOR.Miesiac));
					DataSource29tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink29.PrepareMiesiac(parent.PAR_Mc_AMOR.Miesiac));
					DataSource29tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink29.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource29tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink29.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource29tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink29.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource29tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink29.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource29tableAMNKaSTra.ReinitSource();
				}
				if (this.DataSource29tableAMNKaSTra != null)
				{
					if (DataSource29tableAMNKaSTra.HasRow(0))
					{
						System.Data.DataRowView rows29 = DataSource29tableAMNKaSTra.ReadRow(0);
						this.tableAMNKaSTraLink29.ReadIdentity(rows29);
						this.tableAMNKaSTraLink29.ReadRok(rows29);
						this.tableAMNKaSTraLink29.ReadMiesiac(rows29);
						this.tableAMNKaSTraLink29.ReadKRST(rows29);
						this.tableAMNKaSTraLink29.ReadNrInw(rows29);
						this.tableAMNKaSTraLink29.ReadDSP(rows29);
						this.tableAMNKaSTraLink29.ReadSyZak(rows29);
						this.tableAMNKaSTraLink29.ReadSyStan(rows29);
						this.tableAMNKaSTraLink29.ReadAmBilBiezMM(rows29);
						this.tableAMNKaSTraLink29.ReadAmBilKorMM(rows29);
						this.tableAMNKaSTraLink29.ReadAmPodBiezMM(rows29);
						this.tableAMNKaSTraLink29.ReadAmPodKorMM(rows29);
						this.tableAMNKaSTraLink29.ReadAmNKUPMM(rows29);
						this.tableAMNKaSTraLink29.ReadKomentarz(rows29);
						this.tableAMNKaSTraLink29.ReadWskWNP(rows29);
						this.v_K_A_S_T_R_A = true;
					}
					else
					{
						this.tableAMNKaSTraLink29.ResetIdentity();
						this.tableAMNKaSTraLink29.Rok = 0;
						this.tableAMNKaSTraLink29.Miesiac = 0;
						this.tableAMNKaSTraLink29.KRST = 0;
						this.tableAMNKaSTraLink29.NrInw = "";
						this.tableAMNKaSTraLink29.DSP = "";
						this.tableAMNKaSTraLink29.SyZak = 0;
						this.tableAMNKaSTraLink29.SyStan = 0;
						this.tableAMNKaSTraLink29.AmBilBiezMM = 0.00m;
						this.tableAMNKaSTraLink29.AmBilKorMM = 0.00m;
						this.tableAMNKaSTraLink29.AmPodBiezMM = 0.00m;
						this.tableAMNKaSTraLink29.AmPodKorMM = 0.00m;
						this.tableAMNKaSTraLink29.AmNKUPMM = 0.00m;
						this.tableAMNKaSTraLink29.Komentarz = "";
						this.tableAMNKaSTraLink29.WskWNP = false;
						this.v_K_A_S_T_R_A = false;
					}
				}
				if (this.DataSource47tableStAmor != null)
				{
					DataSource47tableStAmor.AddQuery("RokMin", this.tableStAmorLink47.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource47tableStAmor.AddQuery("RokMax", this.tableStAmorLink47.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource47tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink47.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource47tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink47.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource47tableStAmor.ReinitSource();
				}
				if (this.DataSource47tableStAmor != null)
				{
					if (DataSource47tableStAmor.HasRow(0))
					{
						System.Data.DataRowView rows47 = DataSource47tableStAmor.ReadRow(0);
						this.tableStAmorLink47.ReadIdentity(rows47);
						this.tableStAmorLink47.ReadRok(rows47);
						this.tableStAmorLink47.ReadKRST(rows47);
						this.v_STAWKI_bez_DSP = true;
					}
					else
					{
						this.tableStAmorLink47.ResetIdentity();
						tableStAmorLink47.Rok.Rok = 0;
						tableStAmorLink47.KRST.KRST = 0;
						this.v_STAWKI_bez_DSP = false;
					}
				}
				if (this.DataSource53tableStAmor != null)
				{
					DataSource53tableStAmor.AddQuery("RokMin", this.tableStAmorLink53.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource53tableStAmor.AddQuery("RokMax", this.tableStAmorLink53.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource53tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink53.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource53tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink53.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource53tableStAmor.AddQuery("DSPMin", this.tableStAmorLink53.PrepareDSP(this.tableAMNKaSTraLink29.DSP));
					DataSource53tableStAmor.AddQuery("DSPMax", this.tableStAmorLink53.PrepareDSP(this.tableAMNKaSTraLink29.DSP));
					DataSource53tableStAmor.ReinitSource();
				}
				if (this.DataSource53tableStAmor != null)
				{
					if (DataSource53tableStAmor.HasRow(0))
					{
						System.Data.DataRowView rows53 = DataSource53tableStAmor.ReadRow(0);
						this.tableStAmorLink53.ReadIdentity(rows53);
						this.tableStAmorLink53.ReadRok(rows53);
						this.tableStAmorLink53.ReadKRST(rows53);
						this.tableStAmorLink53.ReadDSP(rows53);
						this.v_STAWKI_z_DSP = true;
					}
					else
					{
						this.tableStAmorLink53.ResetIdentity();
						tableStAmorLink53.Rok.Rok = 0;
						tableStAmorLink53.KRST.KRST = 0;
						tableStAmorLink53.DSP.DSP = "";
						this.v_STAWKI_z_DSP = false;
					}
				}
				if (this.DataSource64tableDefKontMPK != null)
				{
					DataSource64tableDefKontMPK.AddQuery("RokMin", this.tableDefKontMPKLink64.PrepareRok(tableRozKoszDodZd.Rok.Rok));
					DataSource64tableDefKontMPK.AddQuery("RokMax", this.tableDefKontMPKLink64.PrepareRok(tableRozKoszDodZd.Rok.Rok));
					DataSource64tableDefKontMPK.AddQuery("MiesMin", this.tableDefKontMPKLink64.PrepareMies(tableRozKoszDodZd.Miesiac.Miesiac));
					DataSource64tableDefKontMPK.AddQuery("MiesMax", this.tableDefKontMPKLink64.PrepareMies(tableRozKoszDodZd.Miesiac.Miesiac));
					DataSource64tableDefKontMPK.AddQuery("KRSTMin", this.tableDefKontMPKLink64.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource64tableDefKontMPK.AddQuery("KRSTMax", this.tableDefKontMPKLink64.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource64tableDefKontMPK.AddQuery("NrInwMin", this.tableDefKontMPKLink64.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource64tableDefKontMPK.AddQuery("NrInwMax", this.tableDefKontMPKLink64.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource64tableDefKontMPK.AddQuery("NrKolMin", this.tableDefKontMPKLink64.PrepareNrKol(tableRozKoszDodZd.NrKol.Numer));
					DataSource64tableDefKontMPK.AddQuery("NrKolMax", this.tableDefKontMPKLink64.PrepareNrKol(tableRozKoszDodZd.NrKol.Numer));
					DataSource64tableDefKontMPK.ReinitSource();
				}
				if (this.DataSource64tableDefKontMPK != null)
				{
					if (DataSource64tableDefKontMPK.HasRow(0))
					{
						System.Data.DataRowView rows64 = DataSource64tableDefKontMPK.ReadRow(0);
						this.tableDefKontMPKLink64.ReadIdentity(rows64);
						this.tableDefKontMPKLink64.ReadRok(rows64);
						this.tableDefKontMPKLink64.ReadMies(rows64);
						this.tableDefKontMPKLink64.ReadKRST(rows64);
						this.tableDefKontMPKLink64.ReadNrInw(rows64);
						this.tableDefKontMPKLink64.ReadNrKol(rows64);
						this.tableDefKontMPKLink64.ReadUdzialProcent(rows64);
					}
					else
					{
						this.tableDefKontMPKLink64.ResetIdentity();
						tableDefKontMPKLink64.Rok.Rok = 0;
						tableDefKontMPKLink64.Mies.Miesiac = 0;
						tableDefKontMPKLink64.KRST.KRST = 0;
						tableDefKontMPKLink64.NrInw.S_Indeks = "";
						tableDefKontMPKLink64.NrKol.Numer = 0;
						tableDefKontMPKLink64.UdzialProcent = 0.000m;
					}
				}
			}
			// Handlers are attached again only at the end, after every buffer holds its new
			// values.
			RegisterUpdateHandlers();
			// Create mode always reports success.
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Drains the shared key buffer. Child tasks get the keys first; then each queued key
			// goes to the main program and through the close, cancel, exit, refresh and field-move
			// tests, and a handled key becomes null so the later tests skip it. Whatever is left
			// passes the global handler and, with sendKeyBack, is sent on. The method then calls
			// itself for the next key and returns false; only the next-field case can return true.
			bool rc;
			//
			// PL: Przekazanie zdarzenia do wykonania w procedurach
			// EN: Process event in routines
			//
			try
			{
				if (TaskDokumenty_1 != null)
				{
					TaskDokumenty_1.ProcessKeys(sendKeyBack);
				}
				if (TaskLink_Create_2 != null)
				{
					TaskLink_Create_2.ProcessKeys(sendKeyBack);
				}
				if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
				{
					ProgCzy_jest_kontoXTPKOpisKoncowe.ProcessKeys(sendKeyBack);
				}
				//
				// PL: Tylko jeżeli procedura ma aktywny interfejs użytkownika
				// EN: Only if routine have active UI
				//
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					// Keys are discarded, not kept, when this routine cannot take them.
					Keyboard.KeyClear();
					return false;
				}
				//
				// PL: Niedostępne komponenty wysyłają wszystkie zdarzenia - należy je ignorować
				// EN: Disabled components are sending all events - we have to ignore them
				//
				executionControl.DisableKeys = true;
				//
				// PL: Pobierz znak z bufora klawiszy
				// EN: Get keys from key buffer
				//
				string keyCode = Keyboard.PeekKeyBuffer();
				// An empty buffer ends the recursion.
				if (string.IsNullOrEmpty(keyCode))
				{
					return false;
				}
				// PL: Pobierz znak z bufora klawiszy, potem będziemy go usuwać
				// EN: Get keys from key buffer, next we will use it
				keyCode = Keyboard.PoolKeyBuffer();
				//
				// PL: Wyślij to zdarzenie do procedury nadrzędnej
				// EN: Send event to parent program
				//
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyCode, this) != false)
				{
					// A key the main program handled is not examined further here.
					keyCode = null;
				}
				//
				// PL: !Cclose
				// EN: !Cclose
				//
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventClose))
				{
					// Terminate is reached through the close key as well as through the end of the
					// loop. Its guard makes repeated calls return at once.
					Terminate();
					keyCode = null;
				}
				//
				// PL: !Cancel
				// EN: !Cancel
				//
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventCancel))
				{
					// Cancel rebuilds every query and reloads row 0. When that row is gone, the
					// form terminates.
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					keyCode = null;
				}
				//
				// PL: !Exit
				// EN: !Exit
				//
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventExit))
				{
					Terminate();
					keyCode = null;
				}
				//
				// PL: !Zdarzenie nakazujące odświeżanie zapytań
				// EN: !Zdarzenie nakazujące odświeżanie zapytań
				//
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventViewRefresh))
				{
					// Refresh performs the same reload as cancel.
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					keyCode = null;
				}
				//
				// PL: !Previous field
				// EN: !Previous field
				//
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventPreviousField))
				{
					// If the active control does not take the key itself, a Shift+Tab is sent to
					// move focus back.
					if (Keyboard.AcceptsKey(keyCode, ActiveControl) == false)
					{
						Keyboard.SendShiftTabKey();
					}
					keyCode = null;
				}
				//
				// PL: !Next field
				// EN: !Next field
				//
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventNextField))
				{
					if (Keyboard.AcceptsKey(keyCode, ActiveControl) == false)
					{
						// Moves focus forward with wrapping. When keys are not being sent back, a
						// successful move is reported as handled, which lets ProcessCmdKey swallow
						// the key.
						if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
						{
							return true;
						}
					}
					keyCode = null;
				}
				// PL: Czy to jakis glonbalny komunikat
				// EN: Is it some global event
				keyCode = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(keyCode);
				// PL: Testowanie i przesyłanie klawiszy do spodgnego formularza
				// EN: Testint and sending keys for child form
				if (sendKeyBack && ! (keyCode == null))
				{
					// Unhandled keys are re-sent only when the caller asked for it. ProcessCmdKey
					// passes false.
					Keyboard.SendKeys(keyCode);
				}
			}
			finally
			{
				// DisableKeys is cleared even when a step above throws or returns early.
				executionControl.DisableKeys = false;
			}
			// The recursive call handles the next queued key. Its result is discarded, so this
			// call reports false.
			ProcessKeys(sendKeyBack);
			return false;
		}
		private void InitializeForm()
		{
			// Per-row driver. It pushes this form's control onto FormStack, opens the queries and
			// loops until RowLoadData fails. For each row it runs the NrInw group end and start,
			// resets dirty flags, runs the row steps, memorizes the record and writes according to
			// the mode. After the loop it ends the last group, terminates and closes.
			FormStack.Stack.Add(this.executionControl);
			InitDatabase();
			// No upper bound is set; the loop ends only when RowLoadData returns false.
			for (int row = 0;; row++)
			{
				if (RowLoadData(row) == false)
				{
					break;
				}
				// The group-end handler runs between UndoRecordData and RedoRecordData, and the
				// group-start handler runs after RedoRecordData.
				reflect.UndoRecordData();
				// Row 0 has no previous group to close.
				if (row != 0)
				{
					if (this.tableRozKoszDodZd.NrInw.isDirty_S_Indeks)
					{
						ChangeFinalize_field_NrInwSUFIX();
					}
				}
				reflect.RedoRecordData();
				// Row 0 always starts a group; later rows start one only if loading changed NrInw.
				// For NrInw values A, A, B, groups start at rows 0 and 2.
				if (row == 0 || this.tableRozKoszDodZd.NrInw.isDirty_S_Indeks)
				{
					ChangeInitialize_field_NrInwPREFIX();
				}
				// Flags are cleared after the group test, so RowInitialize's own assignments start
				// from a clean state.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				reflect.MemorizeRecordData();
				// Create mode inserts the main row, update mode updates it and delete mode deletes
				// it. The five lookup buffers are sent Update in all three modes.
				if (executionControl.IsCreateMode)
				{
					tableRozKoszDodZd.Insert();
					this.tableAMParAmorLink0.Update();
					this.tableAMNKaSTraLink29.Update();
					this.tableStAmorLink47.Update();
					this.tableStAmorLink53.Update();
					this.tableDefKontMPKLink64.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableRozKoszDodZd.Update();
					this.tableAMParAmorLink0.Update();
					this.tableAMNKaSTraLink29.Update();
					this.tableStAmorLink47.Update();
					this.tableStAmorLink53.Update();
					this.tableDefKontMPKLink64.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableRozKoszDodZd.Delete();
					this.tableAMParAmorLink0.Update();
					this.tableAMNKaSTraLink29.Update();
					this.tableStAmorLink47.Update();
					this.tableStAmorLink53.Update();
					this.tableDefKontMPKLink64.Update();
				}
				// Lets the UI process pending events between rows.
				executionControl.ApplicationEvents();
			}
			// The last group is closed only when at least one row was loaded.
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_NrInwSUFIX();
			}
			// Terminate finalizes the row, runs TaskFinalize and closes. The Close below applies
			// only if the form is still visible.
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}
		private void Rozdzielnik_DOD_Shown(object sender, EventArgs e)
		{
		}
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Tab flow callback. Reaching recordFinalizeControl (tab index 79) makes it call
			// itself with index 0, which matches nothing and returns, and then moves focus forward
			// from the form, wrapping to the first stop. It always returns true.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		private void Rozdzielnik_DOD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		public virtual void BindControls(object sender, EventArgs e)
		{
			// Event-handler form of BindControls, used by every subscription in
			// RegisterUpdateHandlers.
			BindControls();
		}
		private void BindControls()
		{
			// Pushes KRST and NrInw from the main buffer into the editors. It does nothing before
			// Run creates the ExecutionControl, or while RowLoadData has binding switched off.
			if (executionControl == null)
			{
				return;
			}
			if (executionControl.BindControls == false)
			{
				return;
			}
			// ControlBox is turned off on every refresh.
			ControlBox = false;
			// Both editors are read-only in select mode.
			EdittableRozKoszDodZd_KRST_KRST.ReadOnly = this.executionControl.IsSelectMode;
			decimal ctrlValue1 = tableRozKoszDodZd.KRST.KRST;
			EdittableRozKoszDodZd_KRST_KRST.SetValueIfDifferent(ctrlValue1);
			EdittableRozKoszDodZd_NrInw_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
			string ctrlText2 = tableRozKoszDodZd.NrInw.S_Indeks;
			EdittableRozKoszDodZd_NrInw_S_Indeks.SetTextIfDifferent(ctrlText2);
			Runtime.UpdateActiveControl(this);
		}
		private void EdittableRozKoszDodZd_KRST_KRST_Enter(object sender, EventArgs e)
		{
			// Records the focused control. The status message is cleared only when focus moved to
			// a different control.
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableRozKoszDodZd_KRST_KRST_Validated(object sender, EventArgs e)
		{
			// Writes back only a user edit on an enabled, editable editor while binding is on, so
			// values set by BindControls are not echoed into the buffer.
			if ((executionControl.BindControls && EdittableRozKoszDodZd_KRST_KRST.Enabled && EdittableRozKoszDodZd_KRST_KRST.ReadOnly == false && EdittableRozKoszDodZd_KRST_KRST.IsUserModified))
			{
				// The cast drops any fraction, and the editor range of 0 to 999 fits an int.
				// Assigning KRST raises its update event, which re-reads links 29, 47, 53 and 64.
				tableRozKoszDodZd.KRST.KRST = (int)EdittableRozKoszDodZd_KRST_KRST.Value;
			}
			// Focus bookkeeping is updated before the flow step runs.
			executionControl.PreviousControl = EdittableRozKoszDodZd_KRST_KRST;
			executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
		}
		private void EdittableRozKoszDodZd_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableRozKoszDodZd_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if ((executionControl.BindControls && EdittableRozKoszDodZd_NrInw_S_Indeks.Enabled && EdittableRozKoszDodZd_NrInw_S_Indeks.ReadOnly == false && EdittableRozKoszDodZd_NrInw_S_Indeks.IsUserModified))
			{
				// Assigning NrInw re-reads links 29 and 64 through Update_NrInwTableRozKoszDodZd.
				tableRozKoszDodZd.NrInw.S_Indeks = EdittableRozKoszDodZd_NrInw_S_Indeks.Text;
			}
			executionControl.PreviousControl = EdittableRozKoszDodZd_NrInw_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
		}
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			//
			// PL: Sterowanie rozpoczęciem edycji pojedyńczego rekordu GUI
			// EN: Single record GUI starting control
			//
			if (executionControl.PreviousControl != sender)
			{
				// The flow step runs only the first time focus leaves this park, not on repeated
				// validations while it is still the previous control.
				executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
				executionControl.CurrentControl = ActiveControl;
				this.executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
			//
			// PL: Sterowanie zakończeniem edycji GUI pojedyńczego rekordu
			// EN: Single record GUI ending control
			//
		}
		//
		// PL: Przekieruj znaki kontrolne, żeby procedura potomna mogła je otrzymać
		// EN: Forward keys in GUI mode (for windows controls)
		//
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			//
			// PL: Ignoruj ostatni wciśnięty znak na klawiaturze
			// EN: Ignore last key press
			//
			if (Keyboard.IgnoreNextKey(keyData))
			{
				// A key marked to be ignored goes straight to the base handling.
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// The key has just been queued, and ProcessKeys drains it. A true result, which only a
			// successful next-field move produces, marks the key as handled.
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		//
		// PL: Wyczyszczenie pamięci
		// EN: Clean up any resources being used.
		//
		protected override void Dispose(bool disposing)
		{
			// Only the components container is disposed here; base.Dispose handles the form and
			// its controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//
		// PL: Metoda wymagana do obsługi projektanta - nie należy modyfikować
		// PL: jej zawartości w edytorze kodu.
		// EN: Inicjalizacja komponentów programu Rozdzielnik_DOD
		//
		private void InitializeComponent()
		{
			this.EdittableRozKoszDodZd_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EdittableRozKoszDodZd_KRST_KRST
			// 
			this.EdittableRozKoszDodZd_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableRozKoszDodZd_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KRST_KRST.Location = new System.Drawing.Point(12, 15);
			this.EdittableRozKoszDodZd_KRST_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			this.EdittableRozKoszDodZd_KRST_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableRozKoszDodZd_KRST_KRST.Name = "EdittableRozKoszDodZd_KRST_KRST";
			this.EdittableRozKoszDodZd_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableRozKoszDodZd_KRST_KRST.TabIndex = 9;
			this.EdittableRozKoszDodZd_KRST_KRST.TabStop = true;
			this.EdittableRozKoszDodZd_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KRST_KRST.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KRST_KRST_Enter);
			this.EdittableRozKoszDodZd_KRST_KRST.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KRST_KRST_Validated);
			// 
			// EdittableRozKoszDodZd_NrInw_S_Indeks
			// 
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Location = new System.Drawing.Point(48, 15);
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Name = "EdittableRozKoszDodZd_NrInw_S_Indeks";
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.TabIndex = 10;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.TabStop = true;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_NrInw_S_Indeks_Enter);
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_NrInw_S_Indeks_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 79;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Rozdzielnik_DOD
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(146, 42);
			this.Controls.Add(this.EdittableRozKoszDodZd_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableRozKoszDodZd_KRST_KRST);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(290, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Rozdzielnik_DOD";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Proszę czekać";
			this.Click += new System.EventHandler(this.Rozdzielnik_DOD_Click);
			this.Shown += new System.EventHandler(this.Rozdzielnik_DOD_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
