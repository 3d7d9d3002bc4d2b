/*
 * Walks every row of the AMRozKosz source selected by the year, SyZak, SyStan and KRST ranges held
 * on parent.parent, loading each row into tableAMRozKosz and into three keyed lookups: link 21 is
 * the same asset at the selection's end month, link 31 is AMNKaSTra data for the row's own month,
 * and link 45 is the asset's ROB_Opcje entry. RowInitialize computes two amounts and applies the
 * month-range and option filters. For accepted rows it runs Link_Write_ROB and copies the returned
 * PAR_Konto into MPKSKUP or MPKNSKUP. Run shows the form modally; InitializeForm then loops
 * RowLoadData, RowInitialize, RowContent and RowFinalize until no row is left, and finally calls
 * Terminate, which runs TaskFinalize once. Field changes raise update events that either rebind
 * the six editors or reload the lookups whose keys changed, and DataInitialize detaches these
 * handlers while it reads a row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{
	using KMPRuntime.UI;
	
	/// <summary>
	/// The current row of the main source lives in tableAMRozKosz and the lookup results live in
	/// the three Link fields. These objects are created once with the form and refilled for each
	/// row, so event subscriptions made on them stay valid across rows.
	/// </summary>
	public class Buduj_ROB : System.Windows.Forms.Form
	{    
	    /// <summary>
	    /// Run creates this before it attaches any handler. Most methods use it without a null
	    /// check, so they assume Run has already started.
	    /// </summary>
	    public KMPRuntime.Flow.ExecutionControl executionControl;
	    /// <summary>
	    /// Field registry built in RegisterFields; it maps external names such as "v-jest" to
	    /// getter, setter, raw-setter and dirty-flag delegates.
	    /// </summary>
	    public KMPRuntime.Lang.FieldStack reflect;
	    /// <summary>
	    /// Buffer for the current row of the main source. DataInitialize fills it and the editors
	    /// write back into it. Its Rok, Miesiac, KRST, NrInw and NrKol values key the three
	    /// lookups.
	    /// </summary>
	    public RalsaDex.TableAMRozKosz tableAMRozKosz = new RalsaDex.TableAMRozKosz();
        
			/// <summary>
			/// Format handed to Language.Str and Language.ValBool when v_jest is converted to or
			/// from text.
			/// </summary>
			private const string format_v_jest = "X";
	        
			/// <summary>
			/// Backing value for v_jest; the raw setter registered in RegisterFields writes here
			/// directly, without setting the dirty flag or raising the event.
			/// </summary>
			public bool field_v_jest;
	    /// <summary>
	    /// Set by the v_jest setter on a real change and cleared by ResetDirty after every row
	    /// load.
	    /// </summary>
	    public bool isDirty_v_jest;
	    
	    /// <summary>
	    /// Raised by the v_jest setter only when the value changes; RegisterUpdateHandlers
	    /// subscribes BindControls to it.
	    /// </summary>
	    public event System.EventHandler eventUpdate_v_jest;
	    
				public virtual string Formatv_jest
			{
				get
				{
					return format_v_jest;
				}
			}
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	        public virtual bool v_jest
			{
				get
				{
					return field_v_jest;
				}
				set
				{
					// The comparison comes first, so assigning the same value again (as the lookup
					// loaders do on consecutive rows) neither marks the field dirty nor rebinds
					// the editors.
					if(field_v_jest != value)
					{
						field_v_jest = value;
						isDirty_v_jest = true;
						if(eventUpdate_v_jest != null) eventUpdate_v_jest(this, null);
	                }
				}
			}
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	        public virtual string v_jest_String
			{
				get
				{
					return KMPRuntime.Lang.Language.Str(v_jest, format_v_jest);
				}
				set
				{
					// Parsing goes through the v_jest property, so a text assignment also marks
					// the field dirty and raises eventUpdate_v_jest when the value changes.
					v_jest = KMPRuntime.Lang.Language.ValBool(value, format_v_jest);
				}
			}
		
			/// <summary>
			/// Read-only access to the amount object filled in RowInitialize. The object itself is
			/// never replaced, so the S_Kwota subscription made through this property in
			/// RegisterUpdateHandlers stays attached.
			/// </summary>
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	        public virtual RalsaDex.DataS_Kwota v_AmPod
			{
				get
				{
					return data_v_AmPod;
				}
			}
			private RalsaDex.DataS_Kwota data_v_AmPod = new RalsaDex.DataS_Kwota();
		
			/// <summary>
			/// Same as v_AmPod for the second amount, which is filled from AmNKUP, from FKAmNKUP or
			/// from their difference.
			/// </summary>
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	        public virtual RalsaDex.DataS_Kwota v_AmNKUP
			{
				get
				{
					return data_v_AmNKUP;
				}
			}
			private RalsaDex.DataS_Kwota data_v_AmNKUP = new RalsaDex.DataS_Kwota();
		
	        /// <summary>
	        /// Lookup buffer for link 21: the AMRozKosz row with the current row's KRST, NrInw and
	        /// NrKol at the selection's end year and month (P_Rok_do, P_Mc_do). Its AmPod and AmBil
	        /// decide v_dodac.
	        /// </summary>
	        public RalsaDex.TableAMRozKosz tableAMRozKoszLink21 = new RalsaDex.TableAMRozKosz();

	        /// <summary>
	        /// Lookup buffer for link 31: AMNKaSTra data for the current row's own year, month,
	        /// KRST and NrInw. Its WskWNP and SyRoMaj values drive two of the filters in
	        /// RowInitialize.
	        /// </summary>
	        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink31 = new RalsaDex.TableAMNKaSTra();

			/// <summary>
			/// Format for text conversion of v_jest_w_opcji.
			/// </summary>
			private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
	        
			/// <summary>
			/// Backing value for v_jest_w_opcji, which records whether link 45 found a row; the raw
			/// setter in RegisterFields writes it without the event.
			/// </summary>
			public bool field_v_jest_w_opcji;
	    public bool isDirty_v_jest_w_opcji;
	    
	    public event System.EventHandler eventUpdate_v_jest_w_opcji;
	    
				public virtual string Formatv_jest_w_opcji
			{
				get
				{
					return format_v_jest_w_opcji;
				}
			}
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	        public virtual bool v_jest_w_opcji
			{
				get
				{
					return field_v_jest_w_opcji;
				}
				set
				{
					// Same change-only rule as v_jest: the link 45 loader assigns it on every row,
					// but only a flip sets the dirty flag and triggers a rebind.
					if(field_v_jest_w_opcji != value)
					{
						field_v_jest_w_opcji = value;
						isDirty_v_jest_w_opcji = true;
						if(eventUpdate_v_jest_w_opcji != null) eventUpdate_v_jest_w_opcji(this, null);
	                }
				}
			}
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	        public virtual string v_jest_w_opcji_String
			{
				get
				{
					return KMPRuntime.Lang.Language.Str(v_jest_w_opcji, format_v_jest_w_opcji);
				}
				set
				{
					v_jest_w_opcji = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_w_opcji);
				}
			}
		
	        /// <summary>
	        /// Lookup buffer for link 45, matched on KRST and NrInw only. Whether a matching row
	        /// exists sets v_jest_w_opcji.
	        /// </summary>
	        public RalsaDex.TableROB_Opcje tableROB_OpcjeLink45 = new RalsaDex.TableROB_Opcje();

			/// <summary>
			/// Format for text conversion of v_dodac.
			/// </summary>
			private const string format_v_dodac = "XXXXX";
	        
			/// <summary>
			/// Backing value for v_dodac, the accept decision computed in RowInitialize.
			/// </summary>
			public bool field_v_dodac;
	    public bool isDirty_v_dodac;
	    
	    public event System.EventHandler eventUpdate_v_dodac;
	    
				public virtual string Formatv_dodac
			{
				get
				{
					return format_v_dodac;
				}
			}
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	        public virtual bool v_dodac
			{
				get
				{
					return field_v_dodac;
				}
				set
				{
					// v_dodac keeps its last value between rows. RowInitialize assigns it only
					// when the row passes every filter, and reads it only inside that same block.
					if(field_v_dodac != value)
					{
						field_v_dodac = value;
						isDirty_v_dodac = true;
						if(eventUpdate_v_dodac != null) eventUpdate_v_dodac(this, null);
	                }
				}
			}
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	        public virtual string v_dodac_String
			{
				get
				{
					return KMPRuntime.Lang.Language.Str(v_dodac, format_v_dodac);
				}
				set
				{
					v_dodac = KMPRuntime.Lang.Language.ValBool(value, format_v_dodac);
				}
			}
		
	    
	    /// <summary>
	    /// Caller form. Its own parent holds the selection parameters (year, month, KRST, SyZak and
	    /// SyStan ranges, option flags, output file) that this form reads through parent.parent.
	    /// </summary>
	    [KMPRuntime.Attribute.ParentProgram(false, true)]
	    
			public Selekcja parent;
		
	    /// <summary>
	    /// Leaves parent null. InitDatabaseNames, InitDatabase, the link loaders and RowInitialize
	    /// all read parent.parent, so that code needs the constructor below.
	    /// </summary>
	    public Buduj_ROB()
		{
			InitializeComponent();
			RegisterFields();
		}
	    
	    /// <summary>
	    /// Builds the designer controls first, then the field registry. parent must be set before
	    /// Run, because InitDatabaseNames and InitDatabase read parent.parent.
	    /// </summary>
	    public Buduj_ROB(Selekcja parentControl)
		{
			InitializeComponent();
			
			parent = parentControl;
			
			RegisterFields();
		}
	    
	        /// <summary>
	        /// Year change on the current row: only link 31 is keyed on the row's own year, so only
	        /// it is reloaded. Link 21 uses the selection's end year instead.
	        /// </summary>
	        private void Update_RokTableAMRozKosz(object sender, System.EventArgs e)
		{
			LoadTableRow31tableAMNKaSTra();
	        BindControls();
		}
	        /// <summary>
	        /// Month change: as with the year, only link 31 depends on it.
	        /// </summary>
	        private void Update_MiesiacTableAMRozKosz(object sender, System.EventArgs e)
		{
			LoadTableRow31tableAMNKaSTra();
	        BindControls();
		}
	        /// <summary>
	        /// KRST is part of the key of all three lookups, so all of them are reloaded before
	        /// rebinding.
	        /// </summary>
	        private void Update_KRSTTableAMRozKosz(object sender, System.EventArgs e)
		{
			LoadTableRow21tableAMRozKosz();
	        LoadTableRow31tableAMNKaSTra();
	        LoadTableRow45tableROB_Opcje();
	        BindControls();
		}
	        /// <summary>
	        /// NrInw is also part of the key of all three lookups.
	        /// </summary>
	        private void Update_NrInwTableAMRozKosz(object sender, System.EventArgs e)
		{
			LoadTableRow21tableAMRozKosz();
	        LoadTableRow31tableAMNKaSTra();
	        LoadTableRow45tableROB_Opcje();
	        BindControls();
		}
	        /// <summary>
	        /// NrKol appears only in link 21's key.
	        /// </summary>
	        private void Update_NrKolTableAMRozKosz(object sender, System.EventArgs e)
		{
			LoadTableRow21tableAMRozKosz();
	        BindControls();
		}
	        /// <summary>
	        /// Reloads link 31 from the current tableAMRozKosz values. Min and Max receive the same
	        /// value and the filter set in InitDatabase tests equality, so this is an exact-match
	        /// lookup of which only row 0 is read. On a miss every field is set to zero, empty or
	        /// false; a false WskWNP then lets the row pass the ST/WNP test only through P_ST.
	        /// </summary>
	        private void LoadTableRow31tableAMNKaSTra()
		{
			// Link 31
			if(DataSource31tableAMNKaSTra != null)
            {
                DataSource31tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink31.PrepareRok((decimal) tableAMRozKosz.Rok.Rok));
                DataSource31tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink31.PrepareRok((decimal) tableAMRozKosz.Rok.Rok));
                DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink31.PrepareMiesiac((decimal) tableAMRozKosz.Miesiac.Miesiac));
                DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink31.PrepareMiesiac((decimal) tableAMRozKosz.Miesiac.Miesiac));
                DataSource31tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink31.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
                DataSource31tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink31.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
                DataSource31tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
                DataSource31tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));

                // ReinitSource reruns the query with the parameters just added, so the HasRow
                // check below sees the new result.
                DataSource31tableAMNKaSTra.ReinitSource();
            }
            // When this source is missing, the buffer keeps whatever the previous row left in it.
            if(DataSource31tableAMNKaSTra != null)
			{
				if(DataSource31tableAMNKaSTra.HasRow(0))
				{
					DataRowView row = DataSource31tableAMNKaSTra.ReadRow(0);

					tableAMNKaSTraLink31.ReadIdentity(row);

					tableAMNKaSTraLink31.ReadRok(row);
					tableAMNKaSTraLink31.ReadMiesiac(row);
					tableAMNKaSTraLink31.ReadKRST(row);
					tableAMNKaSTraLink31.ReadNrInw(row);
					tableAMNKaSTraLink31.ReadWskWNP(row);
					tableAMNKaSTraLink31.ReadSyRoMaj(row);
					tableAMNKaSTraLink31.ReadMetodaPod(row);
				}
				else
				{
					tableAMNKaSTraLink31.ResetIdentity();

					tableAMNKaSTraLink31.Rok = 0;
					tableAMNKaSTraLink31.Miesiac = 0;
					tableAMNKaSTraLink31.KRST = 0;
					tableAMNKaSTraLink31.NrInw = "";
					tableAMNKaSTraLink31.WskWNP = false;
					tableAMNKaSTraLink31.SyRoMaj = "";
					tableAMNKaSTraLink31.MetodaPod = "";
				}
			}
		}
	        /// <summary>
	        /// Reloads link 21: the same asset (KRST, NrInw, NrKol) at the selection's end year and
	        /// month. A hit sets v_jest to true. A miss zeroes AmBil and AmPod and sets v_jest to
	        /// false, so RowInitialize then compares two equal zero amounts and the row is accepted
	        /// only under v_PodBil_u_m.
	        /// </summary>
	        private void LoadTableRow21tableAMRozKosz()
		{
			// Link 21
			if(DataSource21tableAMRozKosz != null)
            {
                // The end year and end month of the selection are used for both bounds, not the
                // current row's own period.
                DataSource21tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink21.PrepareRok((decimal) parent.parent.P_Rok_do.Rok));
                DataSource21tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink21.PrepareRok((decimal) parent.parent.P_Rok_do.Rok));
                DataSource21tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink21.PrepareMiesiac((decimal) parent.parent.P_Mc_do.Miesiac));
                DataSource21tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink21.PrepareMiesiac((decimal) parent.parent.P_Mc_do.Miesiac));
                DataSource21tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink21.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
                DataSource21tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink21.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
                DataSource21tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
                DataSource21tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
                DataSource21tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink21.PrepareNrKol((decimal) tableAMRozKosz.NrKol.Numer));
                DataSource21tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink21.PrepareNrKol((decimal) tableAMRozKosz.NrKol.Numer));

                DataSource21tableAMRozKosz.ReinitSource();
            }
            if(DataSource21tableAMRozKosz != null)
			{
				if(DataSource21tableAMRozKosz.HasRow(0))
				{
					DataRowView row = DataSource21tableAMRozKosz.ReadRow(0);

					tableAMRozKoszLink21.ReadIdentity(row);

					tableAMRozKoszLink21.ReadRok(row);
					tableAMRozKoszLink21.ReadMiesiac(row);
					tableAMRozKoszLink21.ReadKRST(row);
					tableAMRozKoszLink21.ReadNrInw(row);
					tableAMRozKoszLink21.ReadNrKol(row);
					tableAMRozKoszLink21.ReadAmBil(row);
					tableAMRozKoszLink21.ReadAmPod(row);
					v_jest = true;
				}
				else
				{
					tableAMRozKoszLink21.ResetIdentity();

					tableAMRozKoszLink21.Rok.Rok = 0;
					tableAMRozKoszLink21.Miesiac.Miesiac = 0;
					tableAMRozKoszLink21.KRST.KRST = 0;
					tableAMRozKoszLink21.NrInw.S_Indeks = "";
					tableAMRozKoszLink21.NrKol.Numer = 0;
					tableAMRozKoszLink21.AmBil.S_Kwota = 0;
					tableAMRozKoszLink21.AmPod.S_Kwota = 0;
					v_jest = false;
				}
			}
		}
	        /// <summary>
	        /// Reloads link 45 by KRST and NrInw. v_jest_w_opcji records whether the asset has an
	        /// entry there; RowInitialize requires one only when parent.parent.v_Czy_Opcja is set.
	        /// </summary>
	        private void LoadTableRow45tableROB_Opcje()
		{
			// Link 45
			if(DataSource45tableROB_Opcje != null)
            {
                DataSource45tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink45.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
                DataSource45tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink45.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
                DataSource45tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
                DataSource45tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));

                DataSource45tableROB_Opcje.ReinitSource();
            }
            if(DataSource45tableROB_Opcje != null)
			{
				if(DataSource45tableROB_Opcje.HasRow(0))
				{
					DataRowView row = DataSource45tableROB_Opcje.ReadRow(0);

					tableROB_OpcjeLink45.ReadIdentity(row);

					tableROB_OpcjeLink45.ReadKRST(row);
					tableROB_OpcjeLink45.ReadNrInw(row);
					v_jest_w_opcji = true;
				}
				else
				{
					tableROB_OpcjeLink45.ResetIdentity();

					tableROB_OpcjeLink45.KRST.KRST = 0;
					tableROB_OpcjeLink45.NrInw.S_Indeks = "";
					v_jest_w_opcji = false;
				}
			}
		}
	    
	    /// <summary>
	    /// Attaches the change reactions. The five key fields of the current row reload lookups
	    /// through the Update_ methods, and every other listed field only rebinds the editors.
	    /// DataInitialize detaches and reattaches this set on every row, so any subscription added
	    /// here must also be removed in UnregisterUpdateHandlers; otherwise one more copy is
	    /// attached per row and the handler runs several times per change.
	    /// </summary>
	    private void RegisterUpdateHandlers()
		{
			tableAMRozKosz.Rok.eventUpdate_Rok += Update_RokTableAMRozKosz;
	            tableAMRozKosz.Miesiac.eventUpdate_Miesiac += Update_MiesiacTableAMRozKosz;
	            tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
	            tableAMRozKosz.SyStan.eventUpdate_Konto_anal_ += BindControls;
	            // A KRST change cascades: the handler reloads links 21, 31 and 45, and the field
	            // events of those buffers then call BindControls again.
	            tableAMRozKosz.KRST.eventUpdate_KRST += Update_KRSTTableAMRozKosz;
	            tableAMRozKosz.NrInw.eventUpdate_S_Indeks += Update_NrInwTableAMRozKosz;
	            tableAMRozKosz.eventUpdate_MPKSKUP += BindControls;
	            tableAMRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ += BindControls;
	            tableAMRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += BindControls;
	            tableAMRozKosz.eventUpdate_MPKNSKUP += BindControls;
	            tableAMRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ += BindControls;
	            tableAMRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += BindControls;
	            tableAMRozKosz.AmBil.eventUpdate_S_Kwota += BindControls;
	            tableAMRozKosz.AmPod.eventUpdate_S_Kwota += BindControls;
	            tableAMRozKosz.AmNKUP.eventUpdate_S_Kwota += BindControls;
	            tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota += BindControls;
	            tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota += BindControls;
	            tableAMRozKosz.NrKol.eventUpdate_Numer += Update_NrKolTableAMRozKosz;
	            tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota += BindControls;
	            // The form's own flags are included, so when a lookup flips v_jest, v_jest_w_opcji
	            // or v_dodac the editors are refreshed.
	            eventUpdate_v_jest += BindControls;
	            tableAMRozKoszLink21.Rok.eventUpdate_Rok += BindControls;
	            tableAMRozKoszLink21.Miesiac.eventUpdate_Miesiac += BindControls;
	            tableAMRozKoszLink21.KRST.eventUpdate_KRST += BindControls;
	            tableAMRozKoszLink21.NrInw.eventUpdate_S_Indeks += BindControls;
	            tableAMRozKoszLink21.NrKol.eventUpdate_Numer += BindControls;
	            tableAMRozKoszLink21.AmBil.eventUpdate_S_Kwota += BindControls;
	            tableAMRozKoszLink21.AmPod.eventUpdate_S_Kwota += BindControls;
	            tableAMNKaSTraLink31.eventUpdate_Rok += BindControls;
	            tableAMNKaSTraLink31.eventUpdate_Miesiac += BindControls;
	            tableAMNKaSTraLink31.eventUpdate_KRST += BindControls;
	            tableAMNKaSTraLink31.eventUpdate_NrInw += BindControls;
	            tableAMNKaSTraLink31.eventUpdate_WskWNP += BindControls;
	            tableAMNKaSTraLink31.eventUpdate_SyRoMaj += BindControls;
	            tableAMNKaSTraLink31.eventUpdate_MetodaPod += BindControls;
	            v_AmPod.eventUpdate_S_Kwota += BindControls;
	            v_AmNKUP.eventUpdate_S_Kwota += BindControls;
	            eventUpdate_v_jest_w_opcji += BindControls;
	            tableROB_OpcjeLink45.KRST.eventUpdate_KRST += BindControls;
	            tableROB_OpcjeLink45.NrInw.eventUpdate_S_Indeks += BindControls;
	            eventUpdate_v_dodac += BindControls;
	        }
	    /// <summary>
	    /// Must mirror RegisterUpdateHandlers entry for entry, with the same handler for each
	    /// event, so that a detach/reattach cycle leaves exactly one subscription per event.
	    /// </summary>
	    private void UnregisterUpdateHandlers()
		{
			tableAMRozKosz.Rok.eventUpdate_Rok -= Update_RokTableAMRozKosz;
	            tableAMRozKosz.Miesiac.eventUpdate_Miesiac -= Update_MiesiacTableAMRozKosz;
	            tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
	            tableAMRozKosz.SyStan.eventUpdate_Konto_anal_ -= BindControls;
	            tableAMRozKosz.KRST.eventUpdate_KRST -= Update_KRSTTableAMRozKosz;
	            tableAMRozKosz.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableAMRozKosz;
	            tableAMRozKosz.eventUpdate_MPKSKUP -= BindControls;
	            tableAMRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ -= BindControls;
	            tableAMRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;
	            tableAMRozKosz.eventUpdate_MPKNSKUP -= BindControls;
	            tableAMRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ -= BindControls;
	            tableAMRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;
	            tableAMRozKosz.AmBil.eventUpdate_S_Kwota -= BindControls;
	            tableAMRozKosz.AmPod.eventUpdate_S_Kwota -= BindControls;
	            tableAMRozKosz.AmNKUP.eventUpdate_S_Kwota -= BindControls;
	            tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota -= BindControls;
	            tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota -= BindControls;
	            tableAMRozKosz.NrKol.eventUpdate_Numer -= Update_NrKolTableAMRozKosz;
	            tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota -= BindControls;
	            eventUpdate_v_jest -= BindControls;
	            tableAMRozKoszLink21.Rok.eventUpdate_Rok -= BindControls;
	            tableAMRozKoszLink21.Miesiac.eventUpdate_Miesiac -= BindControls;
	            tableAMRozKoszLink21.KRST.eventUpdate_KRST -= BindControls;
	            tableAMRozKoszLink21.NrInw.eventUpdate_S_Indeks -= BindControls;
	            tableAMRozKoszLink21.NrKol.eventUpdate_Numer -= BindControls;
	            tableAMRozKoszLink21.AmBil.eventUpdate_S_Kwota -= BindControls;
	            tableAMRozKoszLink21.AmPod.eventUpdate_S_Kwota -= BindControls;
	            tableAMNKaSTraLink31.eventUpdate_Rok -= BindControls;
	            tableAMNKaSTraLink31.eventUpdate_Miesiac -= BindControls;
	            tableAMNKaSTraLink31.eventUpdate_KRST -= BindControls;
	            tableAMNKaSTraLink31.eventUpdate_NrInw -= BindControls;
	            tableAMNKaSTraLink31.eventUpdate_WskWNP -= BindControls;
	            tableAMNKaSTraLink31.eventUpdate_SyRoMaj -= BindControls;
	            tableAMNKaSTraLink31.eventUpdate_MetodaPod -= BindControls;
	            v_AmPod.eventUpdate_S_Kwota -= BindControls;
	            v_AmNKUP.eventUpdate_S_Kwota -= BindControls;
	            eventUpdate_v_jest_w_opcji -= BindControls;
	            tableROB_OpcjeLink45.KRST.eventUpdate_KRST -= BindControls;
	            tableROB_OpcjeLink45.NrInw.eventUpdate_S_Indeks -= BindControls;
	            eventUpdate_v_dodac -= BindControls;
	        }
	    
	    /// <summary>
	    /// Creates the FieldStack and registers every field of the current row, the three lookup
	    /// buffers, the two amount objects and the three flags under the names the runtime uses to
	    /// reach them.
	    /// </summary>
	    private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this);
			
			tableAMRozKosz.RegisterRok(reflect);
	        tableAMRozKosz.RegisterMiesiac(reflect);
	        tableAMRozKosz.RegisterSyZak(reflect);
	        tableAMRozKosz.RegisterSyStan(reflect);
	        tableAMRozKosz.RegisterKRST(reflect);
	        tableAMRozKosz.RegisterNrInw(reflect);
	        tableAMRozKosz.RegisterMPKSKUP(reflect);
	        tableAMRozKosz.RegisterGrZdSKUP(reflect);
	        tableAMRozKosz.RegisterSyZdarzSKUP(reflect);
	        tableAMRozKosz.RegisterMPKNSKUP(reflect);
	        tableAMRozKosz.RegisterGrZdNSKUP(reflect);
	        tableAMRozKosz.RegisterSyZdarzNSKUP(reflect);
	        tableAMRozKosz.RegisterAmBil(reflect);
	        tableAMRozKosz.RegisterAmPod(reflect);
	        tableAMRozKosz.RegisterAmNKUP(reflect);
	        tableAMRozKosz.RegisterFKAmPod(reflect);
	        tableAMRozKosz.RegisterFKAmNKUP(reflect);
	        tableAMRozKosz.RegisterNrKol(reflect);
	        tableAMRozKosz.RegisterKOPFKAmPod(reflect);
	        
			// Each manual entry supplies four delegates: a getter; a setter that goes through the
			// property (dirty flag and event); a raw setter that writes the backing field without
			// either; and a dirty-flag reader. Values arrive as object and are cast back with
			// (bool).
			reflect.Register
			(
				"v-jest", null, typeof(System.Boolean),
				delegate() { return v_jest; },
				delegate(object val) { v_jest = (bool) val; },
				delegate(object val) { field_v_jest = (bool) val; },
				delegate() { return isDirty_v_jest; }
			);
			
			tableAMRozKoszLink21.RegisterRok(reflect);
	        tableAMRozKoszLink21.RegisterMiesiac(reflect);
	        tableAMRozKoszLink21.RegisterKRST(reflect);
	        tableAMRozKoszLink21.RegisterNrInw(reflect);
	        tableAMRozKoszLink21.RegisterNrKol(reflect);
	        tableAMRozKoszLink21.RegisterAmBil(reflect);
	        tableAMRozKoszLink21.RegisterAmPod(reflect);
	        tableAMNKaSTraLink31.RegisterRok(reflect);
	        tableAMNKaSTraLink31.RegisterMiesiac(reflect);
	        tableAMNKaSTraLink31.RegisterKRST(reflect);
	        tableAMNKaSTraLink31.RegisterNrInw(reflect);
	        tableAMNKaSTraLink31.RegisterWskWNP(reflect);
	        tableAMNKaSTraLink31.RegisterSyRoMaj(reflect);
	        tableAMNKaSTraLink31.RegisterMetodaPod(reflect);
	        // The amount objects register themselves under the names given here.
	        data_v_AmPod.Register(this.reflect, "v-AmPod");
	        data_v_AmNKUP.Register(this.reflect, "v-AmNKUP");
	        
			reflect.Register
			(
				"v-jest w opcji", null, typeof(System.Boolean),
				delegate() { return v_jest_w_opcji; },
				delegate(object val) { v_jest_w_opcji = (bool) val; },
				delegate(object val) { field_v_jest_w_opcji = (bool) val; },
				delegate() { return isDirty_v_jest_w_opcji; }
			);
			
			tableROB_OpcjeLink45.RegisterKRST(reflect);
	        tableROB_OpcjeLink45.RegisterNrInw(reflect);
	        
			reflect.Register
			(
				"v-dodac", null, typeof(System.Boolean),
				delegate() { return v_dodac; },
				delegate(object val) { v_dodac = (bool) val; },
				delegate(object val) { field_v_dodac = (bool) val; },
				delegate() { return isDirty_v_dodac; }
			);
			
		}
	    /// <summary>
	    /// Called after each row load so that all dirty flags start clean for the row, even though
	    /// the loaders' assignments have set several of them.
	    /// </summary>
	    private void ResetDirty()
		{
			isDirty_v_jest = false;
	            v_AmPod.isDirty_S_Kwota = false;
	            v_AmNKUP.isDirty_S_Kwota = false;
	            isDirty_v_jest_w_opcji = false;
	            isDirty_v_dodac = false;
	            tableAMRozKosz.ResetDirty();
	            tableAMRozKoszLink21.ResetDirty();
	            tableAMNKaSTraLink31.ResetDirty();
	            tableROB_OpcjeLink45.ResetDirty();
	        }
	    
		/// <summary>
		/// Factory used instead of the constructor; the returned form still needs Run.
		/// </summary>
		public static Buduj_ROB Provide(Selekcja parentControl)
		{
			return new Buduj_ROB(parentControl);
		}
		
		/// <summary>
		/// Runs once. Terminate calls it, and the IsActive flag cleared at the end makes any later
		/// call return immediately. Analiza_ROB always runs. Browse_ROB runs only when the current
		/// user name, upper-cased, equals KONTROLER, and it replaces any earlier Browse_ROB task.
		/// </summary>
		public virtual void TaskFinalize()
		{
		    if(!executionControl.IsActive) return;

		    TaskAnaliza_ROB = ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_.Analiza_ROB.Provide(this);
				    
		    TaskAnaliza_ROB.Run();
		    // ProcessKeys after each task drains keys that are still in the buffer.
		    ProcessKeys(true);
		
		    
		    if(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "KONTROLER"))
		    {
				if(TaskBrowse_ROB != null) TaskBrowse_ROB.Terminate();
				
				TaskBrowse_ROB = ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_.Browse_ROB.Provide(this);
				            
				TaskBrowse_ROB.Run();
				ProcessKeys(true);
			}
	            
	        // Clearing IsActive also stops Buduj_ROB_Click from refocusing fields from now on.
	        executionControl.IsActive = false;
		}
		
	    
	    /// <summary>
	    /// Per-row logic. FinalizeRecord is cleared so RowFinalize runs for this row. The method
	    /// then computes v_AmPod and v_AmNKUP and applies four nested filters. Only a row that
	    /// passes all of them gets a v_dodac decision and, if accepted, the Link_Write_ROB writes.
	    /// </summary>
	    public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			
	        // The amount taken depends on P_Wart_WszMilaroNMilaro. "W" takes the full AmPod, "P" takes
	        // FKAmPod, and any other value takes the difference. Example: AmPod 1000.00 and
	        // FKAmPod 600.00 give 1000.00, 600.00 or 400.00 respectively. The difference is
	        // negative when FKAmPod exceeds AmPod.
	        v_AmPod.S_Kwota = KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Wart_WszMilaroNMilaro, "W")?
	              tableAMRozKosz.AmPod.S_Kwota:
	              KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Wart_WszMilaroNMilaro, "P")?
	              tableAMRozKosz.FKAmPod.S_Kwota: 
	              tableAMRozKosz.AmPod.S_Kwota - tableAMRozKosz.FKAmPod.S_Kwota;
	        // Same three-way choice for the second amount: AmNKUP, FKAmNKUP, or their difference.
	        // Example: AmNKUP 300.00 and FKAmNKUP 300.00, with a value other than W or P, give 0,
	        // which later skips the second write.
	        v_AmNKUP.S_Kwota = KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Wart_WszMilaroNMilaro, "W")?
	              tableAMRozKosz.AmNKUP.S_Kwota:
	              KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Wart_WszMilaroNMilaro, "P")?
	              tableAMRozKosz.FKAmNKUP.S_Kwota: 
	              tableAMRozKosz.AmNKUP.S_Kwota - tableAMRozKosz.FKAmNKUP.S_Kwota;
	        // The park control is hidden while the row is processed.
	        recordInitControl.Visible=false;
	        
	        // Option filter: without v_Czy_Opcja every row passes; with it, only rows whose asset
	        // was found in link 45. The period test that follows compares Rok*100+Miesiac with the
	        // selection bounds, so Rok 7 Miesiac 12 (712) lies between Rok 7 Miesiac 3 (703) and
	        // Rok 8 Miesiac 1 (801). This is the only place the month range is applied, because
	        // the main query filters by year alone.
	        if( ( !parent.parent.v_Czy_Opcja ) || 
	            ( parent.parent.v_Czy_Opcja && v_jest_w_opcji))
	        if( ( tableAMRozKosz.Rok.Rok * 100 + tableAMRozKosz.Miesiac.Miesiac ) >=
	            parent.parent.P_Rok_od.Rok * 100 + parent.parent.P_Mc_od.Miesiac &&
	            ( tableAMRozKosz.Rok.Rok * 100 + tableAMRozKosz.Miesiac.Miesiac )<=
	            parent.parent.P_Rok_do.Rok * 100 + parent.parent.P_Mc_do.Miesiac)
	        if( (parent.parent.P_ST.Tak_Nie_P && !tableAMNKaSTraLink31.WskWNP  || 
	             parent.parent.P_WNP.Tak_Nie_P && tableAMNKaSTraLink31.WskWNP))
	        if( KMPRuntime.Lang.Numbers.IsInRange(tableAMNKaSTraLink31.SyRoMaj,parent.parent.P_RoMaj_Od.SySlownik,parent.parent.P_RoMaj_Do.SySlownik))
	        {
                // Reaching here means the row also passed the ST/WNP test (P_ST with WskWNP false,
                // or P_WNP with WskWNP true) and lies in the SyRoMaj range. v_dodac then compares
                // link 21's amounts: equal amounts need v_PodBil_u_m, AmPod below AmBil needs
                // v_PodBil, and AmPod above AmBil needs v_PodBil_1. Example: AmPod 500.00 and
                // AmBil 700.00 are accepted only when v_PodBil is set.
                this.v_dodac = 
	            ( tableAMRozKoszLink21.AmPod.S_Kwota == tableAMRozKoszLink21.AmBil.S_Kwota && parent.parent.v_PodBil_u_m)||
	            ( tableAMRozKoszLink21.AmPod.S_Kwota < tableAMRozKoszLink21.AmBil.S_Kwota && parent.parent.v_PodBil)||
	            ( tableAMRozKoszLink21.AmPod.S_Kwota > tableAMRozKoszLink21.AmBil.S_Kwota && parent.parent.v_PodBil_1); 	        
	        // The entries are written only when the asset's record for the last month of the range
	        // (link 21) compares tax with book depreciation as one of the ticked options allows.
	        // The deductible entry is written for every accepted row, with no check on the amount.
	        // The non-deductible entry is written only when v_AmNKUP is non-zero. Each write
	        // returns the account it used in PAR_Konto, and that value replaces MPKSKUP or
	        // MPKNSKUP on the current row.
	        if(v_dodac)
	        {
	            // A fresh Link_Write_ROB is provided for each write. The field keeps only the
	            // latest one, which is the one ProcessKeys, CloseForm and Terminate reach.
	            TaskLink_Write_ROB = ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_.Link_Write_ROB.Provide(this);
					    
				// The boolean argument tells this write apart from the MPKNSKUP write below.
				TaskLink_Write_ROB.Run(tableAMRozKosz.MPKSKUP, true);
				tableAMRozKosz.MPKSKUP = TaskLink_Write_ROB.PAR_Konto;
				ProcessKeys(true);
				
				if(v_AmNKUP.S_Kwota != 0)
				{
	            TaskLink_Write_ROB = ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_.Link_Write_ROB.Provide(this);
					    
				TaskLink_Write_ROB.Run(tableAMRozKosz.MPKNSKUP, false);
				tableAMRozKosz.MPKNSKUP = TaskLink_Write_ROB.PAR_Konto;
				ProcessKeys(true);
				}
	        }
	        } 
            // Runs for every row, whether it was accepted or not.
            ProcessKeys(true);
		}
		
	    
	    /// <summary>
	    /// The row content step does nothing beyond key processing.
	    /// </summary>
	    public virtual void RowContent()
		{
	            ProcessKeys(true);
	        }
	    
	    /// <summary>
	    /// FinalizeRecord makes this run once per row: RowInitialize clears it and this method sets
	    /// it. The call from Terminate therefore returns immediately when the last row was already
	    /// finalized.
	    /// </summary>
	    public virtual void RowFinalize()
		{
			if(executionControl.FinalizeRecord) return;
			
			executionControl.FinalizeRecord = true;
			
			// The question is asked only when the last key was Esc. The answer is written into
			// parent.parent.v_Czy_nacis_ESC, which other code can read from there.
			if(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
			{
		
		// The yes/no dialog is resolved from the class repository. It receives the prompt and the
		// flag's current value.
		ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
		            ProgiTN_decyzja.Run("Naciśnięto ESC. Przerwać wydruk?", parent.parent.v_Czy_nacis_ESC);
		           parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
		           
		            ProcessKeys(true);
			}
			
			ProcessKeys(true);
		}
			
	    
	    /// <summary>
	    /// Points TableROB_Rozkosz at the trimmed file path chosen on the caller. Run resets this
	    /// source after the dialog closes.
	    /// </summary>
	    private void InitDatabaseNames()
		{
	            RalsaDex.TableROB_Rozkosz.SetSource(KMPRuntime.Lang.Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
	        }
	    
	    /// <summary>
	    /// Main source, created in InitDatabase; DataInitialize reads rows from it by index.
	    /// </summary>
	    public KMPRuntime.Database.DataEngine DataSourcetableAMRozKosz;
	    /// <summary>
	    /// Lookup sources, created in InitDatabase and queried again for each row with
	    /// ReinitSource.
	    /// </summary>
	    private KMPRuntime.Database.DataEngine DataSource21tableAMRozKosz;
	    private KMPRuntime.Database.DataEngine DataSource31tableAMNKaSTra;
	    private KMPRuntime.Database.DataEngine DataSource45tableROB_Opcje;
	    
	    /// <summary>
	    /// Defines the main query and the three lookups. Only the main source is started here with
	    /// InitSource; each lookup gets its parameters and ReinitSource per row. Month is not part
	    /// of the main filter, so whole years are fetched and RowInitialize drops rows outside the
	    /// month range. ProcessKeys calls this again on Cancel and ViewRefresh before reloading
	    /// from row 0.
	    /// </summary>
	    private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			
			// Definition for tableAMRozKosz
			tableAMRozKosz.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,NrKol,KOPFKAmPod");
			tableAMRozKosz.CreateTable();
			tableAMRozKosz.SetWhereFilter("(Rok >= @RokMin) AND (Rok <= @RokMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
			// A custom sort held by the execution control takes precedence; otherwise the table's
			// key number 3 orders the rows.
			tableAMRozKosz.SetOrder(executionControl.IsCustomSort? executionControl.CustomSort: tableAMRozKosz.GetKey(3,true));
			
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			
			// Initialize query string
			if(DataSourcetableAMRozKosz != null)
            {
                DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok((decimal) parent.parent.P_Rok_od.Rok));
                DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok((decimal) parent.parent.P_Rok_do.Rok));
                DataSourcetableAMRozKosz.AddQuery("SyZakMin", tableAMRozKosz.PrepareSyZak((decimal) parent.parent.P_zakl_od.SY_zakladu_Z));
                DataSourcetableAMRozKosz.AddQuery("SyZakMax", tableAMRozKosz.PrepareSyZak((decimal) parent.parent.P_zakl_do.SY_zakladu_Z));
                DataSourcetableAMRozKosz.AddQuery("SyStanMin", tableAMRozKosz.PrepareSyStan((decimal) parent.parent.P_StanKosz_od.Konto_anal_));
                DataSourcetableAMRozKosz.AddQuery("SyStanMax", tableAMRozKosz.PrepareSyStan((decimal) parent.parent.P_StanKosz_do.Konto_anal_));
                DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST((decimal) parent.parent.P_KRST_od));
                DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST((decimal) parent.parent.P_KRST_do));

                DataSourcetableAMRozKosz.InitSource();
            }
            
			// Definition for tableAMRozKosz
			tableAMRozKoszLink21.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,AmBil,AmPod,SyZak,SyStan");
			tableAMRozKoszLink21.CreateTable();
			tableAMRozKoszLink21.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			tableAMRozKoszLink21.SetOrder(tableAMRozKoszLink21.GetKey(1,true));
			
		DataSource21tableAMRozKosz = tableAMRozKoszLink21.GetSource();
	        // Definition for tableAMNKaSTra
			tableAMNKaSTraLink31.SetFields("Rok,Miesiac,KRST,NrInw,WskWNP,SyRoMaj,MetodaPod");
			tableAMNKaSTraLink31.CreateTable();
			tableAMNKaSTraLink31.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink31.SetOrder(tableAMNKaSTraLink31.GetKey(1,true));
			
		DataSource31tableAMNKaSTra = tableAMNKaSTraLink31.GetSource();
	        // Definition for tableROB_Opcje
			tableROB_OpcjeLink45.SetFields("KRST,NrInw");
			tableROB_OpcjeLink45.CreateTable();
			tableROB_OpcjeLink45.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableROB_OpcjeLink45.SetOrder(tableROB_OpcjeLink45.GetKey(1,true));
			
			DataSource45tableROB_Opcje = tableROB_OpcjeLink45.GetSource();
	    }
	    
	    /// <summary>
	    /// Entry point. Builds the execution control, hands it the tab-flow, form-init and
	    /// terminate callbacks, attaches the update handlers and shows the form modally. ShowDialog
	    /// returns only once the form has closed; after that the TableROB_Rozkosz source set in
	    /// InitDatabaseNames is reset.
	    /// </summary>
	    public virtual void Run()
		{
		    executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
		    
		    // Setup navigation for this form
		    executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
			
	            // Setup data method for initializing the UI
	            executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
		    
		    // Setup a terminate method
	            executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
	
	            // Handlers must be attached before the form opens, because DataInitialize begins
	            // by detaching them and reattaches them at the end.
	            RegisterUpdateHandlers();
	            executionControl.ShowDialog(this);
	            
	            RalsaDex.TableROB_Rozkosz.ResetSource();
		}
		
		/// <summary>
		/// Child task references are kept so that ProcessKeys can forward keys to them and
		/// CloseForm and Terminate can close them. Each field holds only the most recent instance.
		/// </summary>
		public ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_.Link_Write_ROB TaskLink_Write_ROB;
	
		public ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_.Analiza_ROB TaskAnaliza_ROB;
	
		public ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_.Browse_ROB TaskBrowse_ROB;
	
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		
	    
		/// <summary>
		/// IsTerminating guards against re-entry: CloseForm can call Close, OnClosed calls
		/// Terminate again, and that second call returns immediately. Order matters: the last row
		/// is finalized and TaskFinalize runs its tasks before the children are terminated and the
		/// handlers detached, and the form is closed before the data sources are dropped.
		/// </summary>
		public virtual void Terminate()
		{
	            if(executionControl.IsTerminating) return;
	            executionControl.IsTerminating = true;
	
		    RowFinalize();
			TaskFinalize();
			if(TaskLink_Write_ROB != null) TaskLink_Write_ROB.Terminate();
			if(TaskAnaliza_ROB != null) TaskAnaliza_ROB.Terminate();
			if(TaskBrowse_ROB != null) TaskBrowse_ROB.Terminate();
			if(ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
			
			executionControl.IsActive = false;
	            
				UnregisterUpdateHandlers();
				CloseForm();
	
				// With the main source set to null, a later DataInitialize returns false
				// immediately.
				DataSourcetableAMRozKosz = null;
				tableAMRozKosz.ResetIdentity();
				
				DataSource21tableAMRozKosz = null;
				tableAMRozKoszLink21.ResetIdentity();
				DataSource31tableAMNKaSTra = null;
				tableAMNKaSTraLink31.ResetIdentity();
				DataSource45tableROB_Opcje = null;
				tableROB_OpcjeLink45.ResetIdentity();
				
		}
	
		/// <summary>
		/// IsOnClosed tells CloseForm that the window is already closing, so Terminate does not
		/// call Close again. Focus then goes back to the parent window.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
	    
	    	KMPRuntime.Lang.Runtime.FocusParent(this);     
			base.OnClosed(e);
		}
	    
		/// <summary>
		/// Closes the child forms first, then this form, but only if it is visible and not already
		/// inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if(TaskLink_Write_ROB != null) TaskLink_Write_ROB.CloseForm();
			if(TaskAnaliza_ROB != null) TaskAnaliza_ROB.CloseForm();
			if(TaskBrowse_ROB != null) TaskBrowse_ROB.CloseForm();
			if(ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
			if(this.Visible && !executionControl.IsOnClosed) Close();
		}
		
		/// <summary>
		/// While the form is active, a click on the form background returns focus to the execution
		/// control's current field.
		/// </summary>
		private void Buduj_ROB_Click(object sender, System.EventArgs e)
		{
	    	if(executionControl.IsActive)
	    	{
	    		executionControl.FocusCurrent();
	    	}
	    }
	    
	    /// <summary>
	    /// Loads row RowNumber into the buffers. During the read, binding is off and DisableKeys
	    /// blocks key handling. On success the editors are bound, the dirty flags reset and the
	    /// editors bound again; on failure only the flags are reset. A false result ends the row
	    /// loop in InitializeForm, and on Cancel or ViewRefresh it terminates the form.
	    /// </summary>
	    public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			
			executionControl.BindControls = false;
			bool result = DataInitialize(RowNumber);
			// CurrentDataRow is updated even when no row exists at this index.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if(result)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	
	    /// <summary>
	    /// Reads one row with the update handlers detached, so filling tableAMRozKosz field by
	    /// field does not fire the reload handlers. The three lookups are then loaded explicitly in
	    /// the order 21, 31, 45, and the handlers are attached again. Every return path reattaches
	    /// them.
	    /// </summary>
	    private bool DataInitialize(int RowNumber)
		{
	        UnregisterUpdateHandlers();
	
	        // In create mode nothing is read: the buffer is zeroed and the lookups run with zero
	        // keys.
	        if(!executionControl.IsCreateMode)
	        {
				tableAMRozKosz.ResetIdentity();
				tableAMRozKoszLink21.ResetIdentity();
				tableAMNKaSTraLink31.ResetIdentity();
				tableROB_OpcjeLink45.ResetIdentity();
	            // A missing source, or no row at this index, means the end of the data; the
	            // handlers are reattached before returning false.
	            if(DataSourcetableAMRozKosz == null)
	            {
	                RegisterUpdateHandlers();
	                return false;
	            }
	            if(!DataSourcetableAMRozKosz.HasRow(RowNumber))
	            {
	                RegisterUpdateHandlers();
	                return false;
	            }
	            DataRowView row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
	            
				tableAMRozKosz.ReadIdentity(row);
				
				tableAMRozKosz.ReadRok(row);
				tableAMRozKosz.ReadMiesiac(row);
				tableAMRozKosz.ReadSyZak(row);
				tableAMRozKosz.ReadSyStan(row);
				tableAMRozKosz.ReadKRST(row);
				tableAMRozKosz.ReadNrInw(row);
				tableAMRozKosz.ReadMPKSKUP(row);
				tableAMRozKosz.ReadGrZdSKUP(row);
				tableAMRozKosz.ReadSyZdarzSKUP(row);
				tableAMRozKosz.ReadMPKNSKUP(row);
				tableAMRozKosz.ReadGrZdNSKUP(row);
				tableAMRozKosz.ReadSyZdarzNSKUP(row);
				tableAMRozKosz.ReadAmBil(row);
				tableAMRozKosz.ReadAmPod(row);
				tableAMRozKosz.ReadAmNKUP(row);
				tableAMRozKosz.ReadFKAmPod(row);
				tableAMRozKosz.ReadFKAmNKUP(row);
				tableAMRozKosz.ReadNrKol(row);
				tableAMRozKosz.ReadKOPFKAmPod(row);
				
				// Initialize query string
				if(DataSource21tableAMRozKosz != null)
			    {
			        // Same steps as LoadTableRow21tableAMRozKosz; a change to one needs the same
			        // change in the other.
			        DataSource21tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink21.PrepareRok((decimal) parent.parent.P_Rok_do.Rok));
			        DataSource21tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink21.PrepareRok((decimal) parent.parent.P_Rok_do.Rok));
			        DataSource21tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink21.PrepareMiesiac((decimal) parent.parent.P_Mc_do.Miesiac));
			        DataSource21tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink21.PrepareMiesiac((decimal) parent.parent.P_Mc_do.Miesiac));
			        DataSource21tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink21.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource21tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink21.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource21tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			        DataSource21tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			        DataSource21tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink21.PrepareNrKol((decimal) tableAMRozKosz.NrKol.Numer));
			        DataSource21tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink21.PrepareNrKol((decimal) tableAMRozKosz.NrKol.Numer));
			
			        DataSource21tableAMRozKosz.ReinitSource();
			    }
			    if(DataSource21tableAMRozKosz != null)
				{
					if(DataSource21tableAMRozKosz.HasRow(0))
					{
						DataRowView row2 = DataSource21tableAMRozKosz.ReadRow(0);
				
						tableAMRozKoszLink21.ReadIdentity(row2);
				
						tableAMRozKoszLink21.ReadRok(row2);
						tableAMRozKoszLink21.ReadMiesiac(row2);
						tableAMRozKoszLink21.ReadKRST(row2);
						tableAMRozKoszLink21.ReadNrInw(row2);
						tableAMRozKoszLink21.ReadNrKol(row2);
						tableAMRozKoszLink21.ReadAmBil(row2);
						tableAMRozKoszLink21.ReadAmPod(row2);
						v_jest = true;
					}
					else
					{
						tableAMRozKoszLink21.ResetIdentity();
				
						tableAMRozKoszLink21.Rok.Rok = 0;
						tableAMRozKoszLink21.Miesiac.Miesiac = 0;
						tableAMRozKoszLink21.KRST.KRST = 0;
						tableAMRozKoszLink21.NrInw.S_Indeks = "";
						tableAMRozKoszLink21.NrKol.Numer = 0;
						tableAMRozKoszLink21.AmBil.S_Kwota = 0;
						tableAMRozKoszLink21.AmPod.S_Kwota = 0;
						v_jest = false;
					}
				}
				// Initialize query string
				if(DataSource31tableAMNKaSTra != null)
			    {
			        // Same steps as LoadTableRow31tableAMNKaSTra; keep the two in step.
			        DataSource31tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink31.PrepareRok((decimal) tableAMRozKosz.Rok.Rok));
			        DataSource31tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink31.PrepareRok((decimal) tableAMRozKosz.Rok.Rok));
			        DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink31.PrepareMiesiac((decimal) tableAMRozKosz.Miesiac.Miesiac));
			        DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink31.PrepareMiesiac((decimal) tableAMRozKosz.Miesiac.Miesiac));
			        DataSource31tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink31.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource31tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink31.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource31tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			        DataSource31tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			
			        DataSource31tableAMNKaSTra.ReinitSource();
			    }
			    if(DataSource31tableAMNKaSTra != null)
				{
					if(DataSource31tableAMNKaSTra.HasRow(0))
					{
						DataRowView row2 = DataSource31tableAMNKaSTra.ReadRow(0);
				
						tableAMNKaSTraLink31.ReadIdentity(row2);
				
						tableAMNKaSTraLink31.ReadRok(row2);
						tableAMNKaSTraLink31.ReadMiesiac(row2);
						tableAMNKaSTraLink31.ReadKRST(row2);
						tableAMNKaSTraLink31.ReadNrInw(row2);
						tableAMNKaSTraLink31.ReadWskWNP(row2);
						tableAMNKaSTraLink31.ReadSyRoMaj(row2);
						tableAMNKaSTraLink31.ReadMetodaPod(row2);
					}
					else
					{
						tableAMNKaSTraLink31.ResetIdentity();
				
						tableAMNKaSTraLink31.Rok = 0;
						tableAMNKaSTraLink31.Miesiac = 0;
						tableAMNKaSTraLink31.KRST = 0;
						tableAMNKaSTraLink31.NrInw = "";
						tableAMNKaSTraLink31.WskWNP = false;
						tableAMNKaSTraLink31.SyRoMaj = "";
						tableAMNKaSTraLink31.MetodaPod = "";
					}
				}
				// Initialize query string
				if(DataSource45tableROB_Opcje != null)
			    {
			        // Same steps as LoadTableRow45tableROB_Opcje; keep the two in step.
			        DataSource45tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink45.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource45tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink45.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource45tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			        DataSource45tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			
			        DataSource45tableROB_Opcje.ReinitSource();
			    }
			    if(DataSource45tableROB_Opcje != null)
				{
					if(DataSource45tableROB_Opcje.HasRow(0))
					{
						DataRowView row2 = DataSource45tableROB_Opcje.ReadRow(0);
				
						tableROB_OpcjeLink45.ReadIdentity(row2);
				
						tableROB_OpcjeLink45.ReadKRST(row2);
						tableROB_OpcjeLink45.ReadNrInw(row2);
						v_jest_w_opcji = true;
					}
					else
					{
						tableROB_OpcjeLink45.ResetIdentity();
				
						tableROB_OpcjeLink45.KRST.KRST = 0;
						tableROB_OpcjeLink45.NrInw.S_Indeks = "";
						v_jest_w_opcji = false;
					}
				}
			}
			else
			{
				// Create mode: every buffer field is set to zero or empty so a new record starts
				// blank. The lookups below then search with KRST 0, an empty NrInw and NrKol 0.
				tableAMRozKosz.ResetIdentity();
				tableAMRozKoszLink21.ResetIdentity();
				tableAMNKaSTraLink31.ResetIdentity();
				tableROB_OpcjeLink45.ResetIdentity();
				
				tableAMRozKosz.Rok.Rok = 0;
				tableAMRozKosz.Miesiac.Miesiac = 0;
				tableAMRozKosz.SyZak.SY_zakladu_Z = 0;
				tableAMRozKosz.SyStan.Konto_anal_ = 0;
				tableAMRozKosz.KRST.KRST = 0;
				tableAMRozKosz.NrInw.S_Indeks = "";
				tableAMRozKosz.MPKSKUP = "";
				tableAMRozKosz.GrZdSKUP.Symb_GRZ = "";
				tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia = "";
				tableAMRozKosz.MPKNSKUP = "";
				tableAMRozKosz.GrZdNSKUP.Symb_GRZ = "";
				tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
				tableAMRozKosz.AmBil.S_Kwota = 0;
				tableAMRozKosz.AmPod.S_Kwota = 0;
				tableAMRozKosz.AmNKUP.S_Kwota = 0;
				tableAMRozKosz.FKAmPod.S_Kwota = 0;
				tableAMRozKosz.FKAmNKUP.S_Kwota = 0;
				tableAMRozKosz.NrKol.Numer = 0;
				tableAMRozKosz.KOPFKAmPod.S_Kwota = 0;
				
				// Initialize query string
				if(DataSource21tableAMRozKosz != null)
			    {
			        // Same lookup steps as in the read branch above, now keyed by the zeroed
			        // values.
			        DataSource21tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink21.PrepareRok((decimal) parent.parent.P_Rok_do.Rok));
			        DataSource21tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink21.PrepareRok((decimal) parent.parent.P_Rok_do.Rok));
			        DataSource21tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink21.PrepareMiesiac((decimal) parent.parent.P_Mc_do.Miesiac));
			        DataSource21tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink21.PrepareMiesiac((decimal) parent.parent.P_Mc_do.Miesiac));
			        DataSource21tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink21.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource21tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink21.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource21tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			        DataSource21tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			        DataSource21tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink21.PrepareNrKol((decimal) tableAMRozKosz.NrKol.Numer));
			        DataSource21tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink21.PrepareNrKol((decimal) tableAMRozKosz.NrKol.Numer));
			
			        DataSource21tableAMRozKosz.ReinitSource();
			    }
			    if(DataSource21tableAMRozKosz != null)
				{
					if(DataSource21tableAMRozKosz.HasRow(0))
					{
						DataRowView row2 = DataSource21tableAMRozKosz.ReadRow(0);
				
						tableAMRozKoszLink21.ReadIdentity(row2);
				
						tableAMRozKoszLink21.ReadRok(row2);
						tableAMRozKoszLink21.ReadMiesiac(row2);
						tableAMRozKoszLink21.ReadKRST(row2);
						tableAMRozKoszLink21.ReadNrInw(row2);
						tableAMRozKoszLink21.ReadNrKol(row2);
						tableAMRozKoszLink21.ReadAmBil(row2);
						tableAMRozKoszLink21.ReadAmPod(row2);
						v_jest = true;
					}
					else
					{
						tableAMRozKoszLink21.ResetIdentity();
				
						tableAMRozKoszLink21.Rok.Rok = 0;
						tableAMRozKoszLink21.Miesiac.Miesiac = 0;
						tableAMRozKoszLink21.KRST.KRST = 0;
						tableAMRozKoszLink21.NrInw.S_Indeks = "";
						tableAMRozKoszLink21.NrKol.Numer = 0;
						tableAMRozKoszLink21.AmBil.S_Kwota = 0;
						tableAMRozKoszLink21.AmPod.S_Kwota = 0;
						v_jest = false;
					}
				}
				// Initialize query string
				if(DataSource31tableAMNKaSTra != null)
			    {
			        DataSource31tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink31.PrepareRok((decimal) tableAMRozKosz.Rok.Rok));
			        DataSource31tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink31.PrepareRok((decimal) tableAMRozKosz.Rok.Rok));
			        DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink31.PrepareMiesiac((decimal) tableAMRozKosz.Miesiac.Miesiac));
			        DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink31.PrepareMiesiac((decimal) tableAMRozKosz.Miesiac.Miesiac));
			        DataSource31tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink31.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource31tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink31.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource31tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			        DataSource31tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			
			        DataSource31tableAMNKaSTra.ReinitSource();
			    }
			    if(DataSource31tableAMNKaSTra != null)
				{
					if(DataSource31tableAMNKaSTra.HasRow(0))
					{
						DataRowView row2 = DataSource31tableAMNKaSTra.ReadRow(0);
				
						tableAMNKaSTraLink31.ReadIdentity(row2);
				
						tableAMNKaSTraLink31.ReadRok(row2);
						tableAMNKaSTraLink31.ReadMiesiac(row2);
						tableAMNKaSTraLink31.ReadKRST(row2);
						tableAMNKaSTraLink31.ReadNrInw(row2);
						tableAMNKaSTraLink31.ReadWskWNP(row2);
						tableAMNKaSTraLink31.ReadSyRoMaj(row2);
						tableAMNKaSTraLink31.ReadMetodaPod(row2);
					}
					else
					{
						tableAMNKaSTraLink31.ResetIdentity();
				
						tableAMNKaSTraLink31.Rok = 0;
						tableAMNKaSTraLink31.Miesiac = 0;
						tableAMNKaSTraLink31.KRST = 0;
						tableAMNKaSTraLink31.NrInw = "";
						tableAMNKaSTraLink31.WskWNP = false;
						tableAMNKaSTraLink31.SyRoMaj = "";
						tableAMNKaSTraLink31.MetodaPod = "";
					}
				}
				// Initialize query string
				if(DataSource45tableROB_Opcje != null)
			    {
			        DataSource45tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink45.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource45tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink45.PrepareKRST((decimal) tableAMRozKosz.KRST.KRST));
			        DataSource45tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			        DataSource45tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			
			        DataSource45tableROB_Opcje.ReinitSource();
			    }
			    if(DataSource45tableROB_Opcje != null)
				{
					if(DataSource45tableROB_Opcje.HasRow(0))
					{
						DataRowView row2 = DataSource45tableROB_Opcje.ReadRow(0);
				
						tableROB_OpcjeLink45.ReadIdentity(row2);
				
						tableROB_OpcjeLink45.ReadKRST(row2);
						tableROB_OpcjeLink45.ReadNrInw(row2);
						v_jest_w_opcji = true;
					}
					else
					{
						tableROB_OpcjeLink45.ResetIdentity();
				
						tableROB_OpcjeLink45.KRST.KRST = 0;
						tableROB_OpcjeLink45.NrInw.S_Indeks = "";
						v_jest_w_opcji = false;
					}
				}
			}
	        RegisterUpdateHandlers();
	        
	        // Create mode always returns true, so in that mode this method never ends the row
	        // loop.
	        return true;
		}
		
		/// <summary>
		/// Handles buffered keys. Child tasks see the key first, and if this form cannot accept
		/// keys the buffer is cleared. One key is taken and offered to Main_Program, then to this
		/// form's event checks; each branch that handles it sets key to null so it is not resent.
		/// The method then calls itself for the next key and stops when the buffer is empty or keys
		/// are refused. It returns true only when Next Field moved focus and sendKeyBack is false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
	    
		
		if(TaskLink_Write_ROB != null)
		TaskLink_Write_ROB.ProcessKeys(sendKeyBack);
		
		if(TaskAnaliza_ROB != null)
		TaskAnaliza_ROB.ProcessKeys(sendKeyBack);
	
				
			if(ProgiTN_decyzja != null)
			ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			
			// CanAcceptKeys also receives recordInitControl. On refusal the whole buffer is
			// dropped rather than kept for later.
			if(!executionControl.CanAcceptKeys(this, recordInitControl))
			{
				KMPRuntime.Lang.Keyboard.KeyClear();
				return false;
			}
			
			// DisableKeys stays set while one key is handled; the finally block clears it on every
			// exit, including the early returns.
			executionControl.DisableKeys = true;
			
			
			// Peeking first means an empty buffer returns without consuming anything.
			string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
			if(string.IsNullOrEmpty(key)) return false;
			key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
			
			// Evaluate any specific program code
			if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
	
			
			// Close and Exit both end the form through Terminate.
			if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose))
			{
			     Terminate();
			     key = null;
			}
			
			// Cancel and ViewRefresh rebuild the queries and reload from row 0; if there is no
			// row, the form ends through Terminate.
			if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel))
			{
	             InitDatabase();
	             if(RowLoadData(0))
	             {
	             	BindControls();
	             }
				 else
				 {
				 	Terminate();
				 }
				 key = null;
			}
	
			
			if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit))
			{
			     Terminate();
			     key = null;
			}
			
			
			if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh))
			{
	            InitDatabase();
	             if(RowLoadData(0))
	             {
	             	BindControls();
	             }
				 else
				 {
				 	Terminate();
				 }
				 key = null;
			}
		
		
			
			if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField))
			{
				// If the focused control does not use the key itself, focus moves back through a
				// synthesized Shift+Tab. key is cleared whether or not Shift+Tab was sent.
				if(!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl))
					KMPRuntime.Lang.Keyboard.SendShiftTabKey();
					key = null;
			}
			
			
			if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField))
			{
				if(!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl))
				{
					// The true return lets ProcessCmdKey consume the keystroke once focus has
					// moved. With sendKeyBack set, processing continues instead.
					if(SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
				}
				
				key = null;
			}
	
			
			// Keys not handled here go to the global handler. Whatever it returns is put back into
			// the keyboard when sendKeyBack is set.
			key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
			if(sendKeyBack && key != null)
			KMPRuntime.Lang.Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			
			// Each level of this recursion consumes one key, so the depth grows with the number of
			// queued keys.
			ProcessKeys(sendKeyBack);
	
			return false;
		}
		
		/// <summary>
		/// The form's main work, handed to the execution control as FormInitMethod. For each row it
		/// loads the row, runs the three row steps, applies the mode's writes and lets the runtime
		/// process pending events. When RowLoadData returns false the form terminates, leaves the
		/// form stack and closes if it is still visible.
		/// </summary>
		private void InitializeForm()
		{
	        // The execution control stays on the global form stack for the whole loop and is
	        // removed after Terminate.
	        KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
	                
			InitDatabaseNames();
			
			InitDatabase();
			
			for(int i = 0; RowLoadData(i); i++)
			{
				// Initialize record on the screen
				RowInitialize();
				RowContent();
				RowFinalize();
				
				// Postprocess
				if(executionControl.IsCreateMode)
				{
					// In create mode the main buffer is inserted, while the lookup buffers are
					// updated in place, as they are in every mode.
					tableAMRozKosz.Insert();
					tableAMRozKoszLink21.Update();
					tableAMNKaSTraLink31.Update();
					tableROB_OpcjeLink45.Update();
					
				}
				
				if(executionControl.IsUpdateMode)
				{
					tableAMRozKosz.Update();
					tableAMRozKoszLink21.Update();
					tableAMNKaSTraLink31.Update();
					tableROB_OpcjeLink45.Update();
					
				}
				
				if(executionControl.IsDeleteMode)
				{
					tableAMRozKosz.Delete();
					tableAMRozKoszLink21.Update();
					tableAMNKaSTraLink31.Update();
					tableROB_OpcjeLink45.Update();
					
				}
				
				// Process terminate signals
				executionControl.ApplicationEvents();
			}
			
			// Terminate triggers TaskFinalize here, so the analysis and browse tasks start only
			// after the last row.
			Terminate();
	
	        KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
	        
	        executionControl.IsActive = false;
	        
	        if(this.Visible) Close();
		}
	    
	    private void Buduj_ROB_Shown(object sender, System.EventArgs e)
		{
	
		}
	
		/// <summary>
		/// Tab-flow callback. When focus reaches recordFinalizeControl (tab index 52), focus wraps
		/// around: the method calls itself with index 0, which does nothing further, then selects
		/// the next control in tab order from the start of the form. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
		
		
		if(tabIndex == recordFinalizeControl.TabIndex)
		{
			PerformGUI(0, true, true);
			SelectNextControl(this, true, true, true, true);
		}
		
		return true;
		}
		
		/// <summary>
		/// Feeds the key into the runtime buffer and processes it without resending unhandled keys.
		/// </summary>
		private void Buduj_ROB_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
	    		KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
	    		ProcessKeys(false);
		}
		
		/// <summary>
		/// Adapter with the event-handler signature, so BindControls can subscribe to the update
		/// events.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}
	    
	    /// <summary>
	    /// Copies buffer values into the six editors. It does nothing before Run and whenever
	    /// RowLoadData has turned binding off. Each editor is read-only in select mode.
	    /// </summary>
	    private void BindControls()
		{
	        if(executionControl == null || !executionControl.BindControls) return;
	        
	        ControlBox = false;
			
			EdittableAMRozKosz_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			
				EdittableAMRozKosz_Rok_Rok.SetValueIfDifferent((decimal)(tableAMRozKosz.Rok.Rok));
			
			EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly = executionControl.IsSelectMode;
			
				EdittableAMRozKosz_Miesiac_Miesiac.SetValueIfDifferent((decimal)(tableAMRozKosz.Miesiac.Miesiac));
			
			EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			
				EdittableAMRozKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent((decimal)(tableAMRozKosz.SyZak.SY_zakladu_Z));
			
			EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			
				EdittableAMRozKosz_SyStan_Konto_anal_.SetValueIfDifferent((decimal)(tableAMRozKosz.SyStan.Konto_anal_));
			
			EdittableAMRozKosz_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			
				EdittableAMRozKosz_KRST_KRST.SetValueIfDifferent((decimal)(tableAMRozKosz.KRST.KRST));
			
	            // The NrInw editor's mask is read from a parameter table on parent.parent and
	            // trimmed. On every bind it replaces the fixed mask set in InitializeComponent.
	            EdittableAMRozKosz_NrInw_S_Indeks.Mask = KMPRuntime.Lang.Strings.STrim(parent.parent.tableAMParAmorLink56.WzorNrInw);
				EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
				
				EdittableAMRozKosz_NrInw_S_Indeks.SetTextIfDifferent(tableAMRozKosz.NrInw.S_Indeks);
			
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
		}
		
		/// <summary>
		/// Records the entered editor; when the current control has changed, the status message is
		/// cleared.
		/// </summary>
		private void EdittableAMRozKosz_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (KMPRuntime.UI.TextEditor) sender;
			if(this.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// The editor value is written back only if binding is on and the editor is enabled,
		/// writable and changed by the user. The flow engine then runs with the previous and new
		/// focus. Writing Rok raises its update event, which reloads link 31.
		/// </summary>
		private void EdittableAMRozKosz_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			// Load body value into bound objects
			
			if(executionControl.BindControls)
			if(EdittableAMRozKosz_Rok_Rok.Enabled) if(!EdittableAMRozKosz_Rok_Rok.ReadOnly) if(EdittableAMRozKosz_Rok_Rok.IsUserModified)
			tableAMRozKosz.Rok.Rok = (int) EdittableAMRozKosz_Rok_Rok.Value;
			
			executionControl.PreviousControl = EdittableAMRozKosz_Rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (KMPRuntime.UI.TextEditor) sender, this.ActiveControl);
		}
		private void EdittableAMRozKosz_Miesiac_Miesiac_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (KMPRuntime.UI.TextEditor) sender;
			if(this.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EdittableAMRozKosz_Miesiac_Miesiac_Validated(object sender, System.EventArgs e)
		{
			// Load body value into bound objects
			
			if(executionControl.BindControls)
			if(EdittableAMRozKosz_Miesiac_Miesiac.Enabled) if(!EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly) if(EdittableAMRozKosz_Miesiac_Miesiac.IsUserModified)
			tableAMRozKosz.Miesiac.Miesiac = (int) EdittableAMRozKosz_Miesiac_Miesiac.Value;
			
			executionControl.PreviousControl = EdittableAMRozKosz_Miesiac_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (KMPRuntime.UI.TextEditor) sender, this.ActiveControl);
		}
		private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (KMPRuntime.UI.TextEditor) sender;
			if(this.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			// Load body value into bound objects
			
			if(executionControl.BindControls)
			if(EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enabled) if(!EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly) if(EdittableAMRozKosz_SyZak_SY_zakladu_Z.IsUserModified)
			tableAMRozKosz.SyZak.SY_zakladu_Z = (int) EdittableAMRozKosz_SyZak_SY_zakladu_Z.Value;
			
			executionControl.PreviousControl = EdittableAMRozKosz_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (KMPRuntime.UI.TextEditor) sender, this.ActiveControl);
		}
		private void EdittableAMRozKosz_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (KMPRuntime.UI.TextEditor) sender;
			if(this.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EdittableAMRozKosz_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			// Load body value into bound objects
			
			if(executionControl.BindControls)
			if(EdittableAMRozKosz_SyStan_Konto_anal_.Enabled) if(!EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly) if(EdittableAMRozKosz_SyStan_Konto_anal_.IsUserModified)
			tableAMRozKosz.SyStan.Konto_anal_ = (int) EdittableAMRozKosz_SyStan_Konto_anal_.Value;
			
			executionControl.PreviousControl = EdittableAMRozKosz_SyStan_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (KMPRuntime.UI.TextEditor) sender, this.ActiveControl);
		}
		private void EdittableAMRozKosz_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (KMPRuntime.UI.TextEditor) sender;
			if(this.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// A user-edited KRST is written to the buffer, and its update event reloads links 21, 31
		/// and 45 before the flow continues.
		/// </summary>
		private void EdittableAMRozKosz_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			// Load body value into bound objects
			
			if(executionControl.BindControls)
			if(EdittableAMRozKosz_KRST_KRST.Enabled) if(!EdittableAMRozKosz_KRST_KRST.ReadOnly) if(EdittableAMRozKosz_KRST_KRST.IsUserModified)
			tableAMRozKosz.KRST.KRST = (int) EdittableAMRozKosz_KRST_KRST.Value;
			
			executionControl.PreviousControl = EdittableAMRozKosz_KRST_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (KMPRuntime.UI.TextEditor) sender, this.ActiveControl);
		}
		private void EdittableAMRozKosz_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (KMPRuntime.UI.TextEditor) sender;
			if(this.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// The masked text is copied as it is into NrInw, which also reloads all three lookups
		/// through its update event.
		/// </summary>
		private void EdittableAMRozKosz_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			// Load body value into bound objects
			
			if(executionControl.BindControls)
			if(EdittableAMRozKosz_NrInw_S_Indeks.Enabled) if(!EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly) if(EdittableAMRozKosz_NrInw_S_Indeks.IsUserModified)
			tableAMRozKosz.NrInw.S_Indeks = EdittableAMRozKosz_NrInw_S_Indeks.Text;
			
			executionControl.PreviousControl = EdittableAMRozKosz_NrInw_S_Indeks;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (KMPRuntime.UI.TextEditor) sender, this.ActiveControl);
		}

		
		/// <summary>
		/// The flow runs only when focus arrives from another control, so repeated validation of
		/// the park control does not run it again.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (KMPRuntime.UI.CursorParkControl) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Every command key goes into the runtime buffer unless IgnoreNextKey flags it. It is
		/// consumed only when ProcessKeys reports that focus moved; otherwise normal processing
		/// continues.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if(KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			if(ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
	
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
					
			base.Dispose(disposing);
		}
	
		private System.ComponentModel.IContainer components;
	
		/// <summary>
		/// Designer layout: five number editors and one text editor in a single row. The ranges are
		/// 0 to 9999 for Rok, 0 to 99 for Miesiac, 0 to 999 for SyZak and KRST, and 0 to 9999999
		/// for SyStan, which keeps the (int) casts in the Validated handlers in range. Two park
		/// controls sit off-screen at -500,-500 with tab indexes 0 and 52; PerformGUI uses 52 to
		/// wrap focus. KeyPreview lets the form see keys before the editors do.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMRozKosz_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMRozKosz_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMRozKosz_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMRozKosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMRozKosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EdittableAMRozKosz_Rok_Rok
			// 
			this.EdittableAMRozKosz_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMRozKosz_Rok_Rok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.EdittableAMRozKosz_Rok_Rok.Location = new System.Drawing.Point(10, 13);
			this.EdittableAMRozKosz_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.EdittableAMRozKosz_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableAMRozKosz_Rok_Rok.Name = "EdittableAMRozKosz_Rok_Rok";
			this.EdittableAMRozKosz_Rok_Rok.Size = new System.Drawing.Size(35, 15);
			this.EdittableAMRozKosz_Rok_Rok.TabIndex = 1;
			this.EdittableAMRozKosz_Rok_Rok.TabStop = true;
			this.EdittableAMRozKosz_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMRozKosz_Rok_Rok.Enter += new System.EventHandler(this.EdittableAMRozKosz_Rok_Rok_Enter);
			this.EdittableAMRozKosz_Rok_Rok.Validated += new System.EventHandler(this.EdittableAMRozKosz_Rok_Rok_Validated);
			// 
			// EdittableAMRozKosz_Miesiac_Miesiac
			// 
			this.EdittableAMRozKosz_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMRozKosz_Miesiac_Miesiac.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.EdittableAMRozKosz_Miesiac_Miesiac.Location = new System.Drawing.Point(55, 13);
			this.EdittableAMRozKosz_Miesiac_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.EdittableAMRozKosz_Miesiac_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableAMRozKosz_Miesiac_Miesiac.Name = "EdittableAMRozKosz_Miesiac_Miesiac";
			this.EdittableAMRozKosz_Miesiac_Miesiac.Size = new System.Drawing.Size(21, 15);
			this.EdittableAMRozKosz_Miesiac_Miesiac.TabIndex = 2;
			this.EdittableAMRozKosz_Miesiac_Miesiac.TabStop = true;
			this.EdittableAMRozKosz_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMRozKosz_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableAMRozKosz_Miesiac_Miesiac_Enter);
			this.EdittableAMRozKosz_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableAMRozKosz_Miesiac_Miesiac_Validated);
			// 
			// EdittableAMRozKosz_SyZak_SY_zakladu_Z
			// 
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(85, 13);
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Name = "EdittableAMRozKosz_SyZak_SY_zakladu_Z";
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabIndex = 3;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter);
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableAMRozKosz_SyStan_Konto_anal_
			// 
			this.EdittableAMRozKosz_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMRozKosz_SyStan_Konto_anal_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.EdittableAMRozKosz_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableAMRozKosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(125, 13);
			this.EdittableAMRozKosz_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.EdittableAMRozKosz_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableAMRozKosz_SyStan_Konto_anal_.Name = "EdittableAMRozKosz_SyStan_Konto_anal_";
			this.EdittableAMRozKosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			this.EdittableAMRozKosz_SyStan_Konto_anal_.TabIndex = 4;
			this.EdittableAMRozKosz_SyStan_Konto_anal_.TabStop = true;
			this.EdittableAMRozKosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMRozKosz_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyStan_Konto_anal__Enter);
			this.EdittableAMRozKosz_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyStan_Konto_anal__Validated);
			// 
			// EdittableAMRozKosz_KRST_KRST
			// 
			this.EdittableAMRozKosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMRozKosz_KRST_KRST.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.EdittableAMRozKosz_KRST_KRST.Location = new System.Drawing.Point(195, 13);
			this.EdittableAMRozKosz_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableAMRozKosz_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableAMRozKosz_KRST_KRST.Name = "EdittableAMRozKosz_KRST_KRST";
			this.EdittableAMRozKosz_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMRozKosz_KRST_KRST.TabIndex = 5;
			this.EdittableAMRozKosz_KRST_KRST.TabStop = true;
			this.EdittableAMRozKosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMRozKosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Enter);
			this.EdittableAMRozKosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Validated);
			// 
			// EdittableAMRozKosz_NrInw_S_Indeks
			// 
			this.EdittableAMRozKosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMRozKosz_NrInw_S_Indeks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.EdittableAMRozKosz_NrInw_S_Indeks.Location = new System.Drawing.Point(240, 13);
			this.EdittableAMRozKosz_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
			this.EdittableAMRozKosz_NrInw_S_Indeks.Name = "EdittableAMRozKosz_NrInw_S_Indeks";
			this.EdittableAMRozKosz_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
			this.EdittableAMRozKosz_NrInw_S_Indeks.TabIndex = 6;
			this.EdittableAMRozKosz_NrInw_S_Indeks.TabStop = true;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Enter);
			this.EdittableAMRozKosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 52;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Buduj_ROB
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(339, 37);
			this.Controls.Add(this.EdittableAMRozKosz_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableAMRozKosz_KRST_KRST);
			this.Controls.Add(this.EdittableAMRozKosz_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableAMRozKosz_Miesiac_Miesiac);
			this.Controls.Add(this.EdittableAMRozKosz_Rok_Rok);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(195, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Buduj_ROB";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = " ";
			this.Click += new System.EventHandler(this.Buduj_ROB_Click);
			this.Shown += new System.EventHandler(this.Buduj_ROB_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
	
		}
	
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_Rok_Rok;
		
	
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_Miesiac_Miesiac;
		
	
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_SyZak_SY_zakladu_Z;
		
	
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_SyStan_Konto_anal_;
		
	
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_KRST_KRST;
		
	
		public KMPRuntime.UI.TextEditor EdittableAMRozKosz_NrInw_S_Indeks;
		
		
		
	
		/// <summary>
		/// Off-screen focus targets. recordInitControl is hidden in RowInitialize, and its
		/// validation starts the flow engine.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
	
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		
	}
}
