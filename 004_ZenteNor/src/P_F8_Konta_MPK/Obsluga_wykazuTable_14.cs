/*
 * Drives a scrolling eight-row grid that lists records of one main table and, for the current
 * record, looks up matching rows in four linked tables, keeping its key-label texts and a colour
 * code beside them. A TableHandler built in InitializeTable calls back into Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow to filter, position and fill the rows.
 * DataInitialize reads one main row into tableDefKontMPK and runs the four lookups by exact key
 * match. Change events on the main model's key fields then re-run only the lookups that depend on
 * them. The parent task supplies the main data source, the execution state and the values copied
 * in by LoadData, and all navigation ends in SetupRowsPosition, which keeps the scroll bar, the
 * visible window and the parent's current row in step.
 */
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Data;
using RalsaDex;
namespace ZenteNor.P_F8_Konta_MPK
{
	/// <summary>
	/// A WinForms control that owns the grid's row controls, the main record model, the four lookup
	/// models and their data sources. Every method here that touches data expects parentTask to be
	/// set, and most expect InitializeTable to have run first.
	/// </summary>
	public class Obsluga_wykazuTable_14 : UserControl
	{
		/// <summary>
		/// Model of the current main-table row; DataInitialize fills it and every lookup takes its
		/// keys from it. InitializeData replaces this instance when dbInit is set, so handlers and
		/// registrations bound to an older instance no longer see changes.
		/// </summary>
		public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
		/// <summary>
		/// Lookup model keyed on RokS, GrNum, NrDok, Rok, Mies and NrKol of the main record, filled
		/// by LoadTableRow13tableDefZdarzMPK.
		/// </summary>
		public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink13 = new RalsaDex.TableDefZdarzMPK();
		/// <summary>
		/// Second lookup into the same table type, keyed on Rok, Mies, KRST, NrInw and NrKol
		/// instead, filled by LoadTableRow27tableDefZdarzMPK.
		/// </summary>
		public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink27 = new RalsaDex.TableDefZdarzMPK();
		/// <summary>
		/// Lookup model keyed on the main record's RokS and MPKSKUP; it and the model below share
		/// one table type but use different account keys.
		/// </summary>
		public RalsaDex.TableSMPK tableSMPKLink39 = new RalsaDex.TableSMPK();
		/// <summary>
		/// Lookup model keyed on RokS and MPKNSKUP, otherwise built and filled the same way as the
		/// model above.
		/// </summary>
		public RalsaDex.TableSMPK tableSMPKLink44 = new RalsaDex.TableSMPK();
		
		private const string format__DOKUMENT_ = "X";
		/// <summary>
		/// Each text field starts as the value that Language.ZeroStr makes from an empty string
		/// under its format, so a later assignment of "" counts as no change in the setter.
		/// </summary>
		public string field__DOKUMENT_ = Language.ZeroStr("", format__DOKUMENT_);
		/// <summary>
		/// The dirty flags are set by the property setters and read by the FieldStack entries that
		/// RegisterFields adds; LoadData writes the backing fields directly and so leaves them
		/// untouched.
		/// </summary>
		public bool isDirty__DOKUMENT_ = false;
		private const string format__KRSTPlusNrInw_ = "X";
		public string field__KRSTPlusNrInw_ = Language.ZeroStr("", format__KRSTPlusNrInw_);
		public bool isDirty__KRSTPlusNrInw_ = false;
		private const string format_KL_usun = "XXXXXXX";
		public string field_KL_usun = Language.ZeroStr("", format_KL_usun);
		public bool isDirty_KL_usun = false;
		private const string format_KL_modyfikuj = "XXXXXXX";
		public string field_KL_modyfikuj = Language.ZeroStr("", format_KL_modyfikuj);
		public bool isDirty_KL_modyfikuj = false;
		private const string format_KL_drukuj = "XXXXXXX";
		public string field_KL_drukuj = Language.ZeroStr("", format_KL_drukuj);
		public bool isDirty_KL_drukuj = false;
		private const string format_KL_TAB = "XXXXXXXXXXXXXXXXXXXXXX";
		public string field_KL_TAB = Language.ZeroStr("", format_KL_TAB);
		public bool isDirty_KL_TAB = false;
		/// <summary>
		/// Tak_Nie_P holder registered under "V Są rekordy"; LoadData copies the parent's value
		/// into it, and this control only exposes it through V_Sa_rekordy.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_V_Sa_rekordy = new RalsaDex.DataTak_Nie_P();
		/// <summary>
		/// Colour code for the current record, set to 48 or 2 from the two MPK account fields
		/// wherever those change or a row is loaded.
		/// </summary>
		public int field_v_kolor = 0;
		public bool isDirty_v_kolor = false;
		/// <summary>
		/// The initialiser can use format_v_KL_Powrot even though it is declared further down,
		/// because C# constants are resolved at compile time whatever their position.
		/// </summary>
		public string field_v_KL_Powrot = Language.ZeroStr("", format_v_KL_Powrot);
		public bool isDirty_v_KL_Powrot = false;
		
		/// <summary>
		/// Field stack rebuilt by each RegisterFields call and bound to parentTask, exposing this
		/// control's and the models' fields by display name with getters, setters and dirty checks.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		
		/// <summary>
		/// Maps scroll positions to row numbers of the main source: Index(pos) gives the data row
		/// shown at that position, and -1 marks a position with no row. It is created only when
		/// null, sized by the main source's RowCount, and ResetData nulls it to force a new one.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter = null;
		/// <summary>
		/// When true, the next InitializeData rebuilds every model and lookup source; it is cleared
		/// after the rebuild and set again by ResetData.
		/// </summary>
		public bool dbInit = true;
		
