/*
 * A Windows Forms control that shows records from the parent task's TableAMSZakl data source in a
 * scrolling list of five row controls, alongside one linked TableSZaklDodI record looked up by
 * each record's Rok and SyZak. InitializeTable builds the record buffers and data sources,
 * registers fields and search values, then gives a TableHandler the Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow callbacks to drive the view. The scroll
 * bar's Value is the selected position in the DataFilter, and dataScrollPosition is the position
 * shown in the first row slot; SetupRowsPosition keeps the two consistent. DataInitialize loads
 * one record into the shared buffers with the Rok/SyZak update handlers detached. ResetData and
 * ViewRefresh force a full rebuild by clearing dataFilter and setting dbInit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using RalsaDex;
using System.Runtime.CompilerServices;

#pragma warning disable
namespace ZenteNor.P_Zaklady
{
	/// <summary>
	/// parentTask must be assigned before InitializeTable runs, because that method and the
	/// scrolling code dereference parentTask.executionControl without a null check.
	/// </summary>
	public class Obsluga_wykazuTable : UserControl
	{
		/// <summary>
		/// Format strings passed to Language.ZeroStr whenever the matching key-label field is
		/// normalized; each one is also exposed through a public Format getter.
		/// </summary>
		private const string format_kl_F3_usun = "XXXXXXXXX";

		private const string format_kl_F4_dopisz = "XXXXXXXXX";

		private const string format_fl_F5_modyfikuj = "XXXXXXXX";

		private const string format_kl_F6_drukuj = "XXXXXXXXX";

		private const string format_kl_F7_szukaj = "XXXXXXXXX";

		private const string format_kl_F9_klucz = "XXXXXXXXX";

		/// <summary>
		/// Buffer for the current main record; InitializeData replaces it whenever dbInit is true,
		/// so update handlers and field registrations have to be attached again afterwards, which
		/// InitializeTable does.
		/// </summary>
		public RalsaDex.TableAMSZakl tableAMSZakl = new RalsaDex.TableAMSZakl();

		/// <summary>
		/// Set to true by the kl_F3_usun setter when the normalized value changes; RegisterFields
		/// passes it to the FieldStack through a delegate.
		/// </summary>
		public bool isDirty_kl_F3_usun;

		/// <summary>
		/// Starts as the empty string normalized with the same format the setter uses, so later
		/// comparisons in the setter treat both sides the same way.
		/// </summary>
		public string field_kl_F3_usun = Language.ZeroStr("", "XXXXXXXXX");

		public bool isDirty_kl_F4_dopisz;

		public string field_kl_F4_dopisz = Language.ZeroStr("", "XXXXXXXXX");

		public bool isDirty_fl_F5_modyfikuj;

		public string field_fl_F5_modyfikuj = Language.ZeroStr("", "XXXXXXXX");

		public bool isDirty_kl_F6_drukuj;

		public string field_kl_F6_drukuj = Language.ZeroStr("", "XXXXXXXXX");

		public bool isDirty_kl_F7_szukaj;

		public string field_kl_F7_szukaj = Language.ZeroStr("", "XXXXXXXXX");

		public bool isDirty_kl_F9_klucz;

		public string field_kl_F9_klucz = Language.ZeroStr("", "XXXXXXXXX");

		/// <summary>
		/// Exposed read-only as v_sa_rekordy, registered in the FieldStack under its own name, and
		/// refreshed from the parent task in LoadData.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_v_sa_rekordy = new RalsaDex.DataTak_Nie_P();

		/// <summary>
		/// Created by RegisterFields against parentTask; it stays null while no parent is set.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// While true, the next InitializeData call rebuilds both record buffers and both data
		/// sources; it is cleared after the rebuild and set again by ResetData.
		/// </summary>
		public bool dbInit = true;

		/// <summary>
		/// Maps scroll positions to data rows. While null, SetupRowsPosition does nothing and
		/// InitializeTable creates no TableHandler.
		/// </summary>
		private DataFilter dataFilter;

		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public Obsluga_wykazu parentTask;

		private Panel DataPanel;

		private VScrollBar DataScroll;

		/// <summary>
		/// Five row controls at runtime and none in the designer; slot i shows the filter position
		/// dataScrollPosition + i.
		/// </summary>
		private Obsluga_wykazuTableRow[] Rows;

		public Obsluga_wykazuTableRow SelectedRow;

		public KMPRuntime.Flow.TableHandler tableHandler;

		/// <summary>
		/// Filter position shown in Rows[0], so the visible window spans dataScrollPosition to
		/// dataScrollPosition + Rows.Length - 1.
		/// </summary>
		private int dataScrollPosition;

		public DataEngine DataSourcetableAMSZakl;

		/// <summary>
		/// Source for the linked TableSZaklDodI record, built in InitializeData and re-queried with
		/// the current record's Rok and SyZak.
		/// </summary>
		private DataEngine DataSource18tableSZaklDodI;

		public RalsaDex.TableSZaklDodI tableSZaklDodILink18 = new RalsaDex.TableSZaklDodI();

		private Label borderLabel20;

		private Label borderLabel21;

		private Label borderLabel22;

		private Label borderLabel23;

		public WideLabel LabelSymb_;

		public WideLabel LabelGrupa;

		public WideLabel LabelNazwa;

		public WideLabel LabelAdres;

		private EventHandler handlerUpdate_kl_F3_usun;

		private EventHandler handlerUpdate_kl_F4_dopisz;

		private EventHandler handlerUpdate_fl_F5_modyfikuj;

		private EventHandler handlerUpdate_kl_F6_drukuj;

		private EventHandler handlerUpdate_kl_F7_szukaj;

		private EventHandler handlerUpdate_kl_F9_klucz;

		/// <summary>
		/// Row number currently held in the buffers. TABLE_ROW_NOT_LOADED means none, which makes
		/// the next DataInitialize call reload.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

		public virtual string Formatkl_F3_usun
		{
			get
			{
				return format_kl_F3_usun;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string kl_F3_usun
		{
			get
			{
				return field_kl_F3_usun;
			}
			set
			{
				// The comparison uses the normalized value, so assigning something that normalizes
				// to the current string neither marks the field dirty nor raises the event.
				if (field_kl_F3_usun != Language.ZeroStr(value, format_kl_F3_usun))
				{
					field_kl_F3_usun = Language.ZeroStr(value, format_kl_F3_usun);
					isDirty_kl_F3_usun = true;
					if (handlerUpdate_kl_F3_usun != null)
					{
						// Subscribers receive null instead of an EventArgs instance.
						handlerUpdate_kl_F3_usun(this, null);
					}
				}
			}
		}

		public virtual string Formatkl_F4_dopisz
		{
			get
			{
				return format_kl_F4_dopisz;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string kl_F4_dopisz
		{
			get
			{
				return field_kl_F4_dopisz;
			}
			set
			{
				if (field_kl_F4_dopisz != Language.ZeroStr(value, format_kl_F4_dopisz))
				{
					field_kl_F4_dopisz = Language.ZeroStr(value, format_kl_F4_dopisz);
					isDirty_kl_F4_dopisz = true;
					if (handlerUpdate_kl_F4_dopisz != null)
					{
						handlerUpdate_kl_F4_dopisz(this, null);
					}
				}
			}
		}

		public virtual string Formatfl_F5_modyfikuj
		{
			get
			{
				return format_fl_F5_modyfikuj;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string fl_F5_modyfikuj
		{
			get
			{
				return field_fl_F5_modyfikuj;
			}
			set
			{
				if (field_fl_F5_modyfikuj != Language.ZeroStr(value, format_fl_F5_modyfikuj))
				{
					field_fl_F5_modyfikuj = Language.ZeroStr(value, format_fl_F5_modyfikuj);
					isDirty_fl_F5_modyfikuj = true;
					if (handlerUpdate_fl_F5_modyfikuj != null)
					{
						handlerUpdate_fl_F5_modyfikuj(this, null);
					}
				}
			}
		}

		public virtual string Formatkl_F6_drukuj
		{
			get
			{
				return format_kl_F6_drukuj;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string kl_F6_drukuj
		{
			get
			{
				return field_kl_F6_drukuj;
			}
			set
			{
				if (field_kl_F6_drukuj != Language.ZeroStr(value, format_kl_F6_drukuj))
				{
					field_kl_F6_drukuj = Language.ZeroStr(value, format_kl_F6_drukuj);
					isDirty_kl_F6_drukuj = true;
					if (handlerUpdate_kl_F6_drukuj != null)
					{
						handlerUpdate_kl_F6_drukuj(this, null);
					}
				}
			}
		}

		public virtual string Formatkl_F7_szukaj
		{
			get
			{
				return format_kl_F7_szukaj;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string kl_F7_szukaj
		{
			get
			{
				return field_kl_F7_szukaj;
			}
			set
			{
				if (field_kl_F7_szukaj != Language.ZeroStr(value, format_kl_F7_szukaj))
				{
					field_kl_F7_szukaj = Language.ZeroStr(value, format_kl_F7_szukaj);
					isDirty_kl_F7_szukaj = true;
					if (handlerUpdate_kl_F7_szukaj != null)
					{
						handlerUpdate_kl_F7_szukaj(this, null);
					}
				}
			}
		}

		public virtual string Formatkl_F9_klucz
		{
			get
			{
				return format_kl_F9_klucz;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string kl_F9_klucz
		{
			get
			{
				return field_kl_F9_klucz;
			}
			set
			{
				if (field_kl_F9_klucz != Language.ZeroStr(value, format_kl_F9_klucz))
				{
					field_kl_F9_klucz = Language.ZeroStr(value, format_kl_F9_klucz);
					isDirty_kl_F9_klucz = true;
					if (handlerUpdate_kl_F9_klucz != null)
					{
						handlerUpdate_kl_F9_klucz(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_sa_rekordy
		{
			get
			{
				return data_v_sa_rekordy;
			}
		}

		public event EventHandler eventUpdate_kl_F3_usun
		{
			// Synchronized accessors lock on this instance, so concurrent subscribe and
			// unsubscribe calls on the same control are serialized.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_kl_F3_usun += value;
			}
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_kl_F3_usun -= value;
			}
		}

		public event EventHandler eventUpdate_kl_F4_dopisz
		{
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_kl_F4_dopisz += value;
			}
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_kl_F4_dopisz -= value;
			}
		}

		public event EventHandler eventUpdate_fl_F5_modyfikuj
		{
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_fl_F5_modyfikuj += value;
			}
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_fl_F5_modyfikuj -= value;
			}
		}

		public event EventHandler eventUpdate_kl_F6_drukuj
		{
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_kl_F6_drukuj += value;
			}
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_kl_F6_drukuj -= value;
			}
		}

		public event EventHandler eventUpdate_kl_F7_szukaj
		{
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_kl_F7_szukaj += value;
			}
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_kl_F7_szukaj -= value;
			}
		}

		public event EventHandler eventUpdate_kl_F9_klucz
		{
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_kl_F9_klucz += value;
			}
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_kl_F9_klucz -= value;
			}
		}

		/// <summary>
		/// A change to the main record's Rok or SyZak (see the next handler) reloads the linked
		/// record so it keeps matching.
		/// </summary>
		private void Update_RokTableAMSZakl(object sender, System.EventArgs e)
		{
			LoadTableRow18tableSZaklDodI();
		}

		private void Update_SyZakTableAMSZakl(object sender, System.EventArgs e)
		{
			LoadTableRow18tableSZaklDodI();
		}

		/// <summary>
		/// The Min and Max parameters get the same prepared value. With the where filter set in
		/// InitializeData, the query matches one Rok/SyZak pair: for Rok 5 and SyZak 12, both
		/// RokMin and RokMax get the prepared 5. Only the first result row is read. If there is
		/// none, the linked buffer is reset and given the main record's keys with SyZakWspolny set
		/// to 0.
		/// </summary>
		private void LoadTableRow18tableSZaklDodI()
		{
			if (DataSource18tableSZaklDodI != null)
			{
				DataSource18tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink18.PrepareRok(tableAMSZakl.Rok));
				DataSource18tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink18.PrepareRok(tableAMSZakl.Rok));
				DataSource18tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink18.PrepareSyZak(tableAMSZakl.SyZak));
				DataSource18tableSZaklDodI.AddQuery("SyZakMax", tableSZaklDodILink18.PrepareSyZak(tableAMSZakl.SyZak));
				DataSource18tableSZaklDodI.ReinitSource();
			}
			if (DataSource18tableSZaklDodI != null)
			{
				if (DataSource18tableSZaklDodI.HasRow(0))
				{
					DataRowView sourceRow = DataSource18tableSZaklDodI.ReadRow(0);
					tableSZaklDodILink18.ReadIdentity(sourceRow);
					tableSZaklDodILink18.ReadRok(sourceRow);
					tableSZaklDodILink18.ReadSyZak(sourceRow);
					tableSZaklDodILink18.ReadSyZakWspolny(sourceRow);
				}
				else
				{
					tableSZaklDodILink18.ResetIdentity();
					// The main record holds these keys as long, while the linked fields take int,
					// hence the casts.
					tableSZaklDodILink18.Rok.Rok = (int)tableAMSZakl.Rok;
					tableSZaklDodILink18.SyZak.SY_zakladu_Z = (int)tableAMSZakl.SyZak;
					tableSZaklDodILink18.SyZakWspolny.SY_zakladu_Z = 0;
				}
			}
		}

		/// <summary>
		/// Must be paired with UnregisterUpdateHandlers. Callers detach first so that repeated
		/// registration does not stack duplicate handlers.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMSZakl.eventUpdate_Rok += new System.EventHandler(Update_RokTableAMSZakl);
			tableAMSZakl.eventUpdate_SyZak += new System.EventHandler(Update_SyZakTableAMSZakl);
		}

		/// <summary>
		/// Removal works with a fresh delegate because delegates compare equal when their target
		/// and method match.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
			tableAMSZakl.eventUpdate_Rok -= new System.EventHandler(Update_RokTableAMSZakl);
			tableAMSZakl.eventUpdate_SyZak -= new System.EventHandler(Update_SyZakTableAMSZakl);
		}

		/// <summary>
		/// Does nothing without a parent. It registers the main record's fields, the six key-label
		/// fields with getter, setter and dirty-flag delegates, v_sa_rekordy, and then the linked
		/// record's fields.
		/// </summary>
		private void RegisterFields()
		{
			if (parentTask == null)
			{
				return;
			}
			reflect = new FieldStack(parentTask, false);
			tableAMSZakl.RegisterRok(reflect);
			tableAMSZakl.RegisterSyZak(reflect);
			tableAMSZakl.RegisterNaZak(reflect);
			tableAMSZakl.RegisterAdZakUlica(reflect);
			tableAMSZakl.RegisterGrZak(reflect);
			tableAMSZakl.RegisterKodPoczt(reflect);
			tableAMSZakl.RegisterPoczta(reflect);
			tableAMSZakl.RegisterMiasto(reflect);
			// The delegates capture this, so the FieldStack always reads and writes the current
			// property values. The setter cast throws InvalidCastException when given a non-string
			// value.
			reflect.Register("kl-F3 usuń", null, typeof(System.String), delegate()
			{
				return kl_F3_usun;
			}
			, delegate(System.Object val)
			{
				kl_F3_usun = (string) val;
			}
			, delegate()
			{
				return isDirty_kl_F3_usun;
			}
			);
			reflect.Register("kl-F4 dopisz", null, typeof(System.String), delegate()
			{
				return kl_F4_dopisz;
			}
			, delegate(System.Object val)
			{
				kl_F4_dopisz = (string) val;
			}
			, delegate()
			{
				return isDirty_kl_F4_dopisz;
			}
			);
			reflect.Register("fl-F5 modyfikuj", null, typeof(System.String), delegate()
			{
				return fl_F5_modyfikuj;
			}
			, delegate(System.Object val)
			{
				fl_F5_modyfikuj = (string) val;
			}
			, delegate()
			{
				return isDirty_fl_F5_modyfikuj;
			}
			);
			reflect.Register("kl-F6 drukuj", null, typeof(System.String), delegate()
			{
				return kl_F6_drukuj;
			}
			, delegate(System.Object val)
			{
				kl_F6_drukuj = (string) val;
			}
			, delegate()
			{
				return isDirty_kl_F6_drukuj;
			}
			);
			reflect.Register("kl-F7 szukaj", null, typeof(System.String), delegate()
			{
				return kl_F7_szukaj;
			}
			, delegate(System.Object val)
			{
				kl_F7_szukaj = (string) val;
			}
			, delegate()
			{
				return isDirty_kl_F7_szukaj;
			}
			);
			reflect.Register("kl-F9 klucz", null, typeof(System.String), delegate()
			{
				return kl_F9_klucz;
			}
			, delegate(System.Object val)
			{
				kl_F9_klucz = (string) val;
			}
			, delegate()
			{
				return isDirty_kl_F9_klucz;
			}
			);
			data_v_sa_rekordy.Register(reflect, "v-są rekordy");
			tableSZaklDodILink18.RegisterRok(reflect);
			tableSZaklDodILink18.RegisterSyZak(reflect);
			tableSZaklDodILink18.RegisterSyZakWspolny(reflect);
		}

		/// <summary>
		/// Returns true at once when the requested row is already loaded. Otherwise it marks
		/// nothing as loaded and detaches the update handlers so the reads do not start the linked
		/// lookup part way through. It then fills the buffers either from the source row or with a
		/// blank record, and records the row number only on success.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow)
			{
				return true;
			}
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// Only create mode at row 0 produces a blank record. In create mode at row 2, or
			// outside create mode at any row, the record is read from the source.
			if ((!parentTask.executionControl.IsCreateMode) || (RowNumber != 0))
			{
				// Identities are reset before reading, so on the early false returns the buffers
				// no longer carry the previous record's identity.
				tableAMSZakl.ResetIdentity();
				tableSZaklDodILink18.ResetIdentity();
				if (DataSourcetableAMSZakl == null)
				{
					RegisterUpdateHandlers();
					// On failure TableDataRow stays TABLE_ROW_NOT_LOADED, so a later call with the
					// same row tries again instead of taking the early return.
					return false;
				}
				if (!DataSourcetableAMSZakl.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView sourceRow = DataSourcetableAMSZakl.ReadRow(RowNumber);
				tableAMSZakl.ReadIdentity(sourceRow);
				tableAMSZakl.ReadRok(sourceRow);
				tableAMSZakl.ReadSyZak(sourceRow);
				tableAMSZakl.ReadNaZak(sourceRow);
				tableAMSZakl.ReadAdZakUlica(sourceRow);
				tableAMSZakl.ReadGrZak(sourceRow);
				tableAMSZakl.ReadKodPoczt(sourceRow);
				tableAMSZakl.ReadPoczta(sourceRow);
				tableAMSZakl.ReadMiasto(sourceRow);
				// These labels are set on every load; the setters raise events only when the text
				// actually changes.
				kl_F3_usun = "F3 Usuń";
				kl_F4_dopisz = "F4 Dopisz";
				fl_F5_modyfikuj = "F5 Mod.";
				kl_F6_drukuj = "F6 Druk";
				kl_F7_szukaj = "F7 Szukaj";
				kl_F9_klucz = "F9 Klucz";
				// Same linked lookup as LoadTableRow18tableSZaklDodI, run inline while the
				// handlers are detached.
				if (DataSource18tableSZaklDodI != null)
				{
					DataSource18tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink18.PrepareRok(tableAMSZakl.Rok));
					DataSource18tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink18.PrepareRok(tableAMSZakl.Rok));
					DataSource18tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink18.PrepareSyZak(tableAMSZakl.SyZak));
					DataSource18tableSZaklDodI.AddQuery("SyZakMax", tableSZaklDodILink18.PrepareSyZak(tableAMSZakl.SyZak));
					DataSource18tableSZaklDodI.ReinitSource();
				}
				if (DataSource18tableSZaklDodI != null)
				{
					if (DataSource18tableSZaklDodI.HasRow(0))
					{
						DataRowView sourceRow18tableSZaklDodI = DataSource18tableSZaklDodI.ReadRow(0);
						tableSZaklDodILink18.ReadIdentity(sourceRow18tableSZaklDodI);
						tableSZaklDodILink18.ReadRok(sourceRow18tableSZaklDodI);
						tableSZaklDodILink18.ReadSyZak(sourceRow18tableSZaklDodI);
						tableSZaklDodILink18.ReadSyZakWspolny(sourceRow18tableSZaklDodI);
					}
					else
					{
						tableSZaklDodILink18.ResetIdentity();
						tableSZaklDodILink18.Rok.Rok = (int)tableAMSZakl.Rok;
						tableSZaklDodILink18.SyZak.SY_zakladu_Z = (int)tableAMSZakl.SyZak;
						tableSZaklDodILink18.SyZakWspolny.SY_zakladu_Z = 0;
					}
				}
			}
			else
			{
				tableAMSZakl.ResetIdentity();
				tableSZaklDodILink18.ResetIdentity();
				// A blank record has zero keys, so the linked lookup below queries Rok 0 and SyZak
				// 0. If no row matches, the linked buffer ends up with zeros as well.
				tableAMSZakl.Rok = 0L;
				tableAMSZakl.SyZak = 0L;
				tableAMSZakl.NaZak = "";
				tableAMSZakl.AdZakUlica = "";
				tableAMSZakl.GrZak = "";
				tableAMSZakl.KodPoczt = "";
				tableAMSZakl.Poczta = "";
				tableAMSZakl.Miasto = "";
				kl_F3_usun = "F3 Usuń";
				kl_F4_dopisz = "F4 Dopisz";
				fl_F5_modyfikuj = "F5 Mod.";
				kl_F6_drukuj = "F6 Druk";
				kl_F7_szukaj = "F7 Szukaj";
				kl_F9_klucz = "F9 Klucz";
				if (DataSource18tableSZaklDodI != null)
				{
					DataSource18tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink18.PrepareRok(tableAMSZakl.Rok));
					DataSource18tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink18.PrepareRok(tableAMSZakl.Rok));
					DataSource18tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink18.PrepareSyZak(tableAMSZakl.SyZak));
					DataSource18tableSZaklDodI.AddQuery("SyZakMax", tableSZaklDodILink18.PrepareSyZak(tableAMSZakl.SyZak));
					DataSource18tableSZaklDodI.ReinitSource();
				}
				if (DataSource18tableSZaklDodI != null)
				{
					if (DataSource18tableSZaklDodI.HasRow(0))
					{
						DataRowView sourceRow18tableSZaklDodI = DataSource18tableSZaklDodI.ReadRow(0);
						tableSZaklDodILink18.ReadIdentity(sourceRow18tableSZaklDodI);
						tableSZaklDodILink18.ReadRok(sourceRow18tableSZaklDodI);
						tableSZaklDodILink18.ReadSyZak(sourceRow18tableSZaklDodI);
						tableSZaklDodILink18.ReadSyZakWspolny(sourceRow18tableSZaklDodI);
					}
					else
					{
						tableSZaklDodILink18.ResetIdentity();
						tableSZaklDodILink18.Rok.Rok = (int)tableAMSZakl.Rok;
						tableSZaklDodILink18.SyZak.SY_zakladu_Z = (int)tableAMSZakl.SyZak;
						tableSZaklDodILink18.SyZakWspolny.SY_zakladu_Z = 0;
					}
				}
			}
			// Handlers are attached again only after both buffers hold consistent data.
			TableDataRow = RowNumber;
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Does nothing without a parent. The parent must already supply DataSourcetableAMSZakl,
		/// because RowCount is called on it once dataFilter is missing.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)
			{
				return;
			}
			if (dbInit)
			{
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMSZakl = new RalsaDex.TableAMSZakl();
				tableSZaklDodILink18 = new RalsaDex.TableSZaklDodI();
				DataSourcetableAMSZakl = null;
				DataSource18tableSZaklDodI = null;
				DataSourcetableAMSZakl = parentTask.DataSourcetableAMSZakl;
				// The linked table is limited to three fields and filtered to one Rok/SyZak pair,
				// ordered by the key that GetKey(1, true) returns.
				tableSZaklDodILink18.SetFields("Rok,SyZak,SyZakWspolny");
				tableSZaklDodILink18.CreateTable();
				tableSZaklDodILink18.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
				tableSZaklDodILink18.SetOrder(tableSZaklDodILink18.GetKey(1, true));
				DataSource18tableSZaklDodI = tableSZaklDodILink18.GetSource();
				dbInit = false;
			}
			// The filter is sized from the row count only when it is created. Later changes in the
			// row count take effect only after ResetData clears it.
			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableAMSZakl.RowCount());
			}
		}

		/// <summary>
		/// Returns true only if repositioning succeeded and the filter holds at least one entry.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
			{
				return false;
			}
			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Every record is accepted as inside the range.
		/// </summary>
		private bool Range()
		{
			return true;
		}

		/// <summary>
		/// The tests to apply depend on the parent's v0_Klucz: 1 tests SyZak, 2 tests NaZak, and 3
		/// tests both SyZak and GrZak. A test applies only when CondValue gives a non-null value.
		/// The record is rejected when ObjLess reports its field against the sought value.
		/// </summary>
		private bool Locate()
		{
			object value = Language.CondValue((parentTask.parent.v0_Klucz == 1) || (parentTask.parent.v0_Klucz == 3), parentTask.parent.v0_SyZak.SY_zakladu_Z);
			if (value != null && Language.ObjLess(tableAMSZakl.SyZak, value))
			{
				return false;
			}
			value = Language.CondValue((parentTask.parent.v0_Klucz == 2), parentTask.parent.v0_Nazwa.nazwa_1);
			if (value != null && Language.ObjLess(tableAMSZakl.NaZak, value))
			{
				return false;
			}
			value = Language.CondValue((parentTask.parent.v0_Klucz == 3), parentTask.parent.v0_GrZak.GrZakl);
			if (value != null && Language.ObjLess(tableAMSZakl.GrZak, value))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The wheel is ignored while there is no execution control, while the lock is held, or
		/// while keys are disabled. The lock is set around ChangeRow so that wheel events cannot
		/// re-enter it. A negative Delta moves one row forward and a positive Delta one row back.
		/// </summary>
		private void Obsluga_wykazuTable_Wheel(object sender, MouseEventArgs e)
		{
			if ((parentTask.executionControl == null) || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
			{
				return;
			}
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// Order matters here: the data and buffers come first, then field registration on the new
		/// buffers, then a detach and re-attach of handlers so no duplicates remain, then search
		/// values. A TableHandler is built only when a filter exists. It receives the number of
		/// visible rows and the current window start, and its adjusted start is copied back
		/// afterwards.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if (dataFilter != null)
			{
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMSZakl, new KMPRuntime.Flow.TableHandler.BoolDelegate(Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Called by the TableHandler to fill visible slot row with filter data index data.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// Calls InitializeData again, which rebuilds only when dbInit is set or no filter exists.
		/// If repositioning fails, the parent task is terminated.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			if ((!SetupRowsPosition()) && (parentTask != null))
			{
				parentTask.Terminate();
			}
		}

		/// <summary>
		/// Selects the record in visible slot row. Nothing happens when that position lies beyond
		/// the filter or is already selected. For example, with dataScrollPosition 10 and row 2,
		/// Value becomes 12 provided IndexSize is above 12.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if (((row + dataScrollPosition) < dataFilter.IndexSize()) && ((row + dataScrollPosition) != DataScroll.Value))
			{
				DataScroll.Value = row + dataScrollPosition;
				if ((!SetupRowsPosition()) && (parentTask != null))
				{
					parentTask.Terminate();
				}
			}
		}

		/// <summary>
		/// Shifts the window so that Value is visible: a Value above the window becomes the first
		/// slot, and a Value below it becomes the last slot. With 5 rows, a window start of 0 and
		/// Value 7, the start becomes 7 - 5 + 1 = 3, so slots show positions 3 to 7 and Rows[4] is
		/// selected.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
			{
				return true;
			}
			bool result = true;
			int startRowPosition = dataScrollPosition;
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			if (DataScroll.Value >= (dataScrollPosition + Rows.Length))
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for (int i = 0; i < Rows.Length; i++)
			{
				if ((i + dataScrollPosition) == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
				{
					Rows[i].SelectRow(false);
				}
			}
			// The parent's record is reloaded only while the task is active, Value is non-negative
			// and the selected data row differs from the current one. A pending row search is
			// cancelled first, and the result of RowLoadData becomes the return value.
			if ((parentTask != null) && (parentTask.executionControl.IsActive && (DataScroll.Value >= 0)) && (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)))
			{
				if (tableHandler != null)
				{
					tableHandler.CancelRowFind();
				}
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected slot is refreshed, and slots whose
			// position maps to -1 in the filter are cleared. After a move, every slot is
			// refreshed.
			if (startRowPosition == dataScrollPosition)
			{
				// The index Value - dataScrollPosition is always within Rows, because the
				// adjustment above keeps Value inside the window.
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++)
				{
					if (dataFilter.Index(i + dataScrollPosition) == -1)
					{
						Rows[i].InitializeData(-1);
					}
				}
			}
			else
			{
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return result;
		}

		/// <summary>
		/// Common.TableRowChange computes the target position from the current Value, the delta and
		/// the Maximum. The rows are repositioned only when that target differs from the current
		/// Value, and a failure terminates the parent task.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if ((!SetupRowsPosition()) && (parentTask != null))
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
		/// Moves by one full window, which is five rows at runtime.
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
		/// The delta lands exactly on Maximum; for example, Maximum 40 and Value 12 give a delta of
		/// 28.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			// A delta of minus Value targets position 0.
			ChangeRow(-DataScroll.Value);
		}

		/// <summary>
		/// Copies the parent's values straight into the backing fields, bypassing the setters, so
		/// no dirty flags are set and no events are raised.
		/// </summary>
		public virtual void LoadData()
		{
			field_kl_F3_usun = parentTask.kl_F3_usun;
			field_kl_F4_dopisz = parentTask.kl_F4_dopisz;
			field_fl_F5_modyfikuj = parentTask.fl_F5_modyfikuj;
			field_kl_F6_drukuj = parentTask.kl_F6_drukuj;
			field_kl_F7_szukaj = parentTask.kl_F7_szukaj;
			field_kl_F9_klucz = parentTask.kl_F9_klucz;
			v_sa_rekordy.field_Tak_Nie_P = parentTask.v_sa_rekordy.Tak_Nie_P;
		}

		/// <summary>
		/// Clearing the filter and setting dbInit makes the next InitializeData rebuild buffers,
		/// sources and filter.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// Rebuilds everything, then sets CurrentDataRow to -1 so that SetupRowsPosition sees a
		/// different row and reloads the selected record. Returns whether any records remain.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
		}

		/// <summary>
		/// Replaces the parent's search values with seven getters. They read the buffers at call
		/// time, so they follow buffer replacements in InitializeData.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null)
			{
				return;
			}
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate()
			{
				return tableAMSZakl.SyZak_String;
			}
			));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate()
			{
				return tableAMSZakl.GrZak;
			}
			));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate()
			{
				return tableAMSZakl.NaZak;
			}
			));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate()
			{
				return tableAMSZakl.AdZakUlica;
			}
			));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate()
			{
				return tableSZaklDodILink18.SyZakWspolny.SY_zakladu_Z_String;
			}
			));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate()
			{
				return tableAMSZakl.KodPoczt;
			}
			));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate()
			{
				return tableAMSZakl.Poczta;
			}
			));
		}

		/// <summary>
		/// Lays out a 20-pixel header with four 3D separators at x 0, 44, 102 and 329 and four
		/// caption labels. Below it sits the row panel at y 20 with the scroll bar docked on its
		/// right, starting at range 0 to 1. The Scroll and MouseWheel handlers are wired last.
		/// </summary>
		private void InitializeComponent()
		{
			LabelAdres = new WideLabel();
			LabelNazwa = new WideLabel();
			LabelGrupa = new WideLabel();
			LabelSymb_ = new WideLabel();
			DataPanel = new Panel();
			DataScroll = new VScrollBar();
			this.SuspendLayout();
			borderLabel20 = new Label();
			borderLabel20.Name = "borderLabel20";
			borderLabel20.AutoSize = false;
			borderLabel20.Text = "";
			borderLabel20.Location = new System.Drawing.Point(0, 0);
			borderLabel20.Size = new System.Drawing.Size(2, 20);
			borderLabel20.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel20);
			borderLabel21 = new Label();
			borderLabel21.Name = "borderLabel21";
			borderLabel21.AutoSize = false;
			borderLabel21.Text = "";
			borderLabel21.Location = new System.Drawing.Point(44, 0);
			borderLabel21.Size = new System.Drawing.Size(2, 20);
			borderLabel21.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel21);
			borderLabel22 = new Label();
			borderLabel22.Name = "borderLabel22";
			borderLabel22.AutoSize = false;
			borderLabel22.Text = "";
			borderLabel22.Location = new System.Drawing.Point(102, 0);
			borderLabel22.Size = new System.Drawing.Size(2, 20);
			borderLabel22.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel22);
			borderLabel23 = new Label();
			borderLabel23.Name = "borderLabel23";
			borderLabel23.AutoSize = false;
			borderLabel23.Text = "";
			borderLabel23.Location = new System.Drawing.Point(329, 0);
			borderLabel23.Size = new System.Drawing.Size(2, 20);
			borderLabel23.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel23);
			// 
			// LabelAdres
			// 
			LabelAdres.AllowBreak = true;
			LabelAdres.BackColor = SystemColors.ButtonFace;
			LabelAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			LabelAdres.ForeColor = SystemColors.WindowText;
			LabelAdres.Location = new System.Drawing.Point(332, 3);
			LabelAdres.Name = "LabelAdres";
			LabelAdres.Size = new System.Drawing.Size(70, 13);
			LabelAdres.TabIndex = 0;
			LabelAdres.TabStop = false;
			LabelAdres.Text = "Adres";
			// 
			// LabelNazwa
			// 
			LabelNazwa.AllowBreak = true;
			LabelNazwa.BackColor = SystemColors.ButtonFace;
			LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			LabelNazwa.ForeColor = SystemColors.WindowText;
			LabelNazwa.Location = new System.Drawing.Point(106, 3);
			LabelNazwa.Name = "LabelNazwa";
			LabelNazwa.Size = new System.Drawing.Size(38, 13);
			LabelNazwa.TabIndex = 0;
			LabelNazwa.TabStop = false;
			LabelNazwa.Text = "Nazwa";
			// 
			// LabelGrupa
			// 
			LabelGrupa.AllowBreak = true;
			LabelGrupa.BackColor = SystemColors.ButtonFace;
			LabelGrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			LabelGrupa.ForeColor = SystemColors.WindowText;
			LabelGrupa.Location = new System.Drawing.Point(48, 3);
			LabelGrupa.Name = "LabelGrupa";
			LabelGrupa.Size = new System.Drawing.Size(35, 13);
			LabelGrupa.TabIndex = 0;
			LabelGrupa.TabStop = false;
			LabelGrupa.Text = "Grupa";
			// 
			// LabelSymb_
			// 
			LabelSymb_.AllowBreak = true;
			LabelSymb_.BackColor = SystemColors.ButtonFace;
			LabelSymb_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			LabelSymb_.ForeColor = SystemColors.WindowText;
			LabelSymb_.Location = new System.Drawing.Point(4, 3);
			LabelSymb_.Name = "LabelSymb_";
			LabelSymb_.Size = new System.Drawing.Size(36, 13);
			LabelSymb_.TabIndex = 0;
			LabelSymb_.TabStop = false;
			LabelSymb_.Text = "Symb.";
			// 
			// DataPanel
			// 
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new System.Drawing.Point(0, 20);
			DataPanel.Size = new System.Drawing.Size(568, 224);
			// 
			// DataScroll
			// 
			DataScroll.Name = "DataScroll";
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;
			DataScroll.Size = new System.Drawing.Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Dock = DockStyle.Right;
			//
			this.Controls.Add(LabelSymb_);
			this.Controls.Add(LabelGrupa);
			this.Controls.Add(LabelNazwa);
			this.Controls.Add(LabelAdres);
			this.Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);
			this.Location = new System.Drawing.Point(15, 13);
			this.Size = new System.Drawing.Size(572, 247);
			// 
			// Listeners
			// 
			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Obsluga_wykazuTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The designer gets an empty row array. At runtime, five row controls are created, each
		/// given a back-reference and its slot number and stacked 39 pixels apart, so slot 3 sits
		/// at y 117.
		/// </summary>
		public Obsluga_wykazuTable() : base()
		{
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Obsluga_wykazuTableRow[0];
			}
			else
			{
				this.SuspendLayout();
				Rows = new Obsluga_wykazuTableRow[5];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Obsluga_wykazuTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					Rows[i].Location = new System.Drawing.Point(0, (i * 39));
					// Only the first slot is visible when the control is created.
					Rows[i].Visible = (i == 0);
					DataPanel.Controls.Add(Rows[i]);
				}
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}
	}
}
#pragma warning restore
