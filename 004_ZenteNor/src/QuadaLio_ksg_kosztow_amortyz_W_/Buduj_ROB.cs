/*
 * Runs a batch pass over amortisation cost rows in a Windows Forms shell and hands qualifying rows
 * to a follow-up write task. Run sets up an ExecutionControl, wires the field-update handlers and
 * shows the dialog. The runtime then calls InitializeForm, which opens the data sources, filters
 * the main table by parameters read from parent.parent, and loops RowLoadData, RowInitialize,
 * RowContent and RowFinalize over the rows. For each row, DataInitialize also looks up one row
 * each from three linked tables, keyed by the current row's fields. RowInitialize derives two
 * amounts and decides whether Link_Write_ROB runs for the row. Terminate runs the closing analysis
 * and browse tasks, unhooks the handlers and releases the data sources; a flag guards it against
 * running twice.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.AllPrograms;


namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{
	/// <summary>
	/// Form that holds the current main row in tableAMRozKosz and three lookup rows in the Link
	/// tables. Its six editors mirror key fields of the main row, and it drives row iteration,
	/// per-row decisions and writes through the ExecutionControl callbacks.
	/// </summary>
	public class Buduj_ROB: System.Windows.Forms.Form
	{
		/// 
		/// ==============
		/// Form variables
		/// ==============
		/// 
		
		private const string format_v_jest = "X";
		/// <summary>
		/// Exposes the format string that v_jest_String passes to Language when it converts between
		/// bool and text.
		/// </summary>
		public virtual string Formatv_jest
		{
			get
			{
				return(format_v_jest);
			}
		}

		/// <summary>
		/// Created only in Run. Most methods dereference it without a check, so they must run after
		/// Run; BindControls is the only method that tolerates null.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Created in RegisterFields and filled with every table field and form variable, paired
		/// with accessor delegates.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		
		/// <summary>
		/// Backing field for v_jest. Writing it directly skips the dirty flag and the update event;
		/// the raw-write delegate registered in RegisterFields does exactly that.
		/// </summary>
		public bool field_v_jest;
		[System.ComponentModel.DesignerSerializationVisibility
		(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest
		{
			// Acts only when the value actually changes: it stores the value, marks it dirty and
			// raises eventUpdate_v_jest, which RegisterUpdateHandlers hooks to BindControls.
			// Assigning the same value again does nothing and raises no event.
			set
			{
				if(field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if(eventUpdate_v_jest != null)
					{
						eventUpdate_v_jest(this, null);
					}
				}
			}
			get
			{
				return(field_v_jest);
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility
		(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_String
		{
			// Parses the text with Language.ValBool using format_v_jest and assigns it through
			// v_jest, so the change test, the dirty flag and the event all still apply.
			set
			{
				v_jest = Language.ValBool(value, format_v_jest);
			}
			// Formats the current bool with the same format string, so a value read here can be
			// parsed back by the setter.
			get
			{
				return(Language.Str(v_jest, format_v_jest));
			}
		}
		/// <summary>
		/// Set by the v_jest setter, cleared by ResetDirty after each row load, and reported to
		/// reflect through the dirty-flag delegate.
		/// </summary>
		public bool isDirty_v_jest;
		
		
		/// <summary>
		/// Holds the deductible amount that RowInitialize derives for the current row. The property
		/// is get-only, so the object never changes; only its S_Kwota value does, and that raises
		/// eventUpdate_S_Kwota, which is hooked to BindControls.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_AmPod = new RalsaDex.DataS_Kwota();
		[System.ComponentModel.DesignerSerializationVisibility
		(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_AmPod
		{
			get
			{
				return(data_v_AmPod);
			}
		}
		
		/// <summary>
		/// Holds the non-deductible amount that RowInitialize derives from AmNKUP and FKAmNKUP,
		/// using the same three-way rule as v_AmPod.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_AmNKUP = new RalsaDex.DataS_Kwota();
		[System.ComponentModel.DesignerSerializationVisibility
		(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_AmNKUP
		{
			get
			{
				return(data_v_AmNKUP);
			}
		}
		
		/// <summary>
		/// Format string used when v_jest_w_opcji is converted to or from text.
		/// </summary>
		private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
		public virtual string Formatv_jest_w_opcji
		{
			get
			{
				return(format_v_jest_w_opcji);
			}
		}

		
		/// <summary>
		/// Backing field for v_jest_w_opcji. It becomes true when the ROB_Opcje lookup finds a row
		/// for the current KRST and NrInw.
		/// </summary>
		public bool field_v_jest_w_opcji;
		[System.ComponentModel.DesignerSerializationVisibility
		(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_w_opcji
		{
			// Same change-only pattern as v_jest. A real change marks the value dirty and raises
			// eventUpdate_v_jest_w_opcji, which rebinds the controls.
			set
			{
				if(field_v_jest_w_opcji != value)
				{
					field_v_jest_w_opcji = value;
					isDirty_v_jest_w_opcji = true;
					if(eventUpdate_v_jest_w_opcji != null)
					{
						eventUpdate_v_jest_w_opcji(this, null);
					}
				}
			}
			get
			{
				return(field_v_jest_w_opcji);
			}
		}
		/// <summary>
		/// Text form of v_jest_w_opcji. It converts through Language with format_v_jest_w_opcji and
		/// writes through the property.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility
		(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_w_opcji_String
		{
			set
			{
				v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji);
			}
			get
			{
				return(Language.Str(v_jest_w_opcji, format_v_jest_w_opcji));
			}
		}
		/// <summary>
		/// Dirty flag for v_jest_w_opcji. The setter sets it and ResetDirty clears it.
		/// </summary>
		public bool isDirty_v_jest_w_opcji;
		
		/// <summary>
		/// Format string used for the text form of v_dodac.
		/// </summary>
		private const string format_v_dodac = "XXXXX";
		public virtual string Formatv_dodac
		{
			get
			{
				return(format_v_dodac);
			}
		}

		
		/// <summary>
		/// Backing field for v_dodac. RowInitialize sets the property to true once a row passes
		/// every filter and is sent to Link_Write_ROB.
		/// </summary>
		public bool field_v_dodac;
		[System.ComponentModel.DesignerSerializationVisibility
		(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_dodac
		{
			// A real change marks v_dodac dirty and raises eventUpdate_v_dodac, which rebinds the
			// controls.
			set
			{
				if(field_v_dodac != value)
				{
					field_v_dodac = value;
					isDirty_v_dodac = true;
					if(eventUpdate_v_dodac != null)
					{
						eventUpdate_v_dodac(this, null);
					}
				}
			}
			get
			{
				return(field_v_dodac);
			}
		}
		/// <summary>
		/// Text form of v_dodac. It converts with format_v_dodac and writes through the property,
		/// so the dirty flag and event follow.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility
		(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_dodac_String
		{
			set
			{
				v_dodac = Language.ValBool(value, format_v_dodac);
			}
			get
			{
				return(Language.Str(v_dodac, format_v_dodac));
			}
		}
		/// <summary>
		/// Dirty flag for v_dodac, cleared together with the other flags in ResetDirty.
		/// </summary>
		public bool isDirty_v_dodac;
	
		/// 
		/// =============
		/// Form builder
		/// =============
		/// 
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Selekcja parent;
		
		/// <summary>
		/// Main row source, filtered and parameterised in InitDatabase. RowLoadData reads it by row
		/// number, and a missing row ends the batch loop.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMRozKosz;
		/// <summary>
		/// Source for the lookup into the same cost table at the end period (P_Rok_do and P_Mc_do)
		/// for the current KRST, NrInw and NrKol. Only its first row is read.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource21tableAMRozKosz;
		/// <summary>
		/// Source for the lookup of the current row's period, KRST and NrInw in the AMNKaSTra
		/// table. Its WskWNP and SyRoMaj values feed the filters in RowInitialize.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource31tableAMNKaSTra;
		/// <summary>
		/// Source for the ROB_Opcje lookup by KRST and NrInw. Whether it finds a row sets
		/// v_jest_w_opcji.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource45tableROB_Opcje;
		/// <summary>
		/// Follow-up write task. RowInitialize replaces it with a fresh instance for each call,
		/// then reads PAR_Konto back from it.
		/// </summary>
		public Link_Write_ROB TaskLink_Write_ROB;
		/// <summary>
		/// Analysis task that TaskFinalize starts once at the end, unless all three v_PodBil flags
		/// on parent.parent are set.
		/// </summary>
		public Analiza_ROB TaskAnaliza_ROB;
		/// <summary>
		/// Browse task that TaskFinalize opens, for one specific user only, before and after the
		/// analysis.
		/// </summary>
		public Browse_ROB TaskBrowse_ROB;
		/// <summary>
		/// Yes/no prompt task that RowFinalize obtains from the class repository when the last key
		/// was Esc.
		/// </summary>
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Holds the fields of the main row currently being processed. DataInitialize fills it, the
		/// editors bind to it, and the lookups take their keys from it.
		/// </summary>
		public RalsaDex.TableAMRozKosz tableAMRozKosz = new RalsaDex.TableAMRozKosz();
		/// <summary>
		/// A second instance of the main table type, kept separate so the end-period lookup row
		/// never overwrites the current row in tableAMRozKosz.
		/// </summary>
		public RalsaDex.TableAMRozKosz tableAMRozKoszLink21 = new RalsaDex.TableAMRozKosz();
		/// <summary>
		/// Receives the AMNKaSTra lookup row. When no row matches it is reset to zeros and empty
		/// strings, so WskWNP then reads false.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink31 = new RalsaDex.TableAMNKaSTra();
		/// <summary>
		/// Receives the ROB_Opcje lookup row. Only its KRST and NrInw fields are read.
		/// </summary>
		public RalsaDex.TableROB_Opcje tableROB_OpcjeLink45 = new RalsaDex.TableROB_Opcje();

		/// <summary>
		/// Leaves parent null. Any code path that reaches parent.parent, such as InitDatabase, the
		/// lookups or RowInitialize, needs the other constructor.
		/// </summary>
		public Buduj_ROB()
		{
			InitializeComponent();
			
			// Register form fields
			RegisterFields();
		}
		
		/// <summary>
		/// Constructor used by Provide. It builds the controls first, then stores the parent, then
		/// registers the fields.
		/// </summary>
		public Buduj_ROB(
			ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Selekcja parentControl)
		{
			InitializeComponent();
			
			parent = parentControl;
			
			// Register form fields
			RegisterFields();
		}

		/// 
		///   Field events
		///   
		
		public event EventHandler eventUpdate_v_jest;
		/// <summary>
		/// Raised by the v_jest_w_opcji setter on a real change; RegisterUpdateHandlers subscribes
		/// BindControls to it.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_w_opcji;
		/// <summary>
		/// Raised by the v_dodac setter on a real change; RegisterUpdateHandlers subscribes
		/// BindControls to it.
		/// </summary>
		public event EventHandler eventUpdate_v_dodac;
		
		/// <summary>
		/// A change of Rok affects only the AMNKaSTra lookup. The end-period lookup takes its year
		/// from parent.parent, and ROB_Opcje does not use the period at all.
		/// </summary>
		private void Update_RokTableAMRozKosz(object sender, System.EventArgs e)
		{
			LoadTableRow31tableAMNKaSTra();
			BindControls();
		}
		
		/// <summary>
		/// A change of Miesiac likewise affects only the AMNKaSTra lookup, which keys on the row's
		/// own period.
		/// </summary>
		private void Update_MiesiacTableAMRozKosz(object sender, System.EventArgs e)
		{
			LoadTableRow31tableAMNKaSTra();
			BindControls();
		}
		
		/// <summary>
		/// KRST is a key in all three lookups, so a change reloads every linked row before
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
		/// NrInw is a key in all three lookups, so a change reloads every linked row, just as for
		/// KRST.
		/// </summary>
		private void Update_NrInwTableAMRozKosz(object sender, System.EventArgs e)
		{
			LoadTableRow21tableAMRozKosz();
			LoadTableRow31tableAMNKaSTra();
			LoadTableRow45tableROB_Opcje();
			BindControls();
		}
		
		/// <summary>
		/// NrKol is a key only in the end-period lookup of the cost table, so only that lookup is
		/// reloaded.
		/// </summary>
		private void Update_NrKolTableAMRozKosz(object sender, System.EventArgs e)
		{
			LoadTableRow21tableAMRozKosz();
			BindControls();
		}
		
		/// <summary>
		/// Re-queries AMNKaSTra for the current row. Each Min and Max pair gets the same value, and
		/// the filter set in InitDatabase compares with the Min values only, so the match is exact
		/// on Rok, Miesiac, KRST and NrInw. Only row 0 is used, in key-1 order; a miss resets the
		/// fields.
		/// </summary>
		private void LoadTableRow31tableAMNKaSTra()
		{
			if(DataSource31tableAMNKaSTra != null)
			{
				DataSource31tableAMNKaSTra.AddQuery("RokMin", 
                    tableAMNKaSTraLink31.PrepareRok(tableAMRozKosz.Rok.Rok));
				DataSource31tableAMNKaSTra.AddQuery("RokMax", 
                    tableAMNKaSTraLink31.PrepareRok(tableAMRozKosz.Rok.Rok));
				DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", 
                    tableAMNKaSTraLink31.PrepareMiesiac(
					    tableAMRozKosz.Miesiac.Miesiac));
				DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", 
                    tableAMNKaSTraLink31.PrepareMiesiac(
					    tableAMRozKosz.Miesiac.Miesiac));
				DataSource31tableAMNKaSTra.AddQuery("KRSTMin", 
                    tableAMNKaSTraLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
				DataSource31tableAMNKaSTra.AddQuery("KRSTMax", 
                    tableAMNKaSTraLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
				DataSource31tableAMNKaSTra.AddQuery("NrInwMin", 
                    tableAMNKaSTraLink31.PrepareNrInw(
					    tableAMRozKosz.NrInw.S_Indeks));
				DataSource31tableAMNKaSTra.AddQuery("NrInwMax", 
                    tableAMNKaSTraLink31.PrepareNrInw(
					    tableAMRozKosz.NrInw.S_Indeks));
				// Reopens the source with the parameters just set. Without this call, HasRow and
				// ReadRow below would still see the previous row's result.
				DataSource31tableAMNKaSTra.ReinitSource();
			}
			
			if(DataSource31tableAMNKaSTra != null)
			{
				// Only the first matching row is read. Any further matches are ignored.
				if(DataSource31tableAMNKaSTra.HasRow(0))
				{
					DataRowView rowData;
					rowData = DataSource31tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink31.ReadIdentity(rowData);
					tableAMNKaSTraLink31.ReadRok(rowData);
					tableAMNKaSTraLink31.ReadMiesiac(rowData);
					tableAMNKaSTraLink31.ReadKRST(rowData);
					tableAMNKaSTraLink31.ReadNrInw(rowData);
					tableAMNKaSTraLink31.ReadWskWNP(rowData);
					tableAMNKaSTraLink31.ReadSyRoMaj(rowData);
					tableAMNKaSTraLink31.ReadMetodaPod(rowData);
				}
				else
				{
					// No match: clears the lookup fields to 0, false and empty strings. Because
					// WskWNP is false afterwards, RowInitialize treats such a row like a row with
					// the flag unset.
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
		/// Looks up the cost row for the same KRST, NrInw and NrKol in the period given by
		/// parent.parent P_Rok_do and P_Mc_do, not in the current row's own period. The result is
		/// stored in tableAMRozKoszLink21, and v_jest records whether a row was found.
		/// </summary>
		private void LoadTableRow21tableAMRozKosz()
		{
			if(DataSource21tableAMRozKosz != null)
			{
				DataSource21tableAMRozKosz.AddQuery("RokMin", 
                    tableAMRozKoszLink21.PrepareRok(parent.parent.P_Rok_do.Rok));
				DataSource21tableAMRozKosz.AddQuery("RokMax", 
                    tableAMRozKoszLink21.PrepareRok(parent.parent.P_Rok_do.Rok));
				DataSource21tableAMRozKosz.AddQuery("MiesiacMin", 
                    tableAMRozKoszLink21.PrepareMiesiac(
					    parent.parent.P_Mc_do.Miesiac));
				DataSource21tableAMRozKosz.AddQuery("MiesiacMax", 
                    tableAMRozKoszLink21.PrepareMiesiac(
					    parent.parent.P_Mc_do.Miesiac));
				DataSource21tableAMRozKosz.AddQuery("KRSTMin", 
                    tableAMRozKoszLink21.PrepareKRST(tableAMRozKosz.KRST.KRST));
				DataSource21tableAMRozKosz.AddQuery("KRSTMax", 
                    tableAMRozKoszLink21.PrepareKRST(tableAMRozKosz.KRST.KRST));
				DataSource21tableAMRozKosz.AddQuery("NrInwMin", 
                    tableAMRozKoszLink21.PrepareNrInw(
					    tableAMRozKosz.NrInw.S_Indeks));
				DataSource21tableAMRozKosz.AddQuery("NrInwMax", 
                    tableAMRozKoszLink21.PrepareNrInw(
					    tableAMRozKosz.NrInw.S_Indeks));
				DataSource21tableAMRozKosz.AddQuery("NrKolMin", 
                    tableAMRozKoszLink21.PrepareNrKol(
					    tableAMRozKosz.NrKol.Numer));
				DataSource21tableAMRozKosz.AddQuery("NrKolMax", 
                    tableAMRozKoszLink21.PrepareNrKol(
					    tableAMRozKosz.NrKol.Numer));
				DataSource21tableAMRozKosz.ReinitSource();
			}
			
			if(DataSource21tableAMRozKosz != null)
			{
				if(DataSource21tableAMRozKosz.HasRow(0))
				{
					DataRowView rowData;
					rowData = DataSource21tableAMRozKosz.ReadRow(0);
					tableAMRozKoszLink21.ReadIdentity(rowData);
					tableAMRozKoszLink21.ReadRok(rowData);
					tableAMRozKoszLink21.ReadMiesiac(rowData);
					tableAMRozKoszLink21.ReadKRST(rowData);
					tableAMRozKoszLink21.ReadNrInw(rowData);
					tableAMRozKoszLink21.ReadNrKol(rowData);
					tableAMRozKoszLink21.ReadAmBil(rowData);
					tableAMRozKoszLink21.ReadAmPod(rowData);
					
					// Setting the flag raises eventUpdate_v_jest, and with it BindControls, but
					// only when the flag actually changes.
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
		/// Looks up ROB_Opcje by the current KRST and NrInw only. The presence of a match becomes
		/// v_jest_w_opcji, which RowInitialize checks when parent.parent.v_Czy_Opcja is set.
		/// </summary>
		private void LoadTableRow45tableROB_Opcje()
		{
			if(DataSource45tableROB_Opcje != null)
			{
				DataSource45tableROB_Opcje.AddQuery("KRSTMin", 
                    tableROB_OpcjeLink45.PrepareKRST(tableAMRozKosz.KRST.KRST));
				DataSource45tableROB_Opcje.AddQuery("KRSTMax", 
                    tableROB_OpcjeLink45.PrepareKRST(tableAMRozKosz.KRST.KRST));
				DataSource45tableROB_Opcje.AddQuery("NrInwMin", 
                    tableROB_OpcjeLink45.PrepareNrInw(
					    tableAMRozKosz.NrInw.S_Indeks));
				DataSource45tableROB_Opcje.AddQuery("NrInwMax", 
                    tableROB_OpcjeLink45.PrepareNrInw(
					    tableAMRozKosz.NrInw.S_Indeks));
				DataSource45tableROB_Opcje.ReinitSource();
			}
			
			if(DataSource45tableROB_Opcje != null)
			{
				if(DataSource45tableROB_Opcje.HasRow(0))
				{
					DataRowView rowData;
					rowData = DataSource45tableROB_Opcje.ReadRow(0);
					tableROB_OpcjeLink45.ReadIdentity(rowData);
					tableROB_OpcjeLink45.ReadKRST(rowData);
					tableROB_OpcjeLink45.ReadNrInw(rowData);
					
					// True marks the asset as present in the options table. That lets the row pass
					// the option gate in RowInitialize.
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
		/// Hooks every bound field's update event. Key fields (Rok, Miesiac, KRST, NrInw, NrKol) go
		/// to handlers that reload the dependent lookups first; all other fields only rebind. Run
		/// calls this once, and DataInitialize unhooks and rehooks around each row load. Calls must
		/// stay paired with UnregisterUpdateHandlers, or each change would run its handler more
		/// than once.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMRozKosz.Rok.eventUpdate_Rok += 
				new EventHandler(Update_RokTableAMRozKosz);
			tableAMRozKosz.Miesiac.eventUpdate_Miesiac += 
				new EventHandler(Update_MiesiacTableAMRozKosz);
			tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z += 
				new EventHandler(BindControls);
			tableAMRozKosz.SyStan.eventUpdate_Konto_anal_ += 
				new EventHandler(BindControls);
			tableAMRozKosz.KRST.eventUpdate_KRST += 
				new EventHandler(Update_KRSTTableAMRozKosz);
			tableAMRozKosz.NrInw.eventUpdate_S_Indeks += 
				new EventHandler(Update_NrInwTableAMRozKosz);
			tableAMRozKosz.eventUpdate_MPKSKUP += 
				new EventHandler(BindControls);
			tableAMRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ += 
				new EventHandler(BindControls);
			tableAMRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += 
				new EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_MPKNSKUP += 
				new EventHandler(BindControls);
			tableAMRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ += 
				new EventHandler(BindControls);
			tableAMRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += 
				new EventHandler(BindControls);
			tableAMRozKosz.AmBil.eventUpdate_S_Kwota += 
				new EventHandler(BindControls);
			tableAMRozKosz.AmPod.eventUpdate_S_Kwota += 
				new EventHandler(BindControls);
			tableAMRozKosz.AmNKUP.eventUpdate_S_Kwota += 
				new EventHandler(BindControls);
			tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota += 
				new EventHandler(BindControls);
			tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota += 
				new EventHandler(BindControls);
			tableAMRozKosz.NrKol.eventUpdate_Numer += 
				new EventHandler(Update_NrKolTableAMRozKosz);
			tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota += 
				new EventHandler(BindControls);
			// The form's own flag events are hooked as well, so a change made by a lookup or by
			// RowInitialize shows up in the editors.
			eventUpdate_v_jest += 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.Rok.eventUpdate_Rok += 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.Miesiac.eventUpdate_Miesiac += 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.KRST.eventUpdate_KRST += 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.NrInw.eventUpdate_S_Indeks += 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.NrKol.eventUpdate_Numer += 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.AmBil.eventUpdate_S_Kwota += 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.AmPod.eventUpdate_S_Kwota += 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_Rok += 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_Miesiac += 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_KRST += 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_NrInw += 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_WskWNP += 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_SyRoMaj += 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_MetodaPod += 
				new EventHandler(BindControls);
			v_AmPod.eventUpdate_S_Kwota += 
				new EventHandler(BindControls);
			v_AmNKUP.eventUpdate_S_Kwota += 
				new EventHandler(BindControls);
			eventUpdate_v_jest_w_opcji += 
				new EventHandler(BindControls);
			tableROB_OpcjeLink45.KRST.eventUpdate_KRST += 
				new EventHandler(BindControls);
			tableROB_OpcjeLink45.NrInw.eventUpdate_S_Indeks += 
				new EventHandler(BindControls);
			eventUpdate_v_dodac += 
				new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Mirrors RegisterUpdateHandlers entry for entry. Removing a freshly created delegate
		/// works because C# delegate equality compares target and method. Any hookup added above
		/// needs a matching removal here.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMRozKosz.Rok.eventUpdate_Rok -= 
				new EventHandler(Update_RokTableAMRozKosz);
			tableAMRozKosz.Miesiac.eventUpdate_Miesiac -= 
				new EventHandler(Update_MiesiacTableAMRozKosz);
			tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z -= 
				new EventHandler(BindControls);
			tableAMRozKosz.SyStan.eventUpdate_Konto_anal_ -= 
				new EventHandler(BindControls);
			tableAMRozKosz.KRST.eventUpdate_KRST -= 
				new EventHandler(Update_KRSTTableAMRozKosz);
			tableAMRozKosz.NrInw.eventUpdate_S_Indeks -= 
				new EventHandler(Update_NrInwTableAMRozKosz);
			tableAMRozKosz.eventUpdate_MPKSKUP -= 
				new EventHandler(BindControls);
			tableAMRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ -= 
				new EventHandler(BindControls);
			tableAMRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= 
				new EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_MPKNSKUP -= 
				new EventHandler(BindControls);
			tableAMRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ -= 
				new EventHandler(BindControls);
			tableAMRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= 
				new EventHandler(BindControls);
			tableAMRozKosz.AmBil.eventUpdate_S_Kwota -= 
				new EventHandler(BindControls);
			tableAMRozKosz.AmPod.eventUpdate_S_Kwota -= 
				new EventHandler(BindControls);
			tableAMRozKosz.AmNKUP.eventUpdate_S_Kwota -= 
				new EventHandler(BindControls);
			tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota -= 
				new EventHandler(BindControls);
			tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota -= 
				new EventHandler(BindControls);
			tableAMRozKosz.NrKol.eventUpdate_Numer -= 
				new EventHandler(Update_NrKolTableAMRozKosz);
			tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota -= 
				new EventHandler(BindControls);
			eventUpdate_v_jest -= 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.Rok.eventUpdate_Rok -= 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.Miesiac.eventUpdate_Miesiac -= 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.KRST.eventUpdate_KRST -= 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.NrInw.eventUpdate_S_Indeks -= 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.NrKol.eventUpdate_Numer -= 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.AmBil.eventUpdate_S_Kwota -= 
				new EventHandler(BindControls);
			tableAMRozKoszLink21.AmPod.eventUpdate_S_Kwota -= 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_Rok -= 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_Miesiac -= 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_KRST -= 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_NrInw -= 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_WskWNP -= 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_SyRoMaj -= 
				new EventHandler(BindControls);
			tableAMNKaSTraLink31.eventUpdate_MetodaPod -= 
				new EventHandler(BindControls);
			v_AmPod.eventUpdate_S_Kwota -= 
				new EventHandler(BindControls);
			v_AmNKUP.eventUpdate_S_Kwota -= 
				new EventHandler(BindControls);
			eventUpdate_v_jest_w_opcji -= 
				new EventHandler(BindControls);
			tableROB_OpcjeLink45.KRST.eventUpdate_KRST -= 
				new EventHandler(BindControls);
			tableROB_OpcjeLink45.NrInw.eventUpdate_S_Indeks -= 
				new EventHandler(BindControls);
			eventUpdate_v_dodac -= 
				new EventHandler(BindControls);
		}
		
		
		/// 
		/// =============
		/// Form contents
		/// =============
		/// 
		
		private void RegisterFields()
		{
			// Replaced on each call; both constructors call RegisterFields exactly once.
			reflect = new FieldStack(this);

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
			reflect.Register("v-jest", null, typeof(bool),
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
			v_AmPod.Register(reflect, "v-AmPod");
			v_AmNKUP.Register(reflect, "v-AmNKUP");
			reflect.Register("v-jest w opcji", null, typeof(bool),
				delegate() { return v_jest_w_opcji; },
				delegate(object val) { v_jest_w_opcji = (bool) val; },
				delegate(object val) { field_v_jest_w_opcji = (bool) val; },
				delegate() { return isDirty_v_jest_w_opcji; }
			);
				
			tableROB_OpcjeLink45.RegisterKRST(reflect);
			tableROB_OpcjeLink45.RegisterNrInw(reflect);
			reflect.Register("v-dodac", null, typeof(bool),
				delegate() { return v_dodac; },
				delegate(object val) { v_dodac = (bool) val; },
				delegate(object val) { field_v_dodac = (bool) val; },
				delegate() { return isDirty_v_dodac; }
			);
				
		}
		
		/// <summary>
		/// Clears the dirty flags on the form variables and on all four tables. RowLoadData calls
		/// this after a row and its lookups are loaded, so that dirty means changed since that
		/// load.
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
		/// Factory used by callers; it always passes the parent through, so parent.parent is
		/// available.
		/// </summary>
		public static Buduj_ROB Provide(
			ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Selekcja parentControl)
		{
			return(new Buduj_ROB(parentControl));
		}
		
		/// <summary>
		/// End-of-run step, guarded by IsActive and clearing it at the end, so a second call does
		/// nothing. For one user, compared after ToUpper, it opens the browse task before and again
		/// after the analysis, terminating any earlier browse task first. The analysis itself runs
		/// unless all three v_PodBil flags are true.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if(!executionControl.IsActive)
			{
				return;
			}
			if(Strings.StrEquals(Users.User(0).ToUpper(), "INFRA"))
			{
				if(TaskBrowse_ROB != null)
				{
					TaskBrowse_ROB.Terminate();
				}
				TaskBrowse_ROB = 
					Browse_ROB.Provide(this);
				TaskBrowse_ROB.Run();
				ProcessKeys(true);
			}
			// Negated AND: the analysis is skipped only when v_PodBil_u_m, v_PodBil and v_PodBil_1
			// are all true. If any one of them is false, it runs.
			if(!(parent.parent.v_PodBil_u_m && parent.parent.v_PodBil 
            && parent.parent.v_PodBil_1))
			{
				TaskAnaliza_ROB = 
					Analiza_ROB.Provide(this);
				TaskAnaliza_ROB.Run();
				ProcessKeys(true);
			}
			if(Strings.StrEquals(Users.User(0).ToUpper(), "INFRA"))
			{
				if(TaskBrowse_ROB != null)
				{
					TaskBrowse_ROB.Terminate();
				}
				TaskBrowse_ROB = 
					Browse_ROB.Provide(this);
				TaskBrowse_ROB.Run();
				ProcessKeys(true);
			}
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Per-row decision step. It clears FinalizeRecord so that RowFinalize runs for this row,
		/// derives v_AmPod and v_AmNKUP, and then applies four filters in turn: option membership,
		/// period range, asset type, and the SyRoMaj range. A row that passes all four gets v_dodac
		/// set and its accounts rewritten by Link_Write_ROB.
		/// </summary>
		public virtual void RowInitialize()
		{
			// RowFinalize returns at once while this flag is true, so it must be cleared at the
			// start of each row.
			executionControl.FinalizeRecord = false;
			
			// The deductible amount depends on P_Wart_WszMilaroNMilaro: "W" takes AmPod, "P" takes
			// FKAmPod, and any other value takes the difference AmPod - FKAmPod. For example,
			// AmPod 1000 and FKAmPod 400 give 1000, 400 or 600 respectively.
			v_AmPod.S_Kwota = Strings.StrEquals(
				parent.parent.P_Wart_WszMilaroNMilaro, "W")?
				tableAMRozKosz.AmPod.S_Kwota:
				Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "P")?
				tableAMRozKosz.FKAmPod.S_Kwota:
					tableAMRozKosz.AmPod.S_Kwota - 
					tableAMRozKosz.FKAmPod.S_Kwota;
				
			// Same selection for the non-deductible amount. For example, AmNKUP 500 and FKAmNKUP
			// 200 give 500 for "W", 200 for "P" and 300 otherwise.
			v_AmNKUP.S_Kwota = Strings.StrEquals(
				parent.parent.P_Wart_WszMilaroNMilaro, "W")?
				tableAMRozKosz.AmNKUP.S_Kwota:
				Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "P")?
				tableAMRozKosz.FKAmNKUP.S_Kwota:
					tableAMRozKosz.AmNKUP.S_Kwota - 
					tableAMRozKosz.FKAmNKUP.S_Kwota;
				recordInitControl.Visible = false;
			// Equivalent to "option mode off, or the asset was found in ROB_Opcje". With
			// v_Czy_Opcja false, every row passes; with it true, only rows with v_jest_w_opcji
			// pass.
			if(!parent.parent.v_Czy_Opcja || 
				(parent.parent.v_Czy_Opcja && v_jest_w_opcji))
			{
				// Turns each period into a "01.MM.YYYY" date, the first of the month, so the
				// comparison works per month. For example, row 03/2023 against the range
				// P_Mc_od/P_Rok_od 01/2023 to P_Mc_do/P_Rok_do 12/2023 passes. The SQL filter in
				// InitDatabase matches only the year, so this check applies the month bounds.
				if(Numbers.IsInRange(Language.DVal(
					"01." + Language.Str(tableAMRozKosz.Miesiac.Miesiac, "##") + 
					"." + Language.Str(tableAMRozKosz.Rok.Rok, "####"),
					"DD.MM.YYYY"), 	
				Language.DVal("01." + Language.Str(
					parent.parent.P_Mc_od.Miesiac, "##") + 
				"." + Language.Str(parent.parent.P_Rok_od.Rok, "####"),
				"DD.MM.YYYY"), 
				Language.DVal("01." + Language.Str(
					parent.parent.P_Mc_do.Miesiac, "##") + 
				"." + Language.Str(parent.parent.P_Rok_do.Rok, "####"),
				"DD.MM.YYYY")))
				{
					// P_ST selects rows whose WskWNP is false, and P_WNP selects rows whose WskWNP
					// is true. With both set, every row passes; with neither set, none do. A row
					// without an AMNKaSTra match has WskWNP reset to false, so it follows P_ST.
					if((parent.parent.P_ST.Tak_Nie_P && 
						!tableAMNKaSTraLink31.WskWNP) ||
					   (parent.parent.P_WNP.Tak_Nie_P && 
						tableAMNKaSTraLink31.WskWNP))
					{
						// Compares the SyRoMaj from the AMNKaSTra lookup against the dictionary
						// range P_RoMaj_Od to P_RoMaj_Do from the parent.
						if(Numbers.IsInRange(
							tableAMNKaSTraLink31.SyRoMaj,
							parent.parent.P_RoMaj_Od.SySlownik,
							parent.parent.P_RoMaj_Do.SySlownik))
						{
							// Marks the row as added. The first change also raises
							// eventUpdate_v_dodac and rebinds the controls.
							v_dodac = true;
							// Each call gets a new Link_Write_ROB instance, whose PAR_Konto is
							// read back once Run returns. The MPKSKUP call passes true.
							TaskLink_Write_ROB = 
								Link_Write_ROB.Provide(this);
							TaskLink_Write_ROB.Run(tableAMRozKosz.MPKSKUP,
								true);
							// Writing the returned account back raises eventUpdate_MPKSKUP, which
							// rebinds. The row is saved later, in InitializeForm, according to the
							// mode.
							tableAMRozKosz.MPKSKUP = 
								TaskLink_Write_ROB.PAR_Konto;
							ProcessKeys(true);
							// The non-deductible account goes through the same task, with false as
							// the second argument, but only when the derived non-deductible amount
							// is non-zero.
							if(v_AmNKUP.S_Kwota != 0)
							{
								TaskLink_Write_ROB = 
								Link_Write_ROB.Provide(this);
								TaskLink_Write_ROB.Run(
									tableAMRozKosz.MPKNSKUP, false);
								tableAMRozKosz.MPKNSKUP = 
									TaskLink_Write_ROB.PAR_Konto;
								ProcessKeys(true);
							}
						}
					}
				}
			}
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Only drains queued keys; this form has no per-row content step.
		/// </summary>
		public virtual void RowContent()
		{
			
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Runs at most once per row. FinalizeRecord is set here and cleared in RowInitialize, so
		/// the extra call from Terminate is ignored. If the last key was Esc, it asks whether to
		/// abort the printout; the current v_Czy_nacis_ESC is passed along, and the answer is
		/// stored back into parent.parent for the rest of the run to use.
		/// </summary>
		public virtual void RowFinalize()
		{
			if(executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			if(Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run(
                    "Naciśnięto ESC. Przerwać wydruk?",
					parent.parent.v_Czy_nacis_ESC);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Points TableROB_Rozkosz at the trimmed full file path from parent.parent.v_plik_ROB.
		/// InitializeForm calls this before InitDatabase, and Run resets the source after the
		/// dialog returns.
		/// </summary>
		private void InitDatabaseNames()
		{
			TableROB_Rozkosz.SetSource(
				Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
		}
		
		/// <summary>
		/// Configures the main source and the three lookup tables. Only the main source gets its
		/// parameters and is opened here. The lookups are only given fields, a filter and an order;
		/// their parameters are set per row by DataInitialize and the LoadTableRow methods, which
		/// then call ReinitSource.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			
			tableAMRozKosz.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw," + 
				"MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP," +
				"AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,NrKol,KOPFKAmPod");
			tableAMRozKosz.CreateTable();
			// Matches the year exactly against RokMin (P_Rok_od) and applies inclusive bounds on
			// SyZak, SyStan and KRST. RokMax is bound below, but the filter does not use it, and
			// month bounds are left to the date check in RowInitialize.
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND " +
				"(SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND " + 
				"(SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND " + 
				"(KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
			// A custom sort on the execution control takes precedence over key 3, and it decides
			// the order in which RowLoadData walks the rows.
			tableAMRozKosz.SetOrder(
				executionControl.IsCustomSort? 
					executionControl.CustomSort :
					tableAMRozKosz.GetKey(3));
			// May be null. In that case no parameters are bound, and DataInitialize returns false
			// for row 0, so the batch loop processes nothing.
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			if(DataSourcetableAMRozKosz != null)
			{
				DataSourcetableAMRozKosz.AddQuery("RokMin", 
                    tableAMRozKosz.PrepareRok(
					parent.parent.P_Rok_od.Rok));
				DataSourcetableAMRozKosz.AddQuery("RokMax", 
                    tableAMRozKosz.PrepareRok(
					parent.parent.P_Rok_od.Rok));
				DataSourcetableAMRozKosz.AddQuery("SyZakMin", 
                    tableAMRozKosz.PrepareSyZak(
					parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableAMRozKosz.AddQuery("SyZakMax", 
                    tableAMRozKosz.PrepareSyZak(
					parent.parent.P_zakl_do.SY_zakladu_Z));
				DataSourcetableAMRozKosz.AddQuery("SyStanMin", 
                    tableAMRozKosz.PrepareSyStan(
					parent.parent.P_StanKosz_od.Konto_anal_));
				DataSourcetableAMRozKosz.AddQuery("SyStanMax", 
                    tableAMRozKosz.PrepareSyStan(
					parent.parent.P_StanKosz_do.Konto_anal_));
				DataSourcetableAMRozKosz.AddQuery("KRSTMin", 
                    tableAMRozKosz.PrepareKRST(
					parent.parent.P_KRST_od));
				DataSourcetableAMRozKosz.AddQuery("KRSTMax", 
                    tableAMRozKosz.PrepareKRST(
					parent.parent.P_KRST_do));
				// Opens the main source once for the whole run. The lookup sources use
				// ReinitSource instead, because their parameters change with every row.
				DataSourcetableAMRozKosz.InitSource();
			}
			
			// Also selects SyZak and SyStan, although the lookup reads back only the fields up to
			// AmPod.
			tableAMRozKoszLink21.SetFields("Rok,Miesiac,KRST,NrInw,NrKol," +
				"AmBil,AmPod,SyZak,SyStan");
			tableAMRozKoszLink21.CreateTable();
			tableAMRozKoszLink21.SetWhereFilter("(Rok = @RokMin) AND " + 
				"(Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND " + 
				"(NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			tableAMRozKoszLink21.SetOrder(tableAMRozKoszLink21.GetKey(1));
			// Only the source handle is kept here. The first query on it happens in
			// DataInitialize, after its parameters are bound.
			DataSource21tableAMRozKosz = tableAMRozKoszLink21.GetSource();
			
			tableAMNKaSTraLink31.SetFields("Rok,Miesiac,KRST,NrInw,WskWNP," + 
				"SyRoMaj,MetodaPod");
			tableAMNKaSTraLink31.CreateTable();
			tableAMNKaSTraLink31.SetWhereFilter("(Rok = @RokMin) AND " + 
				"(Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND " + 
				"(NrInw = @NrInwMin)");
			tableAMNKaSTraLink31.SetOrder(tableAMNKaSTraLink31.GetKey(1));
			DataSource31tableAMNKaSTra = tableAMNKaSTraLink31.GetSource();
			
			tableROB_OpcjeLink45.SetFields("KRST,NrInw");
			tableROB_OpcjeLink45.CreateTable();
			tableROB_OpcjeLink45.SetWhereFilter("(KRST = @KRSTMin) AND " + 
				"(NrInw = @NrInwMin)");
			tableROB_OpcjeLink45.SetOrder(tableROB_OpcjeLink45.GetKey(1));
			DataSource45tableROB_Opcje = tableROB_OpcjeLink45.GetSource();
		}
		
		/// <summary>
		/// Entry point. It builds the execution control, routes GUI flow to PerformGUI, form start
		/// to InitializeForm and shutdown to Terminate, and hooks the update handlers. ShowDialog
		/// blocks until the form closes; only then is the table source reset.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl(
				'M', true, true, true, true);
			executionControl.Flow = 
				new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = 
				new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = 
				new ExecutionControl.NonparametricMethod(Terminate);
			
			// Must come before ShowDialog, because DataInitialize unhooks the handlers first and
			// expects them to be hooked already.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
			TableROB_Rozkosz.ResetSource();
		}
		
		/// <summary>
		/// Shutdown sequence, guarded by IsTerminating, because it can be reached from OnClosed,
		/// from key events and from InitializeForm. It first finishes the current row and runs
		/// TaskFinalize, so the analysis and browse tasks run here. Then it stops the subtasks,
		/// unhooks the handlers, closes the forms, and drops the data sources and row identities.
		/// </summary>
		public virtual void Terminate()
		{
			if(executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if(TaskLink_Write_ROB != null)
			{
				TaskLink_Write_ROB.Terminate();
			}
			if(TaskAnaliza_ROB != null)
			{
				TaskAnaliza_ROB.Terminate();
			}
			if(TaskBrowse_ROB != null)
			{
				TaskBrowse_ROB.Terminate();
			}
			if(ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
			executionControl.IsActive = false;
			// Unhooked before the data sources and identities are cleared below, so that resetting
			// the identities cannot set off reloads or rebinds.
			UnregisterUpdateHandlers();
			CloseForm();
			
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
		/// Setting IsOnClosed first stops CloseForm from calling Close again while the form is
		/// already closing. If Terminate has already run, it returns at once.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes the subtask forms first, then this form, but only if it is still visible and not
		/// already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if(TaskLink_Write_ROB != null)
			{
				TaskLink_Write_ROB.CloseForm();
			}
			if(TaskAnaliza_ROB != null)
			{
				TaskAnaliza_ROB.CloseForm();
			}
			if(TaskBrowse_ROB != null)
			{
				TaskBrowse_ROB.CloseForm();
			}
			if(ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			if(Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}
		
		/// <summary>
		/// A click on the form background returns focus to the control that the execution control
		/// tracks as current, but only while the run is active.
		/// </summary>
		private void Buduj_ROB_Click(object sender, EventArgs e)
		{
			if(executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		
		/// <summary>
		/// Loads one row and reports whether it exists; InitializeForm's loop stops on the first
		/// false. Keys are disabled while loading. Binding is switched off during DataInitialize so
		/// the editors do not refresh while the row is half loaded. On success the controls are
		/// bound, the dirty flags cleared, keys re-enabled and the controls bound again.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool success;
			bool saveChanges = false;
			
			if(executionControl.CurrentDataRow != -1)
			{
				if(saveChanges)
				{
					executionControl.DisableKeys = false;
					return(false);
				}
			}
			
			executionControl.BindControls = false;
			success = DataInitialize(RowNumber);
			// Recorded even when the load fails, so CurrentDataRow holds the last row number
			// attempted.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			
			if(success)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return(true);
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return(false);
			}
		}
		
		/// <summary>
		/// Unhooks the update handlers while the fields are filled one by one, so each Read does
		/// not start lookups or rebinds with a half-loaded key. Every return path hooks them again.
		/// It returns false only outside create mode, when there is no source or no row at
		/// RowNumber; otherwise it returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			
			if(!executionControl.IsCreateMode)
			{
				// Identities are cleared before reading, so that a failed load leaves no stale row
				// identity behind.
				tableAMRozKosz.ResetIdentity();
				tableAMRozKoszLink21.ResetIdentity();
				tableAMNKaSTraLink31.ResetIdentity();
				tableROB_OpcjeLink45.ResetIdentity();
				
				if(DataSourcetableAMRozKosz == null)
				{
					RegisterUpdateHandlers();
					return(false);
				}
				if(!DataSourcetableAMRozKosz.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return(false);
				}
				
				DataRowView rowData = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(rowData);
				tableAMRozKosz.ReadRok(rowData);
				tableAMRozKosz.ReadMiesiac(rowData);
				tableAMRozKosz.ReadSyZak(rowData);
				tableAMRozKosz.ReadSyStan(rowData);
				tableAMRozKosz.ReadKRST(rowData);
				tableAMRozKosz.ReadNrInw(rowData);
				tableAMRozKosz.ReadMPKSKUP(rowData);
				tableAMRozKosz.ReadGrZdSKUP(rowData);
				tableAMRozKosz.ReadSyZdarzSKUP(rowData);
				tableAMRozKosz.ReadMPKNSKUP(rowData);
				tableAMRozKosz.ReadGrZdNSKUP(rowData);
				tableAMRozKosz.ReadSyZdarzNSKUP(rowData);
				tableAMRozKosz.ReadAmBil(rowData);
				tableAMRozKosz.ReadAmPod(rowData);
				tableAMRozKosz.ReadAmNKUP(rowData);
				tableAMRozKosz.ReadFKAmPod(rowData);
				tableAMRozKosz.ReadFKAmNKUP(rowData);
				tableAMRozKosz.ReadNrKol(rowData);
				tableAMRozKosz.ReadKOPFKAmPod(rowData);
				
				// Inline copy of LoadTableRow21. It runs here because the key-change handlers that
				// would normally call it are unhooked.
				if(DataSource21tableAMRozKosz != null)
				 {
					DataSource21tableAMRozKosz.AddQuery("RokMin", 
                        tableAMRozKoszLink21.PrepareRok(
						parent.parent.P_Rok_do.Rok));
					DataSource21tableAMRozKosz.AddQuery("RokMax", 
                        tableAMRozKoszLink21.PrepareRok(
						parent.parent.P_Rok_do.Rok));
					DataSource21tableAMRozKosz.AddQuery("MiesiacMin", 
                        tableAMRozKoszLink21.PrepareMiesiac(
						parent.parent.P_Mc_do.Miesiac));
					DataSource21tableAMRozKosz.AddQuery("MiesiacMax", 
                        tableAMRozKoszLink21.PrepareMiesiac(
						parent.parent.P_Mc_do.Miesiac));
					DataSource21tableAMRozKosz.AddQuery("KRSTMin", 
                        tableAMRozKoszLink21.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource21tableAMRozKosz.AddQuery("KRSTMax", 
                        tableAMRozKoszLink21.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource21tableAMRozKosz.AddQuery("NrInwMin", 
                        tableAMRozKoszLink21.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource21tableAMRozKosz.AddQuery("NrInwMax", 
                        tableAMRozKoszLink21.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource21tableAMRozKosz.AddQuery("NrKolMin", 
                        tableAMRozKoszLink21.PrepareNrKol(
						tableAMRozKosz.NrKol.Numer));
					DataSource21tableAMRozKosz.AddQuery("NrKolMax", 
                        tableAMRozKoszLink21.PrepareNrKol(
						tableAMRozKosz.NrKol.Numer));
					DataSource21tableAMRozKosz.ReinitSource();
				}
				
				if(DataSource21tableAMRozKosz != null)
				 {
					if(DataSource21tableAMRozKosz.HasRow(0))
					 {
						rowData = DataSource21tableAMRozKosz.ReadRow(0);
						tableAMRozKoszLink21.ReadIdentity(rowData);
						tableAMRozKoszLink21.ReadRok(rowData);
						tableAMRozKoszLink21.ReadMiesiac(rowData);
						tableAMRozKoszLink21.ReadKRST(rowData);
						tableAMRozKoszLink21.ReadNrInw(rowData);
						tableAMRozKoszLink21.ReadNrKol(rowData);
						tableAMRozKoszLink21.ReadAmBil(rowData);
						tableAMRozKoszLink21.ReadAmPod(rowData);
						
						// Handlers are unhooked at this point, so this flag change does not rebind
						// the controls; RowLoadData binds them afterwards.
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
				// Inline copy of LoadTableRow31, keyed by the row's own Rok, Miesiac, KRST and
				// NrInw.
				if(DataSource31tableAMNKaSTra != null)
				 {
					DataSource31tableAMNKaSTra.AddQuery("RokMin", 
                        tableAMNKaSTraLink31.PrepareRok(
						tableAMRozKosz.Rok.Rok));
					DataSource31tableAMNKaSTra.AddQuery("RokMax", 
                        tableAMNKaSTraLink31.PrepareRok(
						tableAMRozKosz.Rok.Rok));
					DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", 
                        tableAMNKaSTraLink31.PrepareMiesiac(
						tableAMRozKosz.Miesiac.Miesiac));
					DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", 
                        tableAMNKaSTraLink31.PrepareMiesiac(
						tableAMRozKosz.Miesiac.Miesiac));
					DataSource31tableAMNKaSTra.AddQuery("KRSTMin", 
                        tableAMNKaSTraLink31.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource31tableAMNKaSTra.AddQuery("KRSTMax", 
                        tableAMNKaSTraLink31.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource31tableAMNKaSTra.AddQuery("NrInwMin", 
                        tableAMNKaSTraLink31.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource31tableAMNKaSTra.AddQuery("NrInwMax", 
                        tableAMNKaSTraLink31.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource31tableAMNKaSTra.ReinitSource();
				}
				
				if(DataSource31tableAMNKaSTra != null)
				 {
					if(DataSource31tableAMNKaSTra.HasRow(0))
					 {
						rowData = DataSource31tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink31.ReadIdentity(rowData);
						tableAMNKaSTraLink31.ReadRok(rowData);
						tableAMNKaSTraLink31.ReadMiesiac(rowData);
						tableAMNKaSTraLink31.ReadKRST(rowData);
						tableAMNKaSTraLink31.ReadNrInw(rowData);
						tableAMNKaSTraLink31.ReadWskWNP(rowData);
						tableAMNKaSTraLink31.ReadSyRoMaj(rowData);
						tableAMNKaSTraLink31.ReadMetodaPod(rowData);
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
				// Inline copy of LoadTableRow45, keyed by KRST and NrInw only.
				if(DataSource45tableROB_Opcje != null)
				 {
					DataSource45tableROB_Opcje.AddQuery("KRSTMin", 
                        tableROB_OpcjeLink45.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource45tableROB_Opcje.AddQuery("KRSTMax", 
                        tableROB_OpcjeLink45.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource45tableROB_Opcje.AddQuery("NrInwMin", 
                        tableROB_OpcjeLink45.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource45tableROB_Opcje.AddQuery("NrInwMax", 
                        tableROB_OpcjeLink45.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource45tableROB_Opcje.ReinitSource();
				}
				
				if(DataSource45tableROB_Opcje != null)
				 {
					if(DataSource45tableROB_Opcje.HasRow(0))
					 {
						rowData = DataSource45tableROB_Opcje.ReadRow(0);
						tableROB_OpcjeLink45.ReadIdentity(rowData);
						tableROB_OpcjeLink45.ReadKRST(rowData);
						tableROB_OpcjeLink45.ReadNrInw(rowData);
						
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
			else // create mode initial
			{
				// Create mode starts from an empty row: every main field is set to zero or an
				// empty string before the lookups run.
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
				
				// The lookups still run in create mode, using the zeroed keys, so the flags and
				// linked rows reflect whatever matches KRST 0 and an empty NrInw.
				if(DataSource21tableAMRozKosz != null)
				 {
					DataSource21tableAMRozKosz.AddQuery("RokMin", 
                        tableAMRozKoszLink21.PrepareRok(
						parent.parent.P_Rok_do.Rok));
					DataSource21tableAMRozKosz.AddQuery("RokMax", 
                        tableAMRozKoszLink21.PrepareRok(
						parent.parent.P_Rok_do.Rok));
					DataSource21tableAMRozKosz.AddQuery("MiesiacMin", 
                        tableAMRozKoszLink21.PrepareMiesiac(
						parent.parent.P_Mc_do.Miesiac));
					DataSource21tableAMRozKosz.AddQuery("MiesiacMax", 
                        tableAMRozKoszLink21.PrepareMiesiac(
						parent.parent.P_Mc_do.Miesiac));
					DataSource21tableAMRozKosz.AddQuery("KRSTMin", 
                        tableAMRozKoszLink21.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource21tableAMRozKosz.AddQuery("KRSTMax", 
                        tableAMRozKoszLink21.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource21tableAMRozKosz.AddQuery("NrInwMin", 
                        tableAMRozKoszLink21.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource21tableAMRozKosz.AddQuery("NrInwMax", 
                        tableAMRozKoszLink21.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource21tableAMRozKosz.AddQuery("NrKolMin", 
                        tableAMRozKoszLink21.PrepareNrKol(
						tableAMRozKosz.NrKol.Numer));
					DataSource21tableAMRozKosz.AddQuery("NrKolMax", 
                        tableAMRozKoszLink21.PrepareNrKol(
						tableAMRozKosz.NrKol.Numer));
					DataSource21tableAMRozKosz.ReinitSource();
				}
				
				if(DataSource21tableAMRozKosz != null)
				 {
					if(DataSource21tableAMRozKosz.HasRow(0))
					 {
						DataRowView rowData = 
						DataSource21tableAMRozKosz.ReadRow(0);
						tableAMRozKoszLink21.ReadIdentity(rowData);
						tableAMRozKoszLink21.ReadRok(rowData);
						tableAMRozKoszLink21.ReadMiesiac(rowData);
						tableAMRozKoszLink21.ReadKRST(rowData);
						tableAMRozKoszLink21.ReadNrInw(rowData);
						tableAMRozKoszLink21.ReadNrKol(rowData);
						tableAMRozKoszLink21.ReadAmBil(rowData);
						tableAMRozKoszLink21.ReadAmPod(rowData);
						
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
				if(DataSource31tableAMNKaSTra != null)
				 {
					DataSource31tableAMNKaSTra.AddQuery("RokMin", 
                        tableAMNKaSTraLink31.PrepareRok(
						tableAMRozKosz.Rok.Rok));
					DataSource31tableAMNKaSTra.AddQuery("RokMax", 
                        tableAMNKaSTraLink31.PrepareRok(
						tableAMRozKosz.Rok.Rok));
					DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", 
                        tableAMNKaSTraLink31.PrepareMiesiac(
						tableAMRozKosz.Miesiac.Miesiac));
					DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", 
                        tableAMNKaSTraLink31.PrepareMiesiac(
						tableAMRozKosz.Miesiac.Miesiac));
					DataSource31tableAMNKaSTra.AddQuery("KRSTMin", 
                        tableAMNKaSTraLink31.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource31tableAMNKaSTra.AddQuery("KRSTMax", 
                        tableAMNKaSTraLink31.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource31tableAMNKaSTra.AddQuery("NrInwMin", 
                        tableAMNKaSTraLink31.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource31tableAMNKaSTra.AddQuery("NrInwMax", 
                        tableAMNKaSTraLink31.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource31tableAMNKaSTra.ReinitSource();
				}
				
				if(DataSource31tableAMNKaSTra != null)
				 {
					if(DataSource31tableAMNKaSTra.HasRow(0))
					 {
						DataRowView rowData = 
						DataSource31tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink31.ReadIdentity(rowData);
						tableAMNKaSTraLink31.ReadRok(rowData);
						tableAMNKaSTraLink31.ReadMiesiac(rowData);
						tableAMNKaSTraLink31.ReadKRST(rowData);
						tableAMNKaSTraLink31.ReadNrInw(rowData);
						tableAMNKaSTraLink31.ReadWskWNP(rowData);
						tableAMNKaSTraLink31.ReadSyRoMaj(rowData);
						tableAMNKaSTraLink31.ReadMetodaPod(rowData);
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
				if(DataSource45tableROB_Opcje != null)
				 {
					DataSource45tableROB_Opcje.AddQuery("KRSTMin", 
                        tableROB_OpcjeLink45.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource45tableROB_Opcje.AddQuery("KRSTMax", 
                        tableROB_OpcjeLink45.PrepareKRST(
						tableAMRozKosz.KRST.KRST));
					DataSource45tableROB_Opcje.AddQuery("NrInwMin", 
                        tableROB_OpcjeLink45.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource45tableROB_Opcje.AddQuery("NrInwMax", 
                        tableROB_OpcjeLink45.PrepareNrInw(
						tableAMRozKosz.NrInw.S_Indeks));
					DataSource45tableROB_Opcje.ReinitSource();
				}
				
				if(DataSource45tableROB_Opcje != null)
				 {
					if(DataSource45tableROB_Opcje.HasRow(0))
					 {
						DataRowView rowData = 
						DataSource45tableROB_Opcje.ReadRow(0);
						tableROB_OpcjeLink45.ReadIdentity(rowData);
						tableROB_OpcjeLink45.ReadKRST(rowData);
						tableROB_OpcjeLink45.ReadNrInw(rowData);
						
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
			
			// Hooks the handlers again, so that later edits to the editors reload the lookups
			// again.
			RegisterUpdateHandlers();
			return(true);
		}
		
		/// <summary>
		/// Drains the key buffer one key per call and recurses for the next. It first forwards to
		/// any running subtask. If the form cannot take keys, it clears the buffer and stops. It
		/// stops as well when the buffer is empty. Each handled key is set to null, which keeps it
		/// from being sent back. It returns true only when the next-field key moved focus and
		/// sendKeyBack was false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if(TaskLink_Write_ROB != null)
				{
					TaskLink_Write_ROB.ProcessKeys(sendKeyBack);
				}
				if(TaskAnaliza_ROB != null)
				{
					TaskAnaliza_ROB.ProcessKeys(sendKeyBack);
				}
				if(ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				
				if(!executionControl.CanAcceptKeys(this,
					recordInitControl))
				{
					Keyboard.KeyClear();
					return(false);
				}
			
				executionControl.DisableKeys = true;
				string key = Keyboard.PeekKeyBuffer();
				if(String.IsNullOrEmpty(key))
				{
					return(false);
				}
				key = Keyboard.PoolKeyBuffer();
				
				// The main program gets the first chance at every key; if it consumes the key,
				// none of the form-level events below see it.
				if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel and refresh both rebuild the sources and reload row 0. If no row
					// exists, the form terminates.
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
				if(Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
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
				
				if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if(!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				// When the active control does not take the key itself, focus moves to the next
				// control. With sendKeyBack false this returns true, so ProcessCmdKey reports the
				// key as handled.
				if(Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if(!Keyboard.AcceptsKey(key, ActiveControl))
					{
						if(SelectNextControl(ActiveControl, true, true, true, true))
						{
							if(!sendKeyBack)
							{
								return(true);
							}
						}
					}
					key = null;
				}
		
				// Handle global events
				key = 
					GlobalEventHandler.HandleGlobalEvents(key);
		
				// Put remaining key back
				if(sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				// Re-enables keys on every path out of the try block, including the early returns.
				executionControl.DisableKeys = false;
			}
			// Reached only when the try block completes without returning; it processes the next
			// buffered key. The recursion ends when the peek finds the buffer empty.
			ProcessKeys(sendKeyBack);
			return(false);
		}
		
		/// <summary>
		/// Started by the runtime as the form-init method. It registers on the form stack, opens
		/// the sources, and iterates the rows until RowLoadData fails. For example, three matching
		/// rows give loads 0, 1 and 2; load 3 fails and ends the loop. After the loop it
		/// terminates, leaves the stack and closes the form.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			InitDatabase();
			
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				// Only the main row is inserted or deleted per mode. In create, update and delete
				// mode alike, the three lookup tables receive Update.
				if(executionControl.IsCreateMode)
				{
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
				// Lets the runtime process pending application events between rows, before moving
				// on to the next row.
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if(Visible)
			{
				Close();
			}
		}
		
		private void Buduj_ROB_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// GUI flow callback. When the flow reaches the finalize park control, it restarts at tab
		/// index 0 and moves focus to the first control. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(
			int tabIndex, bool direction, bool keyboard)
		{
			if(tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return(true);
		}
		
		/// <summary>
		/// Queues the raw key and drains the buffer without sending unhandled keys back.
		/// </summary>
		private void Buduj_ROB_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		/// <summary>
		/// EventHandler-shaped overload, so that field update events can subscribe directly to the
		/// binding step.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// Copies the current main row into the six editors. It does nothing while there is no
		/// execution control or while binding is suspended during a row load. In select mode the
		/// editors are read-only. SetValueIfDifferent and SetTextIfDifferent write only changed
		/// values.
		/// </summary>
		private void BindControls()
		{
			if(executionControl == null)
			{
				return;
			}
			if(!executionControl.BindControls)
			{
				return;
			}
			
			ControlBox = false;
			EdittableAMRozKosz_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal Rok = tableAMRozKosz.Rok.Rok;
			EdittableAMRozKosz_Rok_Rok.SetValueIfDifferent(Rok);
			
			EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal Miesiac = tableAMRozKosz.Miesiac.Miesiac;
			EdittableAMRozKosz_Miesiac_Miesiac.SetValueIfDifferent(Miesiac);
			
			EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal SY_zakladu_Z = tableAMRozKosz.SyZak.SY_zakladu_Z;
			EdittableAMRozKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(SY_zakladu_Z);
			
			EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal Konto_anal_ = tableAMRozKosz.SyStan.Konto_anal_;
			EdittableAMRozKosz_SyStan_Konto_anal_.SetValueIfDifferent(Konto_anal_);
			
			EdittableAMRozKosz_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal KRST = tableAMRozKosz.KRST.KRST;
			EdittableAMRozKosz_KRST_KRST.SetValueIfDifferent(KRST);
			
			// The NrInw mask is taken from the parent's WzorNrInw on every bind, replacing the
			// mask set in the designer.
			EdittableAMRozKosz_NrInw_S_Indeks.Mask = 
				Strings.STrim(parent.parent.tableAMParAmorLink56.WzorNrInw);
			EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string S_Indeks = tableAMRozKosz.NrInw.S_Indeks;
			EdittableAMRozKosz_NrInw_S_Indeks.SetTextIfDifferent(S_Indeks);
			
			// Lets the runtime refresh whichever control has focus after the values were pushed.
			Runtime.UpdateActiveControl(this);
		}
		
		/// <summary>
		/// Records the entered editor as current. The status message is cleared only when focus
		/// really moved to a different control.
		/// </summary>
		private void EdittableAMRozKosz_Rok_Rok_Enter(object sender, 
			System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Copies the editor value back to the table only while binding is on and the editor is
		/// enabled, writable and changed by the user. The (int) cast truncates the decimal, and the
		/// designer range is 0 to 9999. A changed Rok raises its update event, which reloads the
		/// AMNKaSTra lookup.
		/// </summary>
		private void EdittableAMRozKosz_Rok_Rok_Validated(object sender, 
			System.EventArgs e)
		{
			if(executionControl.BindControls && 
				EdittableAMRozKosz_Rok_Rok.Enabled && 
				!EdittableAMRozKosz_Rok_Rok.ReadOnly && 
				EdittableAMRozKosz_Rok_Rok.IsUserModified)
			{
				tableAMRozKosz.Rok.Rok = (int) 
					EdittableAMRozKosz_Rok_Rok.Value;
			}
			// Previous and current control are updated on every validation, whether or not a value
			// was written, so ExecuteFlow sees the actual focus move.
			executionControl.PreviousControl = EdittableAMRozKosz_Rok_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		
		/// <summary>
		/// Same enter handling as the Rok editor: track the current control and clear the status
		/// message on a real focus change.
		/// </summary>
		private void EdittableAMRozKosz_Miesiac_Miesiac_Enter(object sender, 
			System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Writes the month back under the same four conditions. The designer allows 0 to 99, so
		/// the editor does not limit the value to 12. A change reloads the AMNKaSTra lookup through
		/// Update_MiesiacTableAMRozKosz.
		/// </summary>
		private void EdittableAMRozKosz_Miesiac_Miesiac_Validated(object sender, 
			System.EventArgs e)
		{
			if(executionControl.BindControls && 
				EdittableAMRozKosz_Miesiac_Miesiac.Enabled && 
				!EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly && 
				EdittableAMRozKosz_Miesiac_Miesiac.IsUserModified)
			{
				tableAMRozKosz.Miesiac.Miesiac = (int) 
					EdittableAMRozKosz_Miesiac_Miesiac.Value;
			}
			executionControl.PreviousControl = EdittableAMRozKosz_Miesiac_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		
		/// <summary>
		/// Enter handling for the SyZak editor, as for the other editors.
		/// </summary>
		private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter(object sender, 
			System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// SyZak is not a lookup key, so writing it back only triggers a rebind through its update
		/// event.
		/// </summary>
		private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated(object sender, 
			System.EventArgs e)
		{
			if(executionControl.BindControls && 
				EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enabled && 
				!EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly && 
				EdittableAMRozKosz_SyZak_SY_zakladu_Z.IsUserModified)
			{
				tableAMRozKosz.SyZak.SY_zakladu_Z = (int) 
					EdittableAMRozKosz_SyZak_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = EdittableAMRozKosz_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		
		/// <summary>
		/// Enter handling for the SyStan editor, as for the other editors.
		/// </summary>
		private void EdittableAMRozKosz_SyStan_Konto_anal__Enter(object sender, 
			System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// SyStan is not a lookup key either; writing it back only triggers a rebind.
		/// </summary>
		private void EdittableAMRozKosz_SyStan_Konto_anal__Validated(object sender, 
			System.EventArgs e)
		{
			if(executionControl.BindControls && 
				EdittableAMRozKosz_SyStan_Konto_anal_.Enabled && 
				!EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly && 
				EdittableAMRozKosz_SyStan_Konto_anal_.IsUserModified)
			{
				tableAMRozKosz.SyStan.Konto_anal_ = (int) 
					EdittableAMRozKosz_SyStan_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EdittableAMRozKosz_SyStan_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		
		/// <summary>
		/// Enter handling for the KRST editor, as for the other editors.
		/// </summary>
		private void EdittableAMRozKosz_KRST_KRST_Enter(object sender, 
			System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// A changed KRST raises its update event. Update_KRSTTableAMRozKosz then reloads all three
		/// lookups, and v_jest and v_jest_w_opcji may change as a result.
		/// </summary>
		private void EdittableAMRozKosz_KRST_KRST_Validated(object sender, 
			System.EventArgs e)
		{
			if(executionControl.BindControls && 
				EdittableAMRozKosz_KRST_KRST.Enabled && 
				!EdittableAMRozKosz_KRST_KRST.ReadOnly && 
				EdittableAMRozKosz_KRST_KRST.IsUserModified)
			{
				tableAMRozKosz.KRST.KRST = (int) 
					EdittableAMRozKosz_KRST_KRST.Value;
			}
			executionControl.PreviousControl = EdittableAMRozKosz_KRST_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		
		/// <summary>
		/// Enter handling for the NrInw editor, as for the other editors.
		/// </summary>
		private void EdittableAMRozKosz_NrInw_S_Indeks_Enter(object sender, 
			System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Text is copied as entered under the runtime mask. A change reloads all three lookups, as
		/// for KRST.
		/// </summary>
		private void EdittableAMRozKosz_NrInw_S_Indeks_Validated(object sender, 
			System.EventArgs e)
		{
			if(executionControl.BindControls && 
				EdittableAMRozKosz_NrInw_S_Indeks.Enabled && 
				!EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly && 
				EdittableAMRozKosz_NrInw_S_Indeks.IsUserModified)
			{
				tableAMRozKosz.NrInw.S_Indeks = 
					EdittableAMRozKosz_NrInw_S_Indeks.Text;
			}
			executionControl.PreviousControl = EdittableAMRozKosz_NrInw_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		
		/// <summary>
		/// Runs the flow only when focus leaves the init park control and that control is not
		/// already recorded as the previous control, so repeated validations of it do not rerun the
		/// flow.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, 
					executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, 
			System.EventArgs e)
		{
		}
		
		
		/// <summary>
		/// Unless the runtime says to skip this key, it queues the key and drains the buffer
		/// without sending keys back. It returns true only when that handling moved focus;
		/// otherwise the standard Windows Forms processing follows.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if(Keyboard.IgnoreNextKey(keyData))
			{
			    return(base.ProcessCmdKey(ref msg, keyData));
			}
		
			// Queue key action and perform standard Windows.Forms processing
			Keyboard.KeyPress(keyData);
			if(ProcessKeys(false))
			{
			    return(true);
			}
			return(base.ProcessCmdKey(ref msg, keyData));
		}
		

		/// 
		/// Required by the Windows Form Designer
		/// 
        private System.ComponentModel.IContainer components;

		/// 
		/// Clean up any resources being used.
		/// 
		protected override void Dispose(bool disposing)
			{
			// Disposes the designer's component container only on explicit disposal; the finalizer
			// path skips it.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		#region Windows Forms Designer generated code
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
		    this.EdittableAMRozKosz_Rok_Rok.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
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
		    this.EdittableAMRozKosz_Miesiac_Miesiac.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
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
		    this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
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
		    this.EdittableAMRozKosz_SyStan_Konto_anal_.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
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
		    this.EdittableAMRozKosz_KRST_KRST.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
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
		    this.EdittableAMRozKosz_NrInw_S_Indeks.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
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
		#endregion
		/// <summary>
		/// The six editors mirror Rok, Miesiac, SyZak, SyStan, KRST and NrInw of the current main
		/// row. BindControls fills them, and their Validated handlers write back to tableAMRozKosz.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_Miesiac_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_SyStan_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_KRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableAMRozKosz_NrInw_S_Indeks;
		/// <summary>
		/// Off-screen park control at tab index 0. RowInitialize hides it, and leaving it triggers
		/// the flow in recordInitControl_Validated.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen park control at tab index 52, after all editors. PerformGUI treats reaching
		/// it as the end of the row and wraps focus to the start.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
	}
}