		[ParentProgram(false, false)]
		public ZenteNor.P_F8_Konta_MPK.Obsluga_wykazu parentTask;
		private Panel DataPanel;
		private VScrollBar DataScroll;
		/// <summary>
		/// Fixed set of row controls, eight at run time and none in the designer; its length is
		/// both the window size used by SetupRowsPosition and the page step of NextScreen and
		/// PreviousScreen.
		/// </summary>
		private Obsluga_wykazuTable_14Row[] Rows;
		/// <summary>
		/// Row control currently drawn as selected, updated by SetupRowsPosition to the row whose
		/// position equals DataScroll.Value.
		/// </summary>
		public Obsluga_wykazuTable_14Row SelectedRow;
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Scroll position of the data row shown in Rows[0]; the visible window covers positions
		/// dataScrollPosition to dataScrollPosition + Rows.Length - 1, and the scroll bar value
		/// always falls inside it after SetupRowsPosition.
		/// </summary>
		private int dataScrollPosition = 0;
		/// <summary>
		/// Main-source row number last loaded into the models by DataInitialize, or
		/// TABLE_ROW_NOT_LOADED; a repeat call for the same row returns at once, and InitializeData
		/// resets it so a rebuilt model is always reloaded.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Builds the header and panel controls, then at run time adds eight row controls stacked
		/// 23 pixels apart inside DataPanel. Designer mode stops after InitializeComponent with an
		/// empty Rows array, so no row controls or data code run in the designer.
		/// </summary>
		public Obsluga_wykazuTable_14()
		{
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Obsluga_wykazuTable_14Row[0];
				return;
			}
			// Layout is suspended while the eight rows are added and resumed once, so the panel
			// lays out a single time rather than after each row.
			this.SuspendLayout();
			Rows = new Obsluga_wykazuTable_14Row[8];
			for (int i=0;i<Rows.Length;i++)
			{
				// Each row keeps a back reference to this table and its own index, which lets it
				// report selection and data needs against the right slot.
				Rows[i] = new Obsluga_wykazuTable_14Row();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new Point(0, i*23);
				// Only row 0 starts visible; the other rows are shown once they are given data.
				Rows[i].Visible = i == 0;
				DataPanel.Controls.Add(Rows[i]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public virtual string Format_DOKUMENT_
		{
			get
			{
				return format__DOKUMENT_;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string _DOKUMENT_
		{
			get
			{
				return field__DOKUMENT_;
			}
			set
			{
				// The incoming value is normalised with ZeroStr under the field's format before
				// comparison, so an assignment that normalises to the stored text changes nothing:
				// no dirty flag, no event. The same pattern repeats in every text property below.
				if (field__DOKUMENT_!= Language.ZeroStr(value, format__DOKUMENT_))
				{
					field__DOKUMENT_ = Language.ZeroStr(value, format__DOKUMENT_);
					isDirty__DOKUMENT_ = true;
					// The update event fires only on a real change and only after the field and
					// dirty flag are already updated, so handlers read the new value.
					if (eventUpdate__DOKUMENT_ != null)
						eventUpdate__DOKUMENT_(this, null);
				}
			}
		}
		public event EventHandler eventUpdate__DOKUMENT_;
		public virtual string Format_KRSTPlusNrInw_
		{
			get
			{
				return format__KRSTPlusNrInw_;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string _KRSTPlusNrInw_
		{
			get
			{
				return field__KRSTPlusNrInw_;
			}
			set
			{
				if (field__KRSTPlusNrInw_!= Language.ZeroStr(value, format__KRSTPlusNrInw_))
				{
					field__KRSTPlusNrInw_ = Language.ZeroStr(value, format__KRSTPlusNrInw_);
					isDirty__KRSTPlusNrInw_ = true;
					if (eventUpdate__KRSTPlusNrInw_ != null)
						eventUpdate__KRSTPlusNrInw_(this, null);
				}
			}
		}
		public event EventHandler eventUpdate__KRSTPlusNrInw_;
		public virtual string FormatKL_usun
		{
			get
			{
				return format_KL_usun;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_usun
		{
			get
			{
				return field_KL_usun;
			}
			set
			{
				if (field_KL_usun!= Language.ZeroStr(value, format_KL_usun))
				{
					field_KL_usun = Language.ZeroStr(value, format_KL_usun);
					isDirty_KL_usun = true;
					if (eventUpdate_KL_usun != null)
						eventUpdate_KL_usun(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_KL_usun;
		public virtual string FormatKL_modyfikuj
		{
			get
			{
				return format_KL_modyfikuj;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_modyfikuj
		{
			get
			{
				return field_KL_modyfikuj;
			}
			set
			{
				if (field_KL_modyfikuj!= Language.ZeroStr(value, format_KL_modyfikuj))
				{
					field_KL_modyfikuj = Language.ZeroStr(value, format_KL_modyfikuj);
					isDirty_KL_modyfikuj = true;
					if (eventUpdate_KL_modyfikuj != null)
						eventUpdate_KL_modyfikuj(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_KL_modyfikuj;
		public virtual string FormatKL_drukuj
		{
			get
			{
				return format_KL_drukuj;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_drukuj
		{
			get
			{
				return field_KL_drukuj;
			}
			set
			{
				if (field_KL_drukuj!= Language.ZeroStr(value, format_KL_drukuj))
				{
					field_KL_drukuj = Language.ZeroStr(value, format_KL_drukuj);
					isDirty_KL_drukuj = true;
					if (eventUpdate_KL_drukuj != null)
						eventUpdate_KL_drukuj(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_KL_drukuj;
		public virtual string FormatKL_TAB
		{
			get
			{
				return format_KL_TAB;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_TAB
		{
			get
			{
				return field_KL_TAB;
			}
			set
			{
				if (field_KL_TAB!= Language.ZeroStr(value, format_KL_TAB))
				{
					field_KL_TAB = Language.ZeroStr(value, format_KL_TAB);
					isDirty_KL_TAB = true;
					if (eventUpdate_KL_TAB != null)
						eventUpdate_KL_TAB(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_KL_TAB;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P V_Sa_rekordy
		{
			get
			{
				return data_V_Sa_rekordy;
			}
		}
		/// <summary>
		/// Returns the "##" format declared further down, the same one v_kolor_String uses to
		/// format and parse.
		/// </summary>
		public virtual string Formatv_kolor
		{
			get
			{
				return format_v_kolor;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_kolor
		{
			get
			{
				return field_v_kolor;
			}
			set
			{
				// Integer comparison needs no normalisation, so any different value marks the
				// field dirty and raises eventUpdate_v_kolor.
				if (field_v_kolor!= value)
				{
					field_v_kolor = value;
					isDirty_v_kolor = true;
					if (eventUpdate_v_kolor != null)
						eventUpdate_v_kolor(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_kolor_String
		{
			get
			{
				return Language.Str(v_kolor, format_v_kolor);
			}
			set
			{
				v_kolor = Language.ValInt(value, format_v_kolor);
			}
		}
		public event EventHandler eventUpdate_v_kolor;
		private const string format_v_kolor = "##";
		public virtual string Formatv_KL_Powrot
		{
			get
			{
				return format_v_KL_Powrot;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_KL_Powrot
		{
			get
			{
				return field_v_KL_Powrot;
			}
			set
			{
				if (field_v_KL_Powrot!= Language.ZeroStr(value, format_v_KL_Powrot))
				{
					field_v_KL_Powrot = Language.ZeroStr(value, format_v_KL_Powrot);
					isDirty_v_KL_Powrot = true;
					if (eventUpdate_v_KL_Powrot != null)
						eventUpdate_v_KL_Powrot(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_KL_Powrot;
		private const string format_v_KL_Powrot = "XXXXXXX";
		/// <summary>
		/// Rok of the main record is a key of both the 13 and the 27 lookup, so a change to it
		/// re-runs both; each Update_ handler below reloads exactly the lookups whose query uses
		/// the changed field.
		/// </summary>
		private void Update_RokTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow13tableDefZdarzMPK();
			LoadTableRow27tableDefZdarzMPK();
		}
		/// <summary>
		/// RokS keys lookup 13 and serves as the year for both account lookups 39 and 44, so all
		/// three are re-queried.
		/// </summary>
		private void Update_RokSTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow13tableDefZdarzMPK();
			LoadTableRow39tableSMPK();
			LoadTableRow44tableSMPK();
		}
		/// <summary>
		/// GrNum is used only by lookup 13.
		/// </summary>
		private void Update_GrNumTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow13tableDefZdarzMPK();
		}
		/// <summary>
		/// NrDok is used only by lookup 13.
		/// </summary>
		private void Update_NrDokTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow13tableDefZdarzMPK();
		}
		private void Update_MiesTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow13tableDefZdarzMPK();
			LoadTableRow27tableDefZdarzMPK();
		}
		/// <summary>
		/// KRST appears only in lookup 27's filter.
		/// </summary>
		private void Update_KRSTTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow27tableDefZdarzMPK();
		}
		/// <summary>
		/// NrInw appears only in lookup 27's filter.
		/// </summary>
		private void Update_NrInwTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow27tableDefZdarzMPK();
		}
		private void Update_NrKolTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow13tableDefZdarzMPK();
			LoadTableRow27tableDefZdarzMPK();
		}
		/// <summary>
		/// After reloading the MPKSKUP lookup the colour code is recomputed from both account
		/// fields. Trim of MPKSKUP "  " plus MPKNSKUP "" gives an empty string, length 0, so
		/// v_kolor becomes 48; any non-blank character in either field gives 2.
		/// </summary>
		private void Update_MPKSKUPTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow39tableSMPK();
			v_kolor = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 48 : 2;
		}
		/// <summary>
		/// Mirror of the handler above for the second account field: reloads lookup 44 and
		/// recomputes the same colour rule.
		/// </summary>
		private void Update_MPKNSKUPTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow44tableSMPK();
			v_kolor = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 48 : 2;
		}
		/// <summary>
		/// Main source whose rows the grid lists, taken from the parent task in InitializeData;
		/// public so other code can reach it.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableDefKontMPK;
		
		/// <summary>
		/// Lookup sources, each built by InitializeData from its model and queried for one key
		/// combination at a time; each stays null until that build, and the load methods then do
		/// nothing.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource13tableDefZdarzMPK;
		
		private KMPRuntime.Database.DataEngine DataSource27tableDefZdarzMPK;
		
		private KMPRuntime.Database.DataEngine DataSource39tableSMPK;
		
		private KMPRuntime.Database.DataEngine DataSource44tableSMPK;
		/// <summary>
		/// Re-queries lookup 13 with the main record's current keys and copies its first result row
		/// into tableDefZdarzMPKLink13. Each key is passed as both Min and Max of the same value,
		/// which, with the equality filter set in InitializeData, asks for an exact match on RokS,
		/// GrpNum, NrDok, Rok, Mies and NrKol.
		/// </summary>
		private void LoadTableRow13tableDefZdarzMPK()
		{
			if (DataSource13tableDefZdarzMPK != null)
			{
				DataSource13tableDefZdarzMPK.AddQuery("RokSMin", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
				DataSource13tableDefZdarzMPK.AddQuery("RokSMax", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
				DataSource13tableDefZdarzMPK.AddQuery("GrpNumMin", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
				DataSource13tableDefZdarzMPK.AddQuery("GrpNumMax", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
				DataSource13tableDefZdarzMPK.AddQuery("NrDokMin", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
				DataSource13tableDefZdarzMPK.AddQuery("NrDokMax", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
				DataSource13tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
				DataSource13tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
				DataSource13tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
				DataSource13tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
				DataSource13tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
				DataSource13tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
				// ReinitSource must follow the AddQuery calls so the new parameter values take
				// effect before HasRow and ReadRow are asked.
				DataSource13tableDefZdarzMPK.ReinitSource();
			}
			if (DataSource13tableDefZdarzMPK != null)
			{
				// Only row 0 is read; if several rows match, the others are ignored and the order
				// set by SetOrder decides which one is used.
				if (DataSource13tableDefZdarzMPK.HasRow(0))
				{
					DataRowView row = DataSource13tableDefZdarzMPK.ReadRow(0);
					tableDefZdarzMPKLink13.ReadIdentity(row);
					tableDefZdarzMPKLink13.ReadRokS(row);
					tableDefZdarzMPKLink13.ReadGrpNum(row);
					tableDefZdarzMPKLink13.ReadNrDok(row);
					tableDefZdarzMPKLink13.ReadRok(row);
					tableDefZdarzMPKLink13.ReadMies(row);
					tableDefZdarzMPKLink13.ReadNrKol(row);
					tableDefZdarzMPKLink13.ReadGrZSKUP(row);
					tableDefZdarzMPKLink13.ReadSyZdarzSKUP(row);
					tableDefZdarzMPKLink13.ReadGrZNKUP(row);
					tableDefZdarzMPKLink13.ReadSyZdarzNKUP(row);
				}
				else
				{
					tableDefZdarzMPKLink13.ResetIdentity();
					tableDefZdarzMPKLink13.RokS.Rok = 0;
					tableDefZdarzMPKLink13.GrpNum = "";
					tableDefZdarzMPKLink13.NrDok.NR_dokumentu = 0;
					tableDefZdarzMPKLink13.Rok.Rok = 0;
					tableDefZdarzMPKLink13.Mies.Miesiac = 0;
					tableDefZdarzMPKLink13.NrKol.Numer = 0;
					tableDefZdarzMPKLink13.GrZSKUP.Symb_GRZ = "";
					tableDefZdarzMPKLink13.SyZdarzSKUP.SYMB_Zdarzenia = "";
					tableDefZdarzMPKLink13.GrZNKUP.Symb_GRZ = "";
					tableDefZdarzMPKLink13.SyZdarzNKUP.SYMB_Zdarzenia = "";
				}
			}
		}
		/// <summary>
		/// Same query-then-read steps as lookup 13, but matching on Rok, Mies, KRST, NrInw and
		/// NrKol; this model's RokS, GrpNum and NrDok are neither read nor cleared here.
		/// </summary>
		private void LoadTableRow27tableDefZdarzMPK()
		{
			if (DataSource27tableDefZdarzMPK != null)
			{
				DataSource27tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
				DataSource27tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
				DataSource27tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
				DataSource27tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
				DataSource27tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
				DataSource27tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
				DataSource27tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
				DataSource27tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
				DataSource27tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
				DataSource27tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
				DataSource27tableDefZdarzMPK.ReinitSource();
			}
			if (DataSource27tableDefZdarzMPK != null)
			{
				if (DataSource27tableDefZdarzMPK.HasRow(0))
				{
					DataRowView row = DataSource27tableDefZdarzMPK.ReadRow(0);
					tableDefZdarzMPKLink27.ReadIdentity(row);
					tableDefZdarzMPKLink27.ReadRok(row);
					tableDefZdarzMPKLink27.ReadMies(row);
					tableDefZdarzMPKLink27.ReadKRST(row);
					tableDefZdarzMPKLink27.ReadNrInw(row);
					tableDefZdarzMPKLink27.ReadNrKol(row);
					tableDefZdarzMPKLink27.ReadGrZSKUP(row);
					tableDefZdarzMPKLink27.ReadSyZdarzSKUP(row);
					tableDefZdarzMPKLink27.ReadGrZNKUP(row);
					tableDefZdarzMPKLink27.ReadSyZdarzNKUP(row);
				}
				else
				{
					tableDefZdarzMPKLink27.ResetIdentity();
					tableDefZdarzMPKLink27.Rok.Rok = 0;
					tableDefZdarzMPKLink27.Mies.Miesiac = 0;
					tableDefZdarzMPKLink27.KRST.KRST = 0;
					tableDefZdarzMPKLink27.NrInw.S_Indeks = "";
					tableDefZdarzMPKLink27.NrKol.Numer = 0;
					tableDefZdarzMPKLink27.GrZSKUP.Symb_GRZ = "";
					tableDefZdarzMPKLink27.SyZdarzSKUP.SYMB_Zdarzenia = "";
					tableDefZdarzMPKLink27.GrZNKUP.Symb_GRZ = "";
					tableDefZdarzMPKLink27.SyZdarzNKUP.SYMB_Zdarzenia = "";
				}
			}
		}
		/// <summary>
		/// Finds the account row whose Rok equals the main record's RokS and whose KontoMPK equals
		/// MPKSKUP, then loads Rok, KontoMPK and NaMPK or clears them when nothing matches.
		/// </summary>
		private void LoadTableRow39tableSMPK()
		{
			if (DataSource39tableSMPK != null)
			{
				DataSource39tableSMPK.AddQuery("RokMin", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
				DataSource39tableSMPK.AddQuery("RokMax", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
				DataSource39tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
				DataSource39tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
				DataSource39tableSMPK.ReinitSource();
			}
			if (DataSource39tableSMPK != null)
			{
				if (DataSource39tableSMPK.HasRow(0))
				{
					DataRowView row = DataSource39tableSMPK.ReadRow(0);
					tableSMPKLink39.ReadIdentity(row);
					tableSMPKLink39.ReadRok(row);
					tableSMPKLink39.ReadKontoMPK(row);
					tableSMPKLink39.ReadNaMPK(row);
				}
				else
				{
					tableSMPKLink39.ResetIdentity();
					tableSMPKLink39.Rok.Rok = 0;
					tableSMPKLink39.KontoMPK = "";
					tableSMPKLink39.NaMPK.nazwa_1 = "";
				}
			}
		}
		/// <summary>
		/// Same as the method above but keyed on MPKNSKUP and filling tableSMPKLink44.
		/// </summary>
		private void LoadTableRow44tableSMPK()
		{
			if (DataSource44tableSMPK != null)
			{
				DataSource44tableSMPK.AddQuery("RokMin", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
				DataSource44tableSMPK.AddQuery("RokMax", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
				DataSource44tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
				DataSource44tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
				DataSource44tableSMPK.ReinitSource();
			}
			if (DataSource44tableSMPK != null)
			{
				if (DataSource44tableSMPK.HasRow(0))
				{
					DataRowView row = DataSource44tableSMPK.ReadRow(0);
					tableSMPKLink44.ReadIdentity(row);
					tableSMPKLink44.ReadRok(row);
					tableSMPKLink44.ReadKontoMPK(row);
					tableSMPKLink44.ReadNaMPK(row);
				}
				else
				{
					tableSMPKLink44.ResetIdentity();
					tableSMPKLink44.Rok.Rok = 0;
					tableSMPKLink44.KontoMPK = "";
					tableSMPKLink44.NaMPK.nazwa_1 = "";
				}
			}
		}
		/// <summary>
		/// Attaches the lookup-refresh handlers to the key-field events of the current
		/// tableDefKontMPK instance. Callers pair it with UnregisterUpdateHandlers first, so a
		/// handler is never attached twice and every change reloads its lookups once.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableDefKontMPK.Rok.eventUpdate_Rok += Update_RokTableDefKontMPK;
			tableDefKontMPK.RokS.eventUpdate_Rok += Update_RokSTableDefKontMPK;
			tableDefKontMPK.eventUpdate_GrNum += Update_GrNumTableDefKontMPK;
			tableDefKontMPK.NrDok.eventUpdate_NR_dokumentu += Update_NrDokTableDefKontMPK;
			tableDefKontMPK.Mies.eventUpdate_Miesiac += Update_MiesTableDefKontMPK;
			tableDefKontMPK.KRST.eventUpdate_KRST += Update_KRSTTableDefKontMPK;
			tableDefKontMPK.NrInw.eventUpdate_S_Indeks += Update_NrInwTableDefKontMPK;
			tableDefKontMPK.NrKol.eventUpdate_Numer += Update_NrKolTableDefKontMPK;
			tableDefKontMPK.eventUpdate_MPKSKUP += Update_MPKSKUPTableDefKontMPK;
			tableDefKontMPK.eventUpdate_MPKNSKUP += Update_MPKNSKUPTableDefKontMPK;
		}
		/// <summary>
		/// Detaches the same ten handlers. DataInitialize calls it before reading a row so that the
		/// many field assignments made while reading trigger no lookup reloads; the lookups are
		/// then run once, explicitly, with all keys in place.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
			tableDefKontMPK.Rok.eventUpdate_Rok -= Update_RokTableDefKontMPK;
			tableDefKontMPK.RokS.eventUpdate_Rok -= Update_RokSTableDefKontMPK;
			tableDefKontMPK.eventUpdate_GrNum -= Update_GrNumTableDefKontMPK;
			tableDefKontMPK.NrDok.eventUpdate_NR_dokumentu -= Update_NrDokTableDefKontMPK;
			tableDefKontMPK.Mies.eventUpdate_Miesiac -= Update_MiesTableDefKontMPK;
			tableDefKontMPK.KRST.eventUpdate_KRST -= Update_KRSTTableDefKontMPK;
			tableDefKontMPK.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableDefKontMPK;
			tableDefKontMPK.NrKol.eventUpdate_Numer -= Update_NrKolTableDefKontMPK;
			tableDefKontMPK.eventUpdate_MPKSKUP -= Update_MPKSKUPTableDefKontMPK;
			tableDefKontMPK.eventUpdate_MPKNSKUP -= Update_MPKNSKUPTableDefKontMPK;
		}
		/// <summary>
		/// Builds a new field stack tied to the parent task and registers the fields in a fixed
		/// sequence: main record, the DOKUMENT marker, lookup 13, the KRST+NrInw marker, lookup 27,
		/// the two account lookups, the key labels, then the flag, colour and return label. It must
		/// run after InitializeData, because the Register calls bind to whichever model instances
		/// exist at that moment.
		/// </summary>
		private void RegisterFields()
		{
			if (parentTask == null)
				return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableDefKontMPK.RegisterRok(reflect);
			tableDefKontMPK.RegisterRokS(reflect);
			tableDefKontMPK.RegisterGrNum(reflect);
			tableDefKontMPK.RegisterNrDok(reflect);
			tableDefKontMPK.RegisterMies(reflect);
			tableDefKontMPK.RegisterKRST(reflect);
			tableDefKontMPK.RegisterNrInw(reflect);
			tableDefKontMPK.RegisterNrKol(reflect);
			tableDefKontMPK.RegisterMPKSKUP(reflect);
			tableDefKontMPK.RegisterMPKNSKUP(reflect);
			tableDefKontMPK.RegisterUdzialProcent(reflect);
			// Each entry passes a display name, a getter, a setter that casts the boxed value back
			// to string, and a dirty check; setting through it goes via the property, so
			// normalisation and the update event apply.
			reflect.Register("-----DOKUMENT-------", null, typeof(string), () => {return _DOKUMENT_;},(val) => {_DOKUMENT_ = (string)val;},()=>{return isDirty__DOKUMENT_;});
			tableDefZdarzMPKLink13.RegisterRokS(reflect);
			tableDefZdarzMPKLink13.RegisterGrpNum(reflect);
			tableDefZdarzMPKLink13.RegisterNrDok(reflect);
			tableDefZdarzMPKLink13.RegisterRok(reflect);
			tableDefZdarzMPKLink13.RegisterMies(reflect);
			tableDefZdarzMPKLink13.RegisterNrKol(reflect);
			tableDefZdarzMPKLink13.RegisterGrZSKUP(reflect);
			tableDefZdarzMPKLink13.RegisterSyZdarzSKUP(reflect);
			tableDefZdarzMPKLink13.RegisterGrZNKUP(reflect);
			tableDefZdarzMPKLink13.RegisterSyZdarzNKUP(reflect);
			reflect.Register("-----KRST+NrInw-----", null, typeof(string), () => {return _KRSTPlusNrInw_;},(val) => {_KRSTPlusNrInw_ = (string)val;},()=>{return isDirty__KRSTPlusNrInw_;});
			tableDefZdarzMPKLink27.RegisterRok(reflect);
			tableDefZdarzMPKLink27.RegisterMies(reflect);
			tableDefZdarzMPKLink27.RegisterKRST(reflect);
			tableDefZdarzMPKLink27.RegisterNrInw(reflect);
			tableDefZdarzMPKLink27.RegisterNrKol(reflect);
			tableDefZdarzMPKLink27.RegisterGrZSKUP(reflect);
			tableDefZdarzMPKLink27.RegisterSyZdarzSKUP(reflect);
			tableDefZdarzMPKLink27.RegisterGrZNKUP(reflect);
			tableDefZdarzMPKLink27.RegisterSyZdarzNKUP(reflect);
			tableSMPKLink39.RegisterRok(reflect);
			tableSMPKLink39.RegisterKontoMPK(reflect);
			tableSMPKLink39.RegisterNaMPK(reflect);
			tableSMPKLink44.RegisterRok(reflect);
			tableSMPKLink44.RegisterKontoMPK(reflect);
			tableSMPKLink44.RegisterNaMPK(reflect);
			reflect.Register("KL-usuń", null, typeof(string), () => {return KL_usun;},(val) => {KL_usun = (string)val;},()=>{return isDirty_KL_usun;});
			reflect.Register("KL-modyfikuj", null, typeof(string), () => {return KL_modyfikuj;},(val) => {KL_modyfikuj = (string)val;},()=>{return isDirty_KL_modyfikuj;});
			reflect.Register("KL-drukuj", null, typeof(string), () => {return KL_drukuj;},(val) => {KL_drukuj = (string)val;},()=>{return isDirty_KL_drukuj;});
			reflect.Register("KL-TAB", null, typeof(string), () => {return KL_TAB;},(val) => {KL_TAB = (string)val;},()=>{return isDirty_KL_TAB;});
			data_V_Sa_rekordy.Register(reflect, "V Są rekordy");
			// The colour code is registered as an int, so a value set through the stack must be
			// boxed as int or the cast in the setter throws.
			reflect.Register("v-kolor", null, typeof(int), () => {return v_kolor;},(val) => {v_kolor = (int)val;},()=>{return isDirty_v_kolor;});
			reflect.Register("v-KL Powrot", null, typeof(string), () => {return v_KL_Powrot;},(val) => {v_KL_Powrot = (string)val;},()=>{return isDirty_v_KL_Powrot;});
		}
		/// <summary>
		/// Loads data row RowNumber of the main source into the models, runs all four lookups and
		/// sets the key labels and colour code, returning false when there is no source or no such
		/// row. In create mode row 0 is not read; it becomes a blank record instead. The cached
		/// TableDataRow makes repeated calls for the same row free.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow) return true;
			// The row marker is reset before any work, so if this call returns false or throws,
			// the next call reloads rather than trusting stale models.
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			// Handlers are detached for the whole load and reattached on every exit path,
			// including both early false returns below.
			UnregisterUpdateHandlers();
			// Any call outside create mode, and any row other than 0 in create mode, reads real
			// data; only create mode at row 0 takes the blank-record branch further down.
			if (!parentTask.executionControl.IsCreateMode || (RowNumber != 0))
			{
				// All five models drop their identity first, so a failed read leaves no link to
				// the previously loaded rows.
				tableDefKontMPK.ResetIdentity();
				tableDefZdarzMPKLink13.ResetIdentity();
				tableDefZdarzMPKLink27.ResetIdentity();
				tableSMPKLink39.ResetIdentity();
				tableSMPKLink44.ResetIdentity();
				if (DataSourcetableDefKontMPK == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				else if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// Main fields are read before any lookup runs, because every lookup query below
				// takes its keys from these values.
				DataRowView DataSourcetableDefKontMPKRow = DataSourcetableDefKontMPK.ReadRow(RowNumber);
				tableDefKontMPK.ReadIdentity(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadRok(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadRokS(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadGrNum(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadNrDok(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadMies(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadKRST(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadNrInw(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadNrKol(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadMPKSKUP(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadMPKNSKUP(DataSourcetableDefKontMPKRow);
				tableDefKontMPK.ReadUdzialProcent(DataSourcetableDefKontMPKRow);
				// These blocks repeat the four LoadTableRow methods inline, in the same order;
				// since handlers are detached, this is the only point where the lookups run for
				// the new row.
				if (DataSource13tableDefZdarzMPK != null)
				{
					DataSource13tableDefZdarzMPK.AddQuery("RokSMin", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
					DataSource13tableDefZdarzMPK.AddQuery("RokSMax", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
					DataSource13tableDefZdarzMPK.AddQuery("GrpNumMin", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
					DataSource13tableDefZdarzMPK.AddQuery("GrpNumMax", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
					DataSource13tableDefZdarzMPK.AddQuery("NrDokMin", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
					DataSource13tableDefZdarzMPK.AddQuery("NrDokMax", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
					DataSource13tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
					DataSource13tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
					DataSource13tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
					DataSource13tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
					DataSource13tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
					DataSource13tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
					DataSource13tableDefZdarzMPK.ReinitSource();
				}
				if (DataSource13tableDefZdarzMPK != null)
				{
					if (DataSource13tableDefZdarzMPK.HasRow(0))
					{
						DataRowView DataSource13tableDefZdarzMPKRow = DataSource13tableDefZdarzMPK.ReadRow(0);
						tableDefZdarzMPKLink13.ReadIdentity(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadRokS(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadGrpNum(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadNrDok(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadRok(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadMies(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadNrKol(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadGrZSKUP(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadSyZdarzSKUP(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadGrZNKUP(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadSyZdarzNKUP(DataSource13tableDefZdarzMPKRow);
					}
					else
					{
						tableDefZdarzMPKLink13.ResetIdentity();
						tableDefZdarzMPKLink13.RokS.Rok = 0;
						tableDefZdarzMPKLink13.GrpNum = "";
						tableDefZdarzMPKLink13.NrDok.NR_dokumentu = 0;
						tableDefZdarzMPKLink13.Rok.Rok = 0;
						tableDefZdarzMPKLink13.Mies.Miesiac = 0;
						tableDefZdarzMPKLink13.NrKol.Numer = 0;
						tableDefZdarzMPKLink13.GrZSKUP.Symb_GRZ = "";
						tableDefZdarzMPKLink13.SyZdarzSKUP.SYMB_Zdarzenia = "";
						tableDefZdarzMPKLink13.GrZNKUP.Symb_GRZ = "";
						tableDefZdarzMPKLink13.SyZdarzNKUP.SYMB_Zdarzenia = "";
					}
				}
				if (DataSource27tableDefZdarzMPK != null)
				{
					DataSource27tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
					DataSource27tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
					DataSource27tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
					DataSource27tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
					DataSource27tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
					DataSource27tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
					DataSource27tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
					DataSource27tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
					DataSource27tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
					DataSource27tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
					DataSource27tableDefZdarzMPK.ReinitSource();
				}
				if (DataSource27tableDefZdarzMPK != null)
				{
					if (DataSource27tableDefZdarzMPK.HasRow(0))
					{
						DataRowView DataSource27tableDefZdarzMPKRow = DataSource27tableDefZdarzMPK.ReadRow(0);
						tableDefZdarzMPKLink27.ReadIdentity(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadRok(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadMies(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadKRST(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadNrInw(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadNrKol(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadGrZSKUP(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadSyZdarzSKUP(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadGrZNKUP(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadSyZdarzNKUP(DataSource27tableDefZdarzMPKRow);
					}
					else
					{
						tableDefZdarzMPKLink27.ResetIdentity();
						tableDefZdarzMPKLink27.Rok.Rok = 0;
						tableDefZdarzMPKLink27.Mies.Miesiac = 0;
						tableDefZdarzMPKLink27.KRST.KRST = 0;
						tableDefZdarzMPKLink27.NrInw.S_Indeks = "";
						tableDefZdarzMPKLink27.NrKol.Numer = 0;
						tableDefZdarzMPKLink27.GrZSKUP.Symb_GRZ = "";
						tableDefZdarzMPKLink27.SyZdarzSKUP.SYMB_Zdarzenia = "";
						tableDefZdarzMPKLink27.GrZNKUP.Symb_GRZ = "";
						tableDefZdarzMPKLink27.SyZdarzNKUP.SYMB_Zdarzenia = "";
					}
				}
				if (DataSource39tableSMPK != null)
				{
					DataSource39tableSMPK.AddQuery("RokMin", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
					DataSource39tableSMPK.AddQuery("RokMax", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
					DataSource39tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
					DataSource39tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
					DataSource39tableSMPK.ReinitSource();
				}
				if (DataSource39tableSMPK != null)
				{
					if (DataSource39tableSMPK.HasRow(0))
					{
						DataRowView DataSource39tableSMPKRow = DataSource39tableSMPK.ReadRow(0);
						tableSMPKLink39.ReadIdentity(DataSource39tableSMPKRow);
						tableSMPKLink39.ReadRok(DataSource39tableSMPKRow);
						tableSMPKLink39.ReadKontoMPK(DataSource39tableSMPKRow);
						tableSMPKLink39.ReadNaMPK(DataSource39tableSMPKRow);
					}
					else
					{
						tableSMPKLink39.ResetIdentity();
						tableSMPKLink39.Rok.Rok = 0;
						tableSMPKLink39.KontoMPK = "";
						tableSMPKLink39.NaMPK.nazwa_1 = "";
					}
				}
				if (DataSource44tableSMPK != null)
				{
					DataSource44tableSMPK.AddQuery("RokMin", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
					DataSource44tableSMPK.AddQuery("RokMax", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
					DataSource44tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
					DataSource44tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
					DataSource44tableSMPK.ReinitSource();
				}
				if (DataSource44tableSMPK != null)
				{
					if (DataSource44tableSMPK.HasRow(0))
					{
						DataRowView DataSource44tableSMPKRow = DataSource44tableSMPK.ReadRow(0);
						tableSMPKLink44.ReadIdentity(DataSource44tableSMPKRow);
						tableSMPKLink44.ReadRok(DataSource44tableSMPKRow);
						tableSMPKLink44.ReadKontoMPK(DataSource44tableSMPKRow);
						tableSMPKLink44.ReadNaMPK(DataSource44tableSMPKRow);
					}
					else
					{
						tableSMPKLink44.ResetIdentity();
						tableSMPKLink44.Rok.Rok = 0;
						tableSMPKLink44.KontoMPK = "";
						tableSMPKLink44.NaMPK.nazwa_1 = "";
					}
				}
				// Key-label texts and the return label are reset on each row load; their setters
				// mark them dirty and raise events only if the text actually changes.
				KL_usun = "F3 Usuń";
				KL_modyfikuj = "F5 Mod.";
				KL_drukuj = "F6 Druk";
				KL_TAB = "TAB Poprzednia makieta";
				// Same colour rule as in the MPK update handlers, applied here because those
				// handlers are detached while the row loads.
				v_kolor = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 48 : 2;
				v_KL_Powrot = "&Powrót";
			}
			else if (parentTask.executionControl.IsCreateMode && (RowNumber == 0))
			{
				tableDefKontMPK.ResetIdentity();
				tableDefZdarzMPKLink13.ResetIdentity();
				tableDefZdarzMPKLink27.ResetIdentity();
				tableSMPKLink39.ResetIdentity();
				tableSMPKLink44.ResetIdentity();
				// These assignments raise the models' own update events, but the lookup handlers
				// are detached at this point, so they do not trigger reloads.
				tableDefKontMPK.Rok.Rok = 0;
				tableDefKontMPK.RokS.Rok = 0;
				tableDefKontMPK.GrNum = "";
				tableDefKontMPK.NrDok.NR_dokumentu = 0;
				tableDefKontMPK.Mies.Miesiac = 0;
				tableDefKontMPK.KRST.KRST = 0;
				tableDefKontMPK.NrInw.S_Indeks = "";
				tableDefKontMPK.NrKol.Numer = 0;
				tableDefKontMPK.MPKSKUP = "";
				tableDefKontMPK.MPKNSKUP = "";
				tableDefKontMPK.UdzialProcent = 0;
				if (DataSource13tableDefZdarzMPK != null)
				{
					DataSource13tableDefZdarzMPK.AddQuery("RokSMin", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
					DataSource13tableDefZdarzMPK.AddQuery("RokSMax", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
					DataSource13tableDefZdarzMPK.AddQuery("GrpNumMin", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
					DataSource13tableDefZdarzMPK.AddQuery("GrpNumMax", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
					DataSource13tableDefZdarzMPK.AddQuery("NrDokMin", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
					DataSource13tableDefZdarzMPK.AddQuery("NrDokMax", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
					DataSource13tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
					DataSource13tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
					DataSource13tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
					DataSource13tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
					DataSource13tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
					DataSource13tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
					DataSource13tableDefZdarzMPK.ReinitSource();
				}
				if (DataSource13tableDefZdarzMPK != null)
				{
					if (DataSource13tableDefZdarzMPK.HasRow(0))
					{
						DataRowView DataSource13tableDefZdarzMPKRow = DataSource13tableDefZdarzMPK.ReadRow(0);
						tableDefZdarzMPKLink13.ReadIdentity(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadRokS(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadGrpNum(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadNrDok(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadRok(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadMies(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadNrKol(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadGrZSKUP(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadSyZdarzSKUP(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadGrZNKUP(DataSource13tableDefZdarzMPKRow);
						tableDefZdarzMPKLink13.ReadSyZdarzNKUP(DataSource13tableDefZdarzMPKRow);
					}
					else
					{
						tableDefZdarzMPKLink13.ResetIdentity();
						tableDefZdarzMPKLink13.RokS.Rok = 0;
						tableDefZdarzMPKLink13.GrpNum = "";
						tableDefZdarzMPKLink13.NrDok.NR_dokumentu = 0;
						tableDefZdarzMPKLink13.Rok.Rok = 0;
						tableDefZdarzMPKLink13.Mies.Miesiac = 0;
						tableDefZdarzMPKLink13.NrKol.Numer = 0;
						tableDefZdarzMPKLink13.GrZSKUP.Symb_GRZ = "";
						tableDefZdarzMPKLink13.SyZdarzSKUP.SYMB_Zdarzenia = "";
						tableDefZdarzMPKLink13.GrZNKUP.Symb_GRZ = "";
						tableDefZdarzMPKLink13.SyZdarzNKUP.SYMB_Zdarzenia = "";
					}
				}
				if (DataSource27tableDefZdarzMPK != null)
				{
					DataSource27tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
					DataSource27tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
					DataSource27tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
					DataSource27tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
					DataSource27tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
					DataSource27tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
					DataSource27tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
					DataSource27tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
					DataSource27tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
					DataSource27tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
					DataSource27tableDefZdarzMPK.ReinitSource();
				}
				if (DataSource27tableDefZdarzMPK != null)
				{
					if (DataSource27tableDefZdarzMPK.HasRow(0))
					{
						DataRowView DataSource27tableDefZdarzMPKRow = DataSource27tableDefZdarzMPK.ReadRow(0);
						tableDefZdarzMPKLink27.ReadIdentity(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadRok(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadMies(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadKRST(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadNrInw(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadNrKol(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadGrZSKUP(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadSyZdarzSKUP(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadGrZNKUP(DataSource27tableDefZdarzMPKRow);
						tableDefZdarzMPKLink27.ReadSyZdarzNKUP(DataSource27tableDefZdarzMPKRow);
					}
					else
					{
						tableDefZdarzMPKLink27.ResetIdentity();
						tableDefZdarzMPKLink27.Rok.Rok = 0;
						tableDefZdarzMPKLink27.Mies.Miesiac = 0;
						tableDefZdarzMPKLink27.KRST.KRST = 0;
						tableDefZdarzMPKLink27.NrInw.S_Indeks = "";
						tableDefZdarzMPKLink27.NrKol.Numer = 0;
						tableDefZdarzMPKLink27.GrZSKUP.Symb_GRZ = "";
						tableDefZdarzMPKLink27.SyZdarzSKUP.SYMB_Zdarzenia = "";
						tableDefZdarzMPKLink27.GrZNKUP.Symb_GRZ = "";
						tableDefZdarzMPKLink27.SyZdarzNKUP.SYMB_Zdarzenia = "";
					}
				}
				if (DataSource39tableSMPK != null)
				{
					DataSource39tableSMPK.AddQuery("RokMin", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
					DataSource39tableSMPK.AddQuery("RokMax", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
					DataSource39tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
					DataSource39tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
					DataSource39tableSMPK.ReinitSource();
				}
				if (DataSource39tableSMPK != null)
				{
					if (DataSource39tableSMPK.HasRow(0))
					{
						DataRowView DataSource39tableSMPKRow = DataSource39tableSMPK.ReadRow(0);
						tableSMPKLink39.ReadIdentity(DataSource39tableSMPKRow);
						tableSMPKLink39.ReadRok(DataSource39tableSMPKRow);
						tableSMPKLink39.ReadKontoMPK(DataSource39tableSMPKRow);
						tableSMPKLink39.ReadNaMPK(DataSource39tableSMPKRow);
					}
					else
					{
						tableSMPKLink39.ResetIdentity();
						tableSMPKLink39.Rok.Rok = 0;
						tableSMPKLink39.KontoMPK = "";
						tableSMPKLink39.NaMPK.nazwa_1 = "";
					}
				}
				if (DataSource44tableSMPK != null)
				{
					DataSource44tableSMPK.AddQuery("RokMin", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
					DataSource44tableSMPK.AddQuery("RokMax", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
					DataSource44tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
					DataSource44tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
					DataSource44tableSMPK.ReinitSource();
				}
				if (DataSource44tableSMPK != null)
				{
					if (DataSource44tableSMPK.HasRow(0))
					{
						DataRowView DataSource44tableSMPKRow = DataSource44tableSMPK.ReadRow(0);
						tableSMPKLink44.ReadIdentity(DataSource44tableSMPKRow);
						tableSMPKLink44.ReadRok(DataSource44tableSMPKRow);
						tableSMPKLink44.ReadKontoMPK(DataSource44tableSMPKRow);
						tableSMPKLink44.ReadNaMPK(DataSource44tableSMPKRow);
					}
					else
					{
						tableSMPKLink44.ResetIdentity();
						tableSMPKLink44.Rok.Rok = 0;
						tableSMPKLink44.KontoMPK = "";
						tableSMPKLink44.NaMPK.nazwa_1 = "";
					}
				}
				KL_usun = "F3 Usuń";
				KL_modyfikuj = "F5 Mod.";
				KL_drukuj = "F6 Druk";
				KL_TAB = "TAB Poprzednia makieta";
				// With MPKSKUP and MPKNSKUP both blank here, trimming and joining them gives an
				// empty string of length 0, so the colour code comes out as 48.
				v_kolor = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 48 : 2;
				v_KL_Powrot = "&Powrót";
			}
			// The row is recorded as loaded only after every step succeeded; the handlers are then
			// reattached so later edits to key fields refresh the lookups.
			TableDataRow = RowNumber;
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// When dbInit is set, it rebuilds every model and every lookup source, so nothing from an
		/// earlier view survives. The main source is taken from the parent task; the four lookup
		/// sources are built here as the parent builds its own. Without a parent task, nothing is
		/// initialised.
		/// </summary>
		private void InitializeData()
		{
			// Guard against running without an owner, which happens for a control not yet attached
			// to a task.
			if (parentTask == null)
					return;
			if (dbInit)
			{
				// The loaded-row marker is cleared together with the models, since the new model
				// instances hold no data yet.
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableDefKontMPK = new RalsaDex.TableDefKontMPK();
				tableDefZdarzMPKLink13 = new RalsaDex.TableDefZdarzMPK();
				tableDefZdarzMPKLink27 = new RalsaDex.TableDefZdarzMPK();
				tableSMPKLink39 = new RalsaDex.TableSMPK();
				tableSMPKLink44 = new RalsaDex.TableSMPK();
				// Every source is nulled first, so if a later build step throws, no source from
				// the previous build stays in use.
				DataSourcetableDefKontMPK = null;
				DataSource13tableDefZdarzMPK = null;
				DataSource27tableDefZdarzMPK = null;
				DataSource39tableSMPK = null;
				DataSource44tableSMPK = null;
				DataSourcetableDefKontMPK = parentTask.DataSourcetableDefKontMPK;
				// Each lookup is set up in the same order: choose fields, create the table object,
				// set an equality filter on the @...Min parameters, set the order, then take its
				// source. The @...Max parameters added by the load methods are not referenced by
				// these filters.
				tableDefZdarzMPKLink13.SetFields("RokS,GrpNum,NrDok,Rok,Mies,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP,KRST,NrInw");
				tableDefZdarzMPKLink13.CreateTable();
				tableDefZdarzMPKLink13.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDok = @NrDokMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (NrKol = @NrKolMin)");
				tableDefZdarzMPKLink13.SetOrder(tableDefZdarzMPKLink13.GetKey(2, true));
				DataSource13tableDefZdarzMPK = tableDefZdarzMPKLink13.GetSource();
				tableDefZdarzMPKLink27.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
				tableDefZdarzMPKLink27.CreateTable();
				tableDefZdarzMPKLink27.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
				tableDefZdarzMPKLink27.SetOrder(tableDefZdarzMPKLink27.GetKey(1, true));
				DataSource27tableDefZdarzMPK = tableDefZdarzMPKLink27.GetSource();
				tableSMPKLink39.SetFields("Rok,KontoMPK,NaMPK");
				tableSMPKLink39.CreateTable();
				tableSMPKLink39.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
				tableSMPKLink39.SetOrder(tableSMPKLink39.GetKey(1, true));
				DataSource39tableSMPK = tableSMPKLink39.GetSource();
				tableSMPKLink44.SetFields("Rok,KontoMPK,NaMPK");
				tableSMPKLink44.CreateTable();
				tableSMPKLink44.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
				tableSMPKLink44.SetOrder(tableSMPKLink44.GetKey(1, true));
				DataSource44tableSMPK = tableSMPKLink44.GetSource();
				dbInit = false;
			}
			// The filter is built outside the dbInit block, so after ResetData it is recreated
			// from the main source's current RowCount even when the models are not rebuilt.
			if (dataFilter == null)
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableDefKontMPK.RowCount());
		}
		/// <summary>
		/// Resynchronises rows and the parent's current row, then reports whether the filter holds
		/// any rows; false comes either from a failed row load or from an empty filter.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
				return false;
			return dataFilter.IndexSize() > 0;
		}
		/// <summary>
		/// Range check handed to the TableHandler: builds text from "01.", the record's month
		/// formatted "##", ".", and its year formatted "####", parses it as DD.MM.YYYY, and accepts
		/// the record only if that date lies between the parent's Data_BO and the Data_BZ value
		/// passed through Dates.Add with arguments 0, 1, 0.
		/// </summary>
		private bool Range()
		{
			if (!Numbers.IsInRange(Language.DVal("01." + Language.Str(tableDefKontMPK.Mies.Miesiac, "##") + "." + Language.Str(tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY"),parentTask.parent.tableAMParAmorLink20.Data_BO, Dates.Add(parentTask.parent.tableAMParAmorLink20.Data_BZ, 0, 1, 0)))
				return false;
			return true;
		}
		/// <summary>
		/// Locate check handed to the TableHandler, comparing three fields with the parent's vp_
		/// values one at a time. Each must be at least its counterpart: with vp_Rok 5 and vp_Mies
		/// 6, a record with Rok 6 and Mies 1 fails on the month test even though its year is
		/// larger.
		/// </summary>
		private bool Locate()
		{
			int whr1 = parentTask.parent.vp_Rok.Rok;
			if (Language.ObjLess(tableDefKontMPK.Rok.Rok, whr1))
				return false;
			int whr2 = parentTask.parent.vp_Mies.Miesiac;
			if (Language.ObjLess(tableDefKontMPK.Mies.Miesiac, whr2))
				return false;
			int whr3 = parentTask.parent.vp_NrKol.Numer;
			if (Language.ObjLess(tableDefKontMPK.NrKol.Numer, whr3))
				return false;
			return true;
		}
		/// <summary>
		/// The wheel moves the selection one row per event, down when Delta is negative and up
		/// otherwise. The TableWheelLock flag is set around the move so a nested wheel event
		/// arriving during it returns at once; events are ignored when keys are disabled.
		/// </summary>
		private void Obsluga_wykazuTable_14_Wheel(object sender, MouseEventArgs e)
		{
			if ((parentTask.executionControl == null) || (parentTask.executionControl.TableWheelLock) || (parentTask.executionControl.DisableKeys))
				return;
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}
		/// <summary>
		/// Full setup sequence, which must keep this order: InitializeData may replace the models,
		/// RegisterFields binds the field stack to the current ones, the unregister/register pair
		/// attaches the update handlers exactly once, and the TableHandler is built last. Returns
		/// the TableHandler's result, or true when no filter exists.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();
			bool rowLoaded = true;
			if (dataFilter != null)
			{
				// The handler receives this control's callbacks, the scroll bar, the filter, the
				// main source, the visible row count of 8 and the saved scroll position; the
				// position it settles on is copied back so SetupRowsPosition starts from the same
				// window.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableDefKontMPK, new KMPRuntime.Flow.TableHandler.BoolDelegate(Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				rowLoaded = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return rowLoaded;
		}
		/// <summary>
		/// Only detaches the update handlers; models, sources and the filter are kept, so a later
		/// InitializeTable can reuse them unless ResetData set dbInit.
		/// </summary>
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}
		/// <summary>
		/// Callback used by the TableHandler to give visible row slot row the data row data, where
		/// -1 means an empty slot.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		/// <summary>
		/// InitializeData runs first so a scroll after ResetData rebuilds the filter before
		/// SetupRowsPosition uses it; a failed row load ends the parent task.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null)
			{
				parentTask.Terminate();
			}
		}
		/// <summary>
		/// Moves the scroll bar to visible slot row, given relative to the current window, but only
		/// when that position holds data and differs from the current value. With
		/// dataScrollPosition 3 and row 2, the scroll value becomes 5 if the filter has at least 6
		/// entries.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if ((row + dataScrollPosition < dataFilter.IndexSize()) && (row + dataScrollPosition != DataScroll.Value))
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)
				{
					parentTask.Terminate();
				}
			}
		}
		/// <summary>
		/// Central resync step: slides the window so DataScroll.Value is visible, marks the
		/// selected row, loads the matching data row into the parent task if it changed, and
		/// refills the row controls. Returns false only when the parent's RowLoadData fails; with
		/// no filter it does nothing and returns true.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
				return true;
			bool rowLoaded = true;
			int currentDataScrollPosition = dataScrollPosition;
			// Window slide, with 8 rows: scrolling up above the window makes the value the new
			// first row, for example value 2 with window start 3 gives start 2.
			if (DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			// Scrolling below the window makes the value the new last row: value 10 with start 0
			// gives start 10 - 8 + 1 = 3, so positions 3 to 10 are shown and row 7 is selected.
			if (DataScroll.Value >= (dataScrollPosition + Rows.Length))
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for (int r=0; r<Rows.Length; r++)
			{
				if ((r + dataScrollPosition) == DataScroll.Value)
				{
					Rows[r].SelectRow(true);
					SelectedRow = Rows[r];
				}
				else
					Rows[r].SelectRow(false);
			}
			// The parent row is reloaded only when the table is active, the value is non-negative
			// and the filter's row at that position differs from the parent's current one. Any
			// pending row search in the handler is cancelled first.
			if ((parentTask != null) && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)
					tableHandler.CancelRowFind();
				rowLoaded = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window did not move, only the selected row is refreshed and slots past the
			// end of the filter are blanked, which saves reloading all eight rows on a simple step
			// inside the window.
			if (currentDataScrollPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int r=0; r < Rows.Length;r++)
				{
					if (dataFilter.Index(r + dataScrollPosition) == -1)
						Rows[r].InitializeData(-1);
				}
			}
			else
			{
				// After the window moves, each slot is refilled from its new position, and
				// positions past the end of the filter give -1, which leaves the slot empty.
				for (int r=0; r < Rows.Length;r++)
				{
					Rows[r].InitializeData(dataFilter.Index(r + dataScrollPosition));
				}
			}
			return rowLoaded;
		}
		/// <summary>
		/// Common.TableRowChange gives the target scroll value for a move of delta from the current
		/// value with the bar's Maximum as limit; nothing happens when the target equals the
		/// current value, otherwise the bar moves and the rows resync, ending the parent task if
		/// the row load fails.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition() && parentTask != null)
				{
					parentTask.Terminate();
				}
			}
			
		}
		public virtual void NextRow()
		{
			ChangeRow(1);
		}
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}
		/// <summary>
		/// Page moves use the row count as the step, so with 8 rows one page is 8 positions.
		/// </summary>
		public virtual void NextScreen()
		{
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		/// <summary>
		/// The delta is the distance to Maximum, so from value 4 with Maximum 20 the step is 16,
		/// which targets the last position.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		/// <summary>
		/// The delta is the negative of the current value, so the target is position 0.
		/// </summary>
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}
		/// <summary>
		/// Copies the parent's display values straight into the backing fields, bypassing the
		/// setters, so no dirty flag is set and no update event fires; the Tak_Nie_P value is
		/// copied into the existing holder rather than replacing it.
		/// </summary>
		public virtual void LoadData()
		{
			field__DOKUMENT_ = parentTask._DOKUMENT_;
			field__KRSTPlusNrInw_ = parentTask._KRSTPlusNrInw_;
			field_KL_usun = parentTask.KL_usun;
			field_KL_modyfikuj = parentTask.KL_modyfikuj;
			field_KL_drukuj = parentTask.KL_drukuj;
			field_KL_TAB = parentTask.KL_TAB;
			V_Sa_rekordy.field_Tak_Nie_P = parentTask.V_Sa_rekordy.Tak_Nie_P;
			field_v_kolor = parentTask.v_kolor;
			field_v_KL_Powrot = parentTask.v_KL_Powrot;
		}
		/// <summary>
		/// Besides reloading the parent values, it drops the filter and sets dbInit, so the next
		/// InitializeData rebuilds models, sources and filter from scratch.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		/// <summary>
		/// Full rebuild of the view: reset, reinitialise without searching for a row, then force a
		/// row load. Setting CurrentDataRow to -1 makes the comparison in SetupRowsPosition see a
		/// different row unless the filter's index at the scroll value is also -1, which happens
		/// when the filter is empty. Returns whether any row remains.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		/// <summary>
		/// Replaces the parent's searchable values with four getters read from the current main
		/// record, in the same left-to-right order as the header labels: month, Lp, share and MPK
		/// account.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null)
				return;
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => 
			{
			// Months 1 to 12 are shown as Roman numerals, for example 4 gives "IV" and 12 gives
			// "XII"; any other value, including 0 from a blank record, gives an empty string.
			return tableDefKontMPK.Mies.Miesiac == 1 ? "I" : tableDefKontMPK.Mies.Miesiac == 2 ? "II" : tableDefKontMPK.Mies.Miesiac == 3 ? "III" : tableDefKontMPK.Mies.Miesiac == 4 ? "IV" : tableDefKontMPK.Mies.Miesiac == 5 ? "V" : tableDefKontMPK.Mies.Miesiac == 6 ? "VI" : tableDefKontMPK.Mies.Miesiac == 7 ? "VII" : tableDefKontMPK.Mies.Miesiac == 8 ? "VIII" : tableDefKontMPK.Mies.Miesiac == 9 ? "IX" : tableDefKontMPK.Mies.Miesiac == 10 ? "X" : tableDefKontMPK.Mies.Miesiac == 11 ? "XI" : tableDefKontMPK.Mies.Miesiac == 12 ? "XII" : "";})
);
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => 
			{
			// The getters read tableDefKontMPK when they are called, not when they are registered,
			// so after InitializeData replaces the model they still follow the current instance.
			return tableDefKontMPK.NrKol.Numer_String;})
);
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => 
			{
			return tableDefKontMPK.UdzialProcent_String;})
);
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => 
			{
			return tableDefKontMPK.MPKSKUP;})
);
		}
		/// <summary>
		/// Thin 3D labels drawn as vertical separators in the header strip, placed at x 0, 45, 84
		/// and 190.
		/// </summary>
		private System.Windows.Forms.Label borderLabel21;
		private System.Windows.Forms.Label borderLabel22;
		private System.Windows.Forms.Label borderLabel23;
		private System.Windows.Forms.Label borderLabel24;
		/// <summary>
		/// Column headings for the month, Lp, share and account columns, public so other code can
		/// change their text or look.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelMies;
		public KMPRuntime.UI.WideLabel LabelLp;
		public KMPRuntime.UI.WideLabel LabelUdzial_;
		public KMPRuntime.UI.WideLabel LabelKonto_MPK_SKUP;
		/// <summary>
		/// Lays out a 20-pixel header strip of headings and separators above DataPanel, which
		/// starts at y 20 and is 184 pixels high, exactly eight rows of 23 pixels. The scroll bar
		/// is docked to the right edge inside the panel, and the scroll and mouse-wheel handlers
		/// that drive navigation are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelKonto_MPK_SKUP = new KMPRuntime.UI.WideLabel();
			this.LabelUdzial_ = new KMPRuntime.UI.WideLabel();
			this.LabelLp = new KMPRuntime.UI.WideLabel();
			this.LabelMies = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(0, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 20);
			this.borderLabel21.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			this.borderLabel22 = new System.Windows.Forms.Label();
			this.borderLabel22.Name = "borderLabel22";
			this.borderLabel22.AutoSize = false;
			this.borderLabel22.Text = "";
			this.borderLabel22.Location = new System.Drawing.Point(45, 0);
			this.borderLabel22.Size = new System.Drawing.Size(2, 20);
			this.borderLabel22.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel22);
			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(84, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 20);
			this.borderLabel23.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(190, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 20);
			this.borderLabel24.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			this.LabelKonto_MPK_SKUP.AllowBreak = true;
			this.LabelKonto_MPK_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKonto_MPK_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelKonto_MPK_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKonto_MPK_SKUP.Location = new System.Drawing.Point(205, 3);
			this.LabelKonto_MPK_SKUP.Name = "LabelKonto_MPK_SKUP";
			this.LabelKonto_MPK_SKUP.Size = new System.Drawing.Size(122, 13);
			this.LabelKonto_MPK_SKUP.TabIndex = 0;
			this.LabelKonto_MPK_SKUP.TabStop = false;
			this.LabelKonto_MPK_SKUP.Text = "Konto MPK SKUP";
			this.LabelUdzial_.AllowBreak = true;
			this.LabelUdzial_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUdzial_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelUdzial_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUdzial_.Location = new System.Drawing.Point(88, 3);
			this.LabelUdzial_.Name = "LabelUdzial_";
			this.LabelUdzial_.Size = new System.Drawing.Size(45, 13);
			this.LabelUdzial_.TabIndex = 0;
			this.LabelUdzial_.TabStop = false;
			this.LabelUdzial_.Text = "Udzial %";
			this.LabelLp.AllowBreak = true;
			this.LabelLp.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelLp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLp.Location = new System.Drawing.Point(49, 3);
			this.LabelLp.Name = "LabelLp";
			this.LabelLp.Size = new System.Drawing.Size(31, 13);
			this.LabelLp.TabIndex = 0;
			this.LabelLp.TabStop = false;
			this.LabelLp.Text = "Lp";
			this.LabelMies.AllowBreak = true;
			this.LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMies.Location = new System.Drawing.Point(4, 3);
			this.LabelMies.Name = "LabelMies";
			this.LabelMies.Size = new System.Drawing.Size(28, 13);
			this.LabelMies.TabIndex = 0;
			this.LabelMies.TabStop = false;
			this.LabelMies.Text = "Mies";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 20);
			this.DataPanel.Size = new System.Drawing.Size(580, 184);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(this.LabelMies);
			this.Controls.Add(this.LabelLp);
			this.Controls.Add(this.LabelUdzial_);
			this.Controls.Add(this.LabelKonto_MPK_SKUP);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(15, 39);
			this.Size = new System.Drawing.Size(584, 208);
			this.DataScroll.Scroll += new ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new MouseEventHandler(this.Obsluga_wykazuTable_14_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
