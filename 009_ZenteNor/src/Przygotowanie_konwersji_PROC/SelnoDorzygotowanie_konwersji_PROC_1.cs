/*
 * Shows a modal form that steps through the main-table rows whose Rok and Miesiac equal the
 * parent's tableAMParAmor ROK and MIES. For each row it looks up four linked rows by exact match,
 * and sets three flags from whether those lookups found anything. The flags decide whether the
 * Link_write subtask runs for the row. Afterwards the row is inserted, updated or deleted
 * according to the current mode. Field update events on the tables re-run the dependent lookups,
 * so a KRST or NrInw change cascades through the links. Keys are buffered and drained through
 * ProcessKeys.
 */
namespace ZenteNor.Przygotowanie_konwersji_PROC
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Data;
	using global::System.Drawing;
	using global::System.Windows.Forms;
	using global::System.Reflection;
	using global::System.Text;
	using global::KMPRuntime.Database;
	using global::KMPRuntime.Flow;
	using global::KMPRuntime.Lang;
	using global::KMPRuntime.UI;
	
	public class Przygotowanie_konwersji_PROC_1 : Form
	{
		#region Declaration section
		/// <summary>
		/// Created fresh in Run; holds mode, activity, key and binding state shared by every method
		/// here, so most members fail if called before Run.
		/// </summary>
		public ExecutionControl executionControl;
		
		/// <summary>
		/// Reflection-style registry of the form's fields, filled in RegisterFields in a fixed
		/// order (main table, then each link and its flag).
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Format string handed to Language.Str and Language.ValBool for the text form of the flag.
		/// </summary>
		private const string format_vJestDoZmiany = "X";
		
		/// <summary>
		/// Set true when the link #6 lookup on tableDKon2018 finds a row, false otherwise.
		/// </summary>
		public bool field_vJestDoZmiany;
		/// <summary>
		/// Raised by the property setter on a real change and cleared by ResetDirty after each row
		/// load.
		/// </summary>
		public bool isDirty_vJestDoZmiany;
		private const string format_vJestJuzZdefiniowany = "X";
		
		/// <summary>
		/// Set true when the link #16 lookup on tableKonw2018 (by old KRST and NrInw) finds a row.
		/// </summary>
		public bool field_vJestJuzZdefiniowany;
		public bool isDirty_vJestJuzZdefiniowany;
		private const string format_vJestJuzInny = "X";
		
		/// <summary>
		/// Set true when the link #27 lookup on tableKonw2018 (by new KRST and NrInw) finds a row.
		/// </summary>
		public bool field_vJestJuzInny;
		public bool isDirty_vJestJuzInny;
		
		/// <summary>
		/// Supplies ROK and MIES for the main-table filter in InitDatabase; null when the
		/// parameterless constructor is used, which makes InitDatabase throw.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Przygotowanie_konwersji_PROC parent;
		
		/// <summary>
		/// Cursor over the filtered main table; its row index is the loop counter in
		/// InitializeForm.
		/// </summary>
		public DataEngine DataSourcetableAMNKaSTra;
		/// <summary>
		/// Link sources are only created in InitDatabase and re-queried per row via ReinitSource;
		/// they are nulled in Terminate, which turns every lookup into a no-op.
		/// </summary>
		private DataEngine DataSource6tableDKon2018;
		private DataEngine DataSource16tableKonw2018;
		private DataEngine DataSource21tableAMParAmor;
		private DataEngine DataSource27tableKonw2018;
		
		/// <summary>
		/// Null until RowInitialize starts the subtask; once set it also receives keys and
		/// close/terminate calls from this form.
		/// </summary>
		public Link_write TaskLink_write;
		
		/// <summary>
		/// Raised with null EventArgs; BindControls is subscribed to each while handlers are
		/// registered.
		/// </summary>
		public event EventHandler eventUpdate_vJestDoZmiany;
		public event EventHandler eventUpdate_vJestJuzZdefiniowany;
		public event EventHandler eventUpdate_vJestJuzInny;
		
		private IContainer components;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Designer constructor; leaves parent null.
		/// </summary>
		public Przygotowanie_konwersji_PROC_1()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		
		/// <summary>
		/// Fields are registered after the controls exist and after parent is set.
		/// </summary>
		public Przygotowanie_konwersji_PROC_1(Przygotowanie_konwersji_PROC parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Exposes the fixed text format for vJestDoZmiany.
		/// </summary>
		public virtual string FormatvJestDoZmiany
		{
			get
			{
				return format_vJestDoZmiany;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestDoZmiany
		{
			get
			{
				return field_vJestDoZmiany;
			}
			set
			{
				if (field_vJestDoZmiany != value)
				{
					field_vJestDoZmiany = value;
					isDirty_vJestDoZmiany = true;
					if (eventUpdate_vJestDoZmiany != null)
					{
						eventUpdate_vJestDoZmiany(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestDoZmiany_String
		{
			get
			{
				return Language.Str(vJestDoZmiany, format_vJestDoZmiany);
			}
			set
			{
				vJestDoZmiany = Language.ValBool(value, format_vJestDoZmiany, null, false);
			}
		}
		
		public virtual string FormatvJestJuzZdefiniowany
		{
			get
			{
				return format_vJestJuzZdefiniowany;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestJuzZdefiniowany
		{
			get
			{
				return field_vJestJuzZdefiniowany;
			}
			set
			{
				if (field_vJestJuzZdefiniowany != value)
				{
					field_vJestJuzZdefiniowany = value;
					isDirty_vJestJuzZdefiniowany = true;
					if (eventUpdate_vJestJuzZdefiniowany != null)
					{
						eventUpdate_vJestJuzZdefiniowany(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestJuzZdefiniowany_String
		{
			get
			{
				return Language.Str(vJestJuzZdefiniowany, format_vJestJuzZdefiniowany);
			}
			set
			{
				vJestJuzZdefiniowany = Language.ValBool(value, format_vJestJuzZdefiniowany, null, false);
			}
		}
		
		public virtual string FormatvJestJuzInny
		{
			get
			{
				return format_vJestJuzInny;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestJuzInny
		{
			get
			{
				return field_vJestJuzInny;
			}
			set
			{
				if (field_vJestJuzInny != value)
				{
					field_vJestJuzInny = value;
					isDirty_vJestJuzInny = true;
					if (eventUpdate_vJestJuzInny != null)
					{
						eventUpdate_vJestJuzInny(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestJuzInny_String
		{
			get
			{
				return Language.Str(vJestJuzInny, format_vJestJuzInny);
			}
			set
			{
				vJestJuzInny = Language.ValBool(value, format_vJestJuzInny, null, false);
			}
		}
		
		#endregion
		
		#region Variables
		/// <summary>
		///  Main table 'tableAMNKaSTra'
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
		
		/// <summary>
		///  Connected via link #6, table 'tableDKon2018', read
		/// </summary>
		public RalsaDex.TableDKon2018 tableDKon2018Link6 = new RalsaDex.TableDKon2018();
		
		/// <summary>
		///  Connected via link #16, table 'tableKonw2018', read
		/// </summary>
		public RalsaDex.TableKonw2018 tableKonw2018Link16 = new RalsaDex.TableKonw2018();
		
		/// <summary>
		///  Connected via link #21, table 'tableAMParAmor', read
		/// </summary>
		public RalsaDex.TableAMParAmor tableAMParAmorLink21 = new RalsaDex.TableAMParAmor();
		
		/// <summary>
		///  Connected via link #27, table 'tableKonw2018', read
		/// </summary>
		public RalsaDex.TableKonw2018 tableKonw2018Link27 = new RalsaDex.TableKonw2018();
		#endregion
		
		#region Controls
		public WideLabel LabelRok;
		public NumberEditor EdittableAMNKaSTra_Rok;
		public WideLabel LabelMiesiac;
		public NumberEditor EdittableAMNKaSTra_Miesiac;
		public WideLabel LabelKRST;
		public NumberEditor EdittableAMNKaSTra_KRST;
		public WideLabel LabelNrInw;
		public TextEditor EdittableAMNKaSTra_NrInw;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		#endregion
		
		#region Handler registration
		/// <summary>
		/// A KRST change affects both lookups keyed by the old KRST (links 6 and 16). Link 27 is
		/// refreshed indirectly: if the link 6 reload changes KRSTNew1, its event runs
		/// Update_KRSTNew1TableDKon2018Link6.
		/// </summary>
		private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow6tableDKon2018();
			LoadTableRow16tableKonw2018();
			
			BindControls();
		}
		
		/// <summary>
		/// NrInw feeds link 16 directly and link 27 through the derived new number, so both are
		/// re-queried.
		/// </summary>
		private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow16tableKonw2018();
			LoadTableRow27tableKonw2018();
			
			BindControls();
		}
		
		/// <summary>
		/// Link 27 is keyed on KRSTNew1, and also uses it inside the derived NrInwNew value.
		/// </summary>
		private void Update_KRSTNew1TableDKon2018Link6(object sender, EventArgs e)
		{
			LoadTableRow27tableKonw2018();
			
			BindControls();
		}
		
		/// <summary>
		/// KRSTwNrInw chooses how the link 27 NrInwNew key is built, so a change means a new
		/// lookup.
		/// </summary>
		private void Update_KRSTwNrInwTableAMParAmorLink21(object sender, EventArgs e)
		{
			LoadTableRow27tableKonw2018();
			
			BindControls();
		}
		
		/// <summary>
		/// Re-queries link 6 for the current KRST and copies the first matching row into
		/// tableDKon2018Link6, or zeroes its fields; vJestDoZmiany records which case happened.
		/// </summary>
		private void LoadTableRow6tableDKon2018()
		{
			if (DataSource6tableDKon2018 != null)
			{
				// Min and Max both get the same value, so the lookup is an exact match on KRSTOld.
				// The where filter set in InitDatabase reads only the Min parameter.
				DataSource6tableDKon2018.AddQuery("KRSTOldMin", tableDKon2018Link6.PrepareKRSTOld(tableAMNKaSTra.KRST));
				DataSource6tableDKon2018.AddQuery("KRSTOldMax", tableDKon2018Link6.PrepareKRSTOld(tableAMNKaSTra.KRST));
				DataSource6tableDKon2018.ReinitSource();
			}
			if (DataSource6tableDKon2018 != null)
			{
				// Only row 0 is used; further matches are ignored. With no match every field
				// becomes 0, so KRSTNew1 is 0 for the link 27 lookup that follows.
				if (DataSource6tableDKon2018.HasRow(0))
				{
					DataRowView dataRow = DataSource6tableDKon2018.ReadRow(0);
					tableDKon2018Link6.ReadIdentity(dataRow);
					tableDKon2018Link6.ReadKRSTOld(dataRow);
					tableDKon2018Link6.ReadIloscNowych(dataRow);
					tableDKon2018Link6.ReadKRSTNew1(dataRow);
					tableDKon2018Link6.ReadKRSTNew2(dataRow);
					tableDKon2018Link6.ReadKRSTNew3(dataRow);
					tableDKon2018Link6.ReadKRSTNew4(dataRow);
					vJestDoZmiany = true;
				}
				else
				{
					tableDKon2018Link6.ResetIdentity();
					tableDKon2018Link6.KRSTOld = 0;
					tableDKon2018Link6.IloscNowych = 0;
					tableDKon2018Link6.KRSTNew1 = 0;
					tableDKon2018Link6.KRSTNew2 = 0;
					tableDKon2018Link6.KRSTNew3 = 0;
					tableDKon2018Link6.KRSTNew4 = 0;
					vJestDoZmiany = false;
				}
			}
		}
		
		/// <summary>
		/// Looks up link 16 by exact KRSTOld and NrInwOld taken from the main row;
		/// vJestJuzZdefiniowany is true when a match exists.
		/// </summary>
		private void LoadTableRow16tableKonw2018()
		{
			if (DataSource16tableKonw2018 != null)
			{
				DataSource16tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link16.PrepareKRSTOld(tableAMNKaSTra.KRST));
				DataSource16tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link16.PrepareKRSTOld(tableAMNKaSTra.KRST));
				DataSource16tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link16.PrepareNrInwOld(tableAMNKaSTra.NrInw));
				DataSource16tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link16.PrepareNrInwOld(tableAMNKaSTra.NrInw));
				DataSource16tableKonw2018.ReinitSource();
			}
			if (DataSource16tableKonw2018 != null)
			{
				if (DataSource16tableKonw2018.HasRow(0))
				{
					DataRowView dataRow = DataSource16tableKonw2018.ReadRow(0);
					tableKonw2018Link16.ReadIdentity(dataRow);
					tableKonw2018Link16.ReadKRSTOld(dataRow);
					tableKonw2018Link16.ReadNrInwOld(dataRow);
					vJestJuzZdefiniowany = true;
				}
				else
				{
					// Without a match the link fields are cleared to 0 and the empty string.
					tableKonw2018Link16.ResetIdentity();
					tableKonw2018Link16.KRSTOld = 0;
					tableKonw2018Link16.NrInwOld = "";
					vJestJuzZdefiniowany = false;
				}
			}
		}
		
		/// <summary>
		/// Looks up link 27 by new KRST and new inventory number; it depends on KRSTNew1 from link
		/// 6 and on the KRSTwNrInw flag from link 21, so both must be loaded first.
		/// </summary>
		private void LoadTableRow27tableKonw2018()
		{
			if (DataSource27tableKonw2018 != null)
			{
				DataSource27tableKonw2018.AddQuery("KRSTNewMin", tableKonw2018Link27.PrepareKRSTNew(tableDKon2018Link6.KRSTNew1));
				DataSource27tableKonw2018.AddQuery("KRSTNewMax", tableKonw2018Link27.PrepareKRSTNew(tableDKon2018Link6.KRSTNew1));
				// If KRSTwNrInw is set, the key is KRSTNew1 formatted with the pattern shown,
				// followed by the Strings.SSubstring result of NrInw for start 4 and length 10.
				// Otherwise NrInw is used unchanged; for example, with the flag false and NrInw
				// "ABC" the key is "ABC".
				DataSource27tableKonw2018.AddQuery("NrInwNewMin", tableKonw2018Link27.PrepareNrInwNew(tableAMParAmorLink21.KRSTwNrInw ? Language.Str(tableDKon2018Link6.KRSTNew1, "###P0Z0") + Strings.SSubstring(tableAMNKaSTra.NrInw, 4, 10) : tableAMNKaSTra.NrInw));
				DataSource27tableKonw2018.AddQuery("NrInwNewMax", tableKonw2018Link27.PrepareNrInwNew(tableAMParAmorLink21.KRSTwNrInw ? Language.Str(tableDKon2018Link6.KRSTNew1, "###P0Z0") + Strings.SSubstring(tableAMNKaSTra.NrInw, 4, 10) : tableAMNKaSTra.NrInw));
				DataSource27tableKonw2018.ReinitSource();
			}
			if (DataSource27tableKonw2018 != null)
			{
				// vJestJuzInny reports whether a match exists; on no match the fields are cleared.
				if (DataSource27tableKonw2018.HasRow(0))
				{
					DataRowView dataRow = DataSource27tableKonw2018.ReadRow(0);
					tableKonw2018Link27.ReadIdentity(dataRow);
					tableKonw2018Link27.ReadKRSTNew(dataRow);
					tableKonw2018Link27.ReadNrInwNew(dataRow);
					vJestJuzInny = true;
				}
				else
				{
					tableKonw2018Link27.ResetIdentity();
					tableKonw2018Link27.KRSTNew = 0;
					tableKonw2018Link27.NrInwNew = "";
					vJestJuzInny = false;
				}
			}
		}
		
		/// <summary>
		/// BindControls refreshes the editors after any field change. Key fields get handlers that
		/// re-run dependent lookups: KRST and NrInw on the main table, KRSTNew1 on link 6, and
		/// KRSTwNrInw on link 21. Calling this twice without unregistering would subscribe each
		/// handler twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMNKaSTra.eventUpdate_Rok += BindControls;
			tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
			tableAMNKaSTra.eventUpdate_KRST += Update_KRSTTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_NrInw += Update_NrInwTableAMNKaSTra;
			eventUpdate_vJestDoZmiany += BindControls;
			tableDKon2018Link6.eventUpdate_KRSTOld += BindControls;
			tableDKon2018Link6.eventUpdate_IloscNowych += BindControls;
			tableDKon2018Link6.eventUpdate_KRSTNew1 += Update_KRSTNew1TableDKon2018Link6;
			tableDKon2018Link6.eventUpdate_KRSTNew2 += BindControls;
			tableDKon2018Link6.eventUpdate_KRSTNew3 += BindControls;
			tableDKon2018Link6.eventUpdate_KRSTNew4 += BindControls;
			eventUpdate_vJestJuzZdefiniowany += BindControls;
			tableKonw2018Link16.eventUpdate_KRSTOld += BindControls;
			tableKonw2018Link16.eventUpdate_NrInwOld += BindControls;
			tableAMParAmorLink21.eventUpdate_Okres_obrot += BindControls;
			tableAMParAmorLink21.eventUpdate_KRSTwNrInw += Update_KRSTwNrInwTableAMParAmorLink21;
			eventUpdate_vJestJuzInny += BindControls;
			tableKonw2018Link27.eventUpdate_KRSTNew += BindControls;
			tableKonw2018Link27.eventUpdate_NrInwNew += BindControls;
		}
		
		/// <summary>
		/// Must mirror RegisterUpdateHandlers exactly; DataInitialize and Terminate rely on it to
		/// stop cascading reloads while fields are written in bulk.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			
			tableAMNKaSTra.eventUpdate_Rok -= BindControls;
			tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
			tableAMNKaSTra.eventUpdate_KRST -= Update_KRSTTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_NrInw -= Update_NrInwTableAMNKaSTra;
			eventUpdate_vJestDoZmiany -= BindControls;
			tableDKon2018Link6.eventUpdate_KRSTOld -= BindControls;
			tableDKon2018Link6.eventUpdate_IloscNowych -= BindControls;
			tableDKon2018Link6.eventUpdate_KRSTNew1 -= Update_KRSTNew1TableDKon2018Link6;
			tableDKon2018Link6.eventUpdate_KRSTNew2 -= BindControls;
			tableDKon2018Link6.eventUpdate_KRSTNew3 -= BindControls;
			tableDKon2018Link6.eventUpdate_KRSTNew4 -= BindControls;
			eventUpdate_vJestJuzZdefiniowany -= BindControls;
			tableKonw2018Link16.eventUpdate_KRSTOld -= BindControls;
			tableKonw2018Link16.eventUpdate_NrInwOld -= BindControls;
			tableAMParAmorLink21.eventUpdate_Okres_obrot -= BindControls;
			tableAMParAmorLink21.eventUpdate_KRSTwNrInw -= Update_KRSTwNrInwTableAMParAmorLink21;
			eventUpdate_vJestJuzInny -= BindControls;
			tableKonw2018Link27.eventUpdate_KRSTNew -= BindControls;
			tableKonw2018Link27.eventUpdate_NrInwNew -= BindControls;
		}
		#endregion
		
		#region Field stack registration
		/// <summary>
		/// The FieldStack is rebuilt on every call, and the flags are registered in between their
		/// tables' fields. Each flag registers four delegates: a getter, a setter through the
		/// property (dirty flag and event), a raw setter on the backing field that skips both, and
		/// a dirty-state reader.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			reflect.Register("vJestDoZmiany", null, typeof(System.Boolean), delegate
				{
					return vJestDoZmiany;
				}, delegate(object val)
				{
					vJestDoZmiany = (bool)val;
				}, delegate(object val)
				{
					field_vJestDoZmiany = (bool)val;
				}, delegate
				{
					return isDirty_vJestDoZmiany;
				});
			tableDKon2018Link6.RegisterKRSTOld(reflect);
			tableDKon2018Link6.RegisterIloscNowych(reflect);
			tableDKon2018Link6.RegisterKRSTNew1(reflect);
			tableDKon2018Link6.RegisterKRSTNew2(reflect);
			tableDKon2018Link6.RegisterKRSTNew3(reflect);
			tableDKon2018Link6.RegisterKRSTNew4(reflect);
			reflect.Register("vJestJuzZdefiniowany", null, typeof(System.Boolean), delegate
				{
					return vJestJuzZdefiniowany;
				}, delegate(object val)
				{
					vJestJuzZdefiniowany = (bool)val;
				}, delegate(object val)
				{
					field_vJestJuzZdefiniowany = (bool)val;
				}, delegate
				{
					return isDirty_vJestJuzZdefiniowany;
				});
			tableKonw2018Link16.RegisterKRSTOld(reflect);
			tableKonw2018Link16.RegisterNrInwOld(reflect);
			tableAMParAmorLink21.RegisterOkres_obrot(reflect);
			tableAMParAmorLink21.RegisterKRSTwNrInw(reflect);
			reflect.Register("vJestJuzInny", null, typeof(System.Boolean), delegate
				{
					return vJestJuzInny;
				}, delegate(object val)
				{
					vJestJuzInny = (bool)val;
				}, delegate(object val)
				{
					field_vJestJuzInny = (bool)val;
				}, delegate
				{
					return isDirty_vJestJuzInny;
				});
			tableKonw2018Link27.RegisterKRSTNew(reflect);
			tableKonw2018Link27.RegisterNrInwNew(reflect);
		}
		
		/// <summary>
		/// Called after each row load so that values just read from the database do not count as
		/// user changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_vJestDoZmiany = false;
			isDirty_vJestJuzZdefiniowany = false;
			isDirty_vJestJuzInny = false;
			
			tableAMNKaSTra.ResetDirty();
			tableDKon2018Link6.ResetDirty();
			tableKonw2018Link16.ResetDirty();
			tableAMParAmorLink21.ResetDirty();
			tableKonw2018Link27.ResetDirty();
		}
		#endregion
		
		#region Static provider
		/// <summary>
		/// Factory used by callers in place of the constructor.
		/// </summary>
		public static Przygotowanie_konwersji_PROC_1 Provide(Przygotowanie_konwersji_PROC parentControl)
		{
			return new Przygotowanie_konwersji_PROC_1(parentControl);
		}
		#endregion
		#region Task logic
		/// <summary>
		/// Runs once per activation; the IsActive guard makes repeated calls from Terminate
		/// harmless.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			
			executionControl.IsActive = false;
			
		}
		
		/// <summary>
		/// The Link_write subtask runs only when link 6 matched (vJestDoZmiany) and link 16 did not
		/// (vJestJuzZdefiniowany false). vJestJuzInny is not consulted here. Pending keys are
		/// drained after the subtask, and once more in all cases.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			recordInitControl.Visible = false;
			if (vJestDoZmiany && !vJestJuzZdefiniowany)
			{
				TaskLink_write = Link_write.Provide(this);
				TaskLink_write.Run();
				
				ProcessKeys(true);
			}
			
			
			ProcessKeys(true);
		}
		
		
		
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		
		/// <summary>
		/// FinalizeRecord guards against finalizing the same row twice; RowInitialize resets it for
		/// the next row.
		/// </summary>
		public virtual void RowFinalize()
		{
			
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Configures each table in the order fields, create, filter, sort, source. Only the main
		/// source is opened here; link sources are queried per row in DataInitialize. The main sort
		/// is the custom sort when one is set, otherwise key 1; link 27 sorts on key 2.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw");
			tableAMNKaSTra.CreateTable();
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			if (DataSourcetableAMNKaSTra != null)
			{
				// Year and month come from the parent's tableAMParAmor. Min and Max get the same
				// value, giving an exact match.
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.tableAMParAmor.ROK));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.tableAMParAmor.ROK));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.tableAMParAmor.MIES));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.tableAMParAmor.MIES));
				DataSourcetableAMNKaSTra.InitSource();
			}
			tableDKon2018Link6.SetFields("KRSTOld,IloscNowych,KRSTNew1,KRSTNew2,KRSTNew3,KRSTNew4");
			tableDKon2018Link6.CreateTable();
			tableDKon2018Link6.SetWhereFilter("(KRSTOld = @KRSTOldMin)");
			tableDKon2018Link6.SetOrder(tableDKon2018Link6.GetKey(1, true));
			DataSource6tableDKon2018 = tableDKon2018Link6.GetSource();
			tableKonw2018Link16.SetFields("KRSTOld,NrInwOld");
			tableKonw2018Link16.CreateTable();
			tableKonw2018Link16.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
			tableKonw2018Link16.SetOrder(tableKonw2018Link16.GetKey(1, true));
			DataSource16tableKonw2018 = tableKonw2018Link16.GetSource();
			tableAMParAmorLink21.SetFields("[Okres_obrot.],KRSTwNrInw");
			tableAMParAmorLink21.CreateTable();
			tableAMParAmorLink21.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink21.SetOrder(tableAMParAmorLink21.GetKey(1, true));
			DataSource21tableAMParAmor = tableAMParAmorLink21.GetSource();
			tableKonw2018Link27.SetFields("KRSTNew,NrInwNew,KRSTOld,NrInwOld");
			tableKonw2018Link27.CreateTable();
			tableKonw2018Link27.SetWhereFilter("(KRSTNew = @KRSTNewMin) AND (NrInwNew = @NrInwNewMin)");
			tableKonw2018Link27.SetOrder(tableKonw2018Link27.GetKey(2, true));
			DataSource27tableKonw2018 = tableKonw2018Link27.GetSource();
		}
		
		/// <summary>
		/// ExecutionControl is built before anything else because later calls read it. Handlers are
		/// registered before the dialog opens, and InitializeForm is supplied as the form-init
		/// method that drives the row loop.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		
		/// <summary>
		/// The IsTerminating flag stops re-entry: Terminate calls CloseForm, closing raises
		/// OnClosed, and OnClosed calls Terminate again. Order matters: finish the row and task,
		/// stop the subtask, drop handlers, close, then null the sources and reset identities.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (TaskLink_write != null)
			{
				TaskLink_write.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			
			DataSourcetableAMNKaSTra = null;
			tableAMNKaSTra.ResetIdentity();
			DataSource6tableDKon2018 = null;
			tableDKon2018Link6.ResetIdentity();
			DataSource16tableKonw2018 = null;
			tableKonw2018Link16.ResetIdentity();
			DataSource21tableAMParAmor = null;
			tableAMParAmorLink21.ResetIdentity();
			DataSource27tableKonw2018 = null;
			tableKonw2018Link27.ResetIdentity();
		}
		
		
		/// <summary>
		/// IsOnClosed is set first so that CloseForm, reached through Terminate, does not call
		/// Close on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes the subtask's form first, then this one only if it is visible and not already
		/// inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskLink_write != null)
			{
				TaskLink_write.CloseForm();
			}
			
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}
		
		private void Przygotowanie_konwersji_PROC_1_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		#endregion
		
		#region Data initialization
		/// <summary>
		/// Bindings are off and keys are disabled while fields are filled. On success the controls
		/// are bound, dirty flags are cleared, keys are re-enabled and the controls are bound
		/// again. Returns false past the last row, which ends the InitializeForm loop. rowExcluded
		/// is fixed at false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool rowFound = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool rowExcluded = false;
			executionControl.BindControls = true;
			if (rowFound && !rowExcluded)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// Handlers are unregistered for the whole load so that writing each field does not trigger
		/// cascading lookups. Every return path re-registers them. Both branches then run the same
		/// link 6, 16, 21 and 27 lookups in dependency order.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableAMNKaSTra.ResetIdentity();
				tableDKon2018Link6.ResetIdentity();
				tableKonw2018Link16.ResetIdentity();
				tableAMParAmorLink21.ResetIdentity();
				tableKonw2018Link27.ResetIdentity();
				// A missing source or a row index past the end means no row; handlers are restored
				// before returning false.
				if (DataSourcetableAMNKaSTra == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView dataRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(dataRow);
				tableAMNKaSTra.ReadRok(dataRow);
				tableAMNKaSTra.ReadMiesiac(dataRow);
				tableAMNKaSTra.ReadKRST(dataRow);
				tableAMNKaSTra.ReadNrInw(dataRow);
				if (DataSource6tableDKon2018 != null)
				{
					DataSource6tableDKon2018.AddQuery("KRSTOldMin", tableDKon2018Link6.PrepareKRSTOld(tableAMNKaSTra.KRST));
					DataSource6tableDKon2018.AddQuery("KRSTOldMax", tableDKon2018Link6.PrepareKRSTOld(tableAMNKaSTra.KRST));
					DataSource6tableDKon2018.ReinitSource();
				}
				if (DataSource6tableDKon2018 != null)
				{
					if (DataSource6tableDKon2018.HasRow(0))
					{
						DataRowView dataRow6 = DataSource6tableDKon2018.ReadRow(0);
						tableDKon2018Link6.ReadIdentity(dataRow6);
						tableDKon2018Link6.ReadKRSTOld(dataRow6);
						tableDKon2018Link6.ReadIloscNowych(dataRow6);
						tableDKon2018Link6.ReadKRSTNew1(dataRow6);
						tableDKon2018Link6.ReadKRSTNew2(dataRow6);
						tableDKon2018Link6.ReadKRSTNew3(dataRow6);
						tableDKon2018Link6.ReadKRSTNew4(dataRow6);
						vJestDoZmiany = true;
					}
					else
					{
						tableDKon2018Link6.ResetIdentity();
						tableDKon2018Link6.KRSTOld = 0;
						tableDKon2018Link6.IloscNowych = 0;
						tableDKon2018Link6.KRSTNew1 = 0;
						tableDKon2018Link6.KRSTNew2 = 0;
						tableDKon2018Link6.KRSTNew3 = 0;
						tableDKon2018Link6.KRSTNew4 = 0;
						vJestDoZmiany = false;
					}
				}
				if (DataSource16tableKonw2018 != null)
				{
					DataSource16tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link16.PrepareKRSTOld(tableAMNKaSTra.KRST));
					DataSource16tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link16.PrepareKRSTOld(tableAMNKaSTra.KRST));
					DataSource16tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link16.PrepareNrInwOld(tableAMNKaSTra.NrInw));
					DataSource16tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link16.PrepareNrInwOld(tableAMNKaSTra.NrInw));
					DataSource16tableKonw2018.ReinitSource();
				}
				if (DataSource16tableKonw2018 != null)
				{
					if (DataSource16tableKonw2018.HasRow(0))
					{
						DataRowView dataRow16 = DataSource16tableKonw2018.ReadRow(0);
						tableKonw2018Link16.ReadIdentity(dataRow16);
						tableKonw2018Link16.ReadKRSTOld(dataRow16);
						tableKonw2018Link16.ReadNrInwOld(dataRow16);
						vJestJuzZdefiniowany = true;
					}
					else
					{
						tableKonw2018Link16.ResetIdentity();
						tableKonw2018Link16.KRSTOld = 0;
						tableKonw2018Link16.NrInwOld = "";
						vJestJuzZdefiniowany = false;
					}
				}
				// Link 21 is queried with the fixed value 2017 rather than anything from the row,
				// so the same row, or the same zeroed default, is found each time.
				if (DataSource21tableAMParAmor != null)
				{
					DataSource21tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink21.PrepareOkres_obrot(2017));
					DataSource21tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink21.PrepareOkres_obrot(2017));
					DataSource21tableAMParAmor.ReinitSource();
				}
				if (DataSource21tableAMParAmor != null)
				{
					if (DataSource21tableAMParAmor.HasRow(0))
					{
						DataRowView dataRow21 = DataSource21tableAMParAmor.ReadRow(0);
						tableAMParAmorLink21.ReadIdentity(dataRow21);
						tableAMParAmorLink21.ReadOkres_obrot(dataRow21);
						tableAMParAmorLink21.ReadKRSTwNrInw(dataRow21);
					}
					else
					{
						tableAMParAmorLink21.ResetIdentity();
						tableAMParAmorLink21.Okres_obrot = 0;
						tableAMParAmorLink21.KRSTwNrInw = false;
					}
				}
				// Runs last because its key uses KRSTNew1 from link 6 and KRSTwNrInw from link 21,
				// both loaded just above.
				if (DataSource27tableKonw2018 != null)
				{
					DataSource27tableKonw2018.AddQuery("KRSTNewMin", tableKonw2018Link27.PrepareKRSTNew(tableDKon2018Link6.KRSTNew1));
					DataSource27tableKonw2018.AddQuery("KRSTNewMax", tableKonw2018Link27.PrepareKRSTNew(tableDKon2018Link6.KRSTNew1));
					DataSource27tableKonw2018.AddQuery("NrInwNewMin", tableKonw2018Link27.PrepareNrInwNew(tableAMParAmorLink21.KRSTwNrInw ? Language.Str(tableDKon2018Link6.KRSTNew1, "###P0Z0") + Strings.SSubstring(tableAMNKaSTra.NrInw, 4, 10) : tableAMNKaSTra.NrInw));
					DataSource27tableKonw2018.AddQuery("NrInwNewMax", tableKonw2018Link27.PrepareNrInwNew(tableAMParAmorLink21.KRSTwNrInw ? Language.Str(tableDKon2018Link6.KRSTNew1, "###P0Z0") + Strings.SSubstring(tableAMNKaSTra.NrInw, 4, 10) : tableAMNKaSTra.NrInw));
					DataSource27tableKonw2018.ReinitSource();
				}
				if (DataSource27tableKonw2018 != null)
				{
					if (DataSource27tableKonw2018.HasRow(0))
					{
						DataRowView dataRow27 = DataSource27tableKonw2018.ReadRow(0);
						tableKonw2018Link27.ReadIdentity(dataRow27);
						tableKonw2018Link27.ReadKRSTNew(dataRow27);
						tableKonw2018Link27.ReadNrInwNew(dataRow27);
						vJestJuzInny = true;
					}
					else
					{
						tableKonw2018Link27.ResetIdentity();
						tableKonw2018Link27.KRSTNew = 0;
						tableKonw2018Link27.NrInwNew = "";
						vJestJuzInny = false;
					}
				}
			}
			else
			{
				// Create mode: the main fields start at 0 and the empty string, and the links are
				// looked up with those blank keys.
				tableAMNKaSTra.ResetIdentity();
				tableDKon2018Link6.ResetIdentity();
				tableKonw2018Link16.ResetIdentity();
				tableAMParAmorLink21.ResetIdentity();
				tableKonw2018Link27.ResetIdentity();
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.Miesiac = 0;
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
				if (DataSource6tableDKon2018 != null)
				{
					DataSource6tableDKon2018.AddQuery("KRSTOldMin", tableDKon2018Link6.PrepareKRSTOld(tableAMNKaSTra.KRST));
					DataSource6tableDKon2018.AddQuery("KRSTOldMax", tableDKon2018Link6.PrepareKRSTOld(tableAMNKaSTra.KRST));
					DataSource6tableDKon2018.ReinitSource();
				}
				if (DataSource6tableDKon2018 != null)
				{
					if (DataSource6tableDKon2018.HasRow(0))
					{
						DataRowView dataRow6 = DataSource6tableDKon2018.ReadRow(0);
						tableDKon2018Link6.ReadIdentity(dataRow6);
						tableDKon2018Link6.ReadKRSTOld(dataRow6);
						tableDKon2018Link6.ReadIloscNowych(dataRow6);
						tableDKon2018Link6.ReadKRSTNew1(dataRow6);
						tableDKon2018Link6.ReadKRSTNew2(dataRow6);
						tableDKon2018Link6.ReadKRSTNew3(dataRow6);
						tableDKon2018Link6.ReadKRSTNew4(dataRow6);
						vJestDoZmiany = true;
					}
					else
					{
						tableDKon2018Link6.ResetIdentity();
						tableDKon2018Link6.KRSTOld = 0;
						tableDKon2018Link6.IloscNowych = 0;
						tableDKon2018Link6.KRSTNew1 = 0;
						tableDKon2018Link6.KRSTNew2 = 0;
						tableDKon2018Link6.KRSTNew3 = 0;
						tableDKon2018Link6.KRSTNew4 = 0;
						vJestDoZmiany = false;
					}
				}
				if (DataSource16tableKonw2018 != null)
				{
					DataSource16tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link16.PrepareKRSTOld(tableAMNKaSTra.KRST));
					DataSource16tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link16.PrepareKRSTOld(tableAMNKaSTra.KRST));
					DataSource16tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link16.PrepareNrInwOld(tableAMNKaSTra.NrInw));
					DataSource16tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link16.PrepareNrInwOld(tableAMNKaSTra.NrInw));
					DataSource16tableKonw2018.ReinitSource();
				}
				if (DataSource16tableKonw2018 != null)
				{
					if (DataSource16tableKonw2018.HasRow(0))
					{
						DataRowView dataRow16 = DataSource16tableKonw2018.ReadRow(0);
						tableKonw2018Link16.ReadIdentity(dataRow16);
						tableKonw2018Link16.ReadKRSTOld(dataRow16);
						tableKonw2018Link16.ReadNrInwOld(dataRow16);
						vJestJuzZdefiniowany = true;
					}
					else
					{
						tableKonw2018Link16.ResetIdentity();
						tableKonw2018Link16.KRSTOld = 0;
						tableKonw2018Link16.NrInwOld = "";
						vJestJuzZdefiniowany = false;
					}
				}
				if (DataSource21tableAMParAmor != null)
				{
					DataSource21tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink21.PrepareOkres_obrot(2017));
					DataSource21tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink21.PrepareOkres_obrot(2017));
					DataSource21tableAMParAmor.ReinitSource();
				}
				if (DataSource21tableAMParAmor != null)
				{
					if (DataSource21tableAMParAmor.HasRow(0))
					{
						DataRowView dataRow21 = DataSource21tableAMParAmor.ReadRow(0);
						tableAMParAmorLink21.ReadIdentity(dataRow21);
						tableAMParAmorLink21.ReadOkres_obrot(dataRow21);
						tableAMParAmorLink21.ReadKRSTwNrInw(dataRow21);
					}
					else
					{
						tableAMParAmorLink21.ResetIdentity();
						tableAMParAmorLink21.Okres_obrot = 0;
						tableAMParAmorLink21.KRSTwNrInw = false;
					}
				}
				if (DataSource27tableKonw2018 != null)
				{
					DataSource27tableKonw2018.AddQuery("KRSTNewMin", tableKonw2018Link27.PrepareKRSTNew(tableDKon2018Link6.KRSTNew1));
					DataSource27tableKonw2018.AddQuery("KRSTNewMax", tableKonw2018Link27.PrepareKRSTNew(tableDKon2018Link6.KRSTNew1));
					DataSource27tableKonw2018.AddQuery("NrInwNewMin", tableKonw2018Link27.PrepareNrInwNew(tableAMParAmorLink21.KRSTwNrInw ? Language.Str(tableDKon2018Link6.KRSTNew1, "###P0Z0") + Strings.SSubstring(tableAMNKaSTra.NrInw, 4, 10) : tableAMNKaSTra.NrInw));
					DataSource27tableKonw2018.AddQuery("NrInwNewMax", tableKonw2018Link27.PrepareNrInwNew(tableAMParAmorLink21.KRSTwNrInw ? Language.Str(tableDKon2018Link6.KRSTNew1, "###P0Z0") + Strings.SSubstring(tableAMNKaSTra.NrInw, 4, 10) : tableAMNKaSTra.NrInw));
					DataSource27tableKonw2018.ReinitSource();
				}
				if (DataSource27tableKonw2018 != null)
				{
					if (DataSource27tableKonw2018.HasRow(0))
					{
						DataRowView dataRow27 = DataSource27tableKonw2018.ReadRow(0);
						tableKonw2018Link27.ReadIdentity(dataRow27);
						tableKonw2018Link27.ReadKRSTNew(dataRow27);
						tableKonw2018Link27.ReadNrInwNew(dataRow27);
						vJestJuzInny = true;
					}
					else
					{
						tableKonw2018Link27.ResetIdentity();
						tableKonw2018Link27.KRSTNew = 0;
						tableKonw2018Link27.NrInwNew = "";
						vJestJuzInny = false;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		#endregion
		
		#region Key management
		/// <summary>
		/// Forwards to the subtask first, then handles one buffered key. Close and exit terminate;
		/// cancel and refresh reopen the data and reload row 0, terminating if it is empty. Field
		/// navigation moves focus. Whatever key is left goes to global handling and, if sendKeyBack
		/// is set, is sent back out. After the finally block the method calls itself, so the buffer
		/// is drained one key per call until an early return.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskLink_write != null)
				{
					TaskLink_write.ProcessKeys(sendKeyBack);
				}
				// When keys cannot be accepted the whole buffer is cleared; without this the
				// recursion below would loop over keys it cannot consume.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string pickedKey = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(pickedKey))
				{
					return false;
				}
				pickedKey = Keyboard.PoolKeyBuffer();
				// A key consumed by the main program is nulled, so none of the checks below match
				// it.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(pickedKey, this))
				{
					pickedKey = null;
				}
				if (Keyboard.IsEventKey(pickedKey, EventDefs.EventClose))
				{
					Terminate();
					pickedKey = null;
				}
				if (Keyboard.IsEventKey(pickedKey, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					
					pickedKey = null;
				}
				
				if (Keyboard.IsEventKey(pickedKey, EventDefs.EventExit))
				{
					Terminate();
					pickedKey = null;
				}
				
				if (Keyboard.IsEventKey(pickedKey, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					
					pickedKey = null;
				}
				
				if (Keyboard.IsEventKey(pickedKey, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(pickedKey, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					
					pickedKey = null;
				}
				
				if (Keyboard.IsEventKey(pickedKey, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(pickedKey, this.ActiveControl))
					{
						// Returns true only when focus actually moved and sendKeyBack is false, so
						// ProcessCmdKey reports the key as handled.
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
						{
							return true;
						}
					}
					
					pickedKey = null;
				}
				
				pickedKey = GlobalEventHandler.HandleGlobalEvents(pickedKey);
				if (sendKeyBack && pickedKey != null)
				{
					Keyboard.SendKeys(pickedKey);
				}
			}
			finally
			{
				// Reset in finally so an exception in a handler does not leave keys disabled for
				// good.
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}
		#endregion
		
		#region Form initialization
		/// <summary>
		/// Drives the batch: opens the data and loops from row 0 until RowLoadData fails. For each
		/// row it runs the init, content and finalize steps, then writes according to the mode.
		/// Only the main table is inserted or deleted; the linked tables are always written with
		/// Update. When the loop ends the form terminates, leaves the form stack and closes if
		/// still visible.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableAMNKaSTra.Insert();
					tableDKon2018Link6.Update();
					tableKonw2018Link16.Update();
					tableAMParAmorLink21.Update();
					tableKonw2018Link27.Update();
				}
				
				if (executionControl.IsUpdateMode)
				{
					tableAMNKaSTra.Update();
					tableDKon2018Link6.Update();
					tableKonw2018Link16.Update();
					tableAMParAmorLink21.Update();
					tableKonw2018Link27.Update();
				}
				
				if (executionControl.IsDeleteMode)
				{
					tableAMNKaSTra.Delete();
					tableDKon2018Link6.Update();
					tableKonw2018Link16.Update();
					tableAMParAmorLink21.Update();
					tableKonw2018Link27.Update();
				}
				
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (this.Visible)
			{
				Close();
			}
		}
		#endregion
		
		#region Event handlers
		private void Przygotowanie_konwersji_PROC_1_Shown(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// At the finalize control's tab stop (TabIndex 33) the method calls itself with index 0,
		/// which just returns true, and then moves focus to the first control again, wrapping
		/// round. It returns true whatever the index.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			
			return true;
		}
		
		/// <summary>
		/// Queues the key and drains the buffer without sending keys back.
		/// </summary>
		private void Przygotowanie_konwersji_PROC_1_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		/// <summary>
		/// Does nothing until Run has created executionControl, or while RowLoadData has bindings
		/// switched off. Editors are read-only in select mode. Values are pushed only when they
		/// differ, so rebinding does not mark a control as user-modified.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			this.ControlBox = false;
			
			// EdittableAMNKaSTra_Rok
			EdittableAMNKaSTra_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal value01InRow0 = tableAMNKaSTra.Rok;
			EdittableAMNKaSTra_Rok.SetValueIfDifferent(value01InRow0);
			// EdittableAMNKaSTra_Miesiac
			EdittableAMNKaSTra_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal value02InRow0 = tableAMNKaSTra.Miesiac;
			EdittableAMNKaSTra_Miesiac.SetValueIfDifferent(value02InRow0);
			// EdittableAMNKaSTra_KRST
			EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal value03InRow0 = tableAMNKaSTra.KRST;
			EdittableAMNKaSTra_KRST.SetValueIfDifferent(value03InRow0);
			// EdittableAMNKaSTra_NrInw
			EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
			string value04InRow0 = tableAMNKaSTra.NrInw;
			EdittableAMNKaSTra_NrInw.SetTextIfDifferent(value04InRow0);
			
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
			
		}
		
		/// <summary>
		/// Clears the status message when focus lands on a different control than before.
		/// </summary>
		private void EdittableAMNKaSTra_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Writes the editor value back only for editable, user-changed input while bindings are
		/// on. The (long) cast is exact because the designer limits this editor to the range 0 to
		/// 9999. Then the flow is run for the move to the active control.
		/// </summary>
		private void EdittableAMNKaSTra_Rok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EdittableAMNKaSTra_Rok.Enabled && !EdittableAMNKaSTra_Rok.ReadOnly)
				{
					if (EdittableAMNKaSTra_Rok.IsUserModified)
					{
						tableAMNKaSTra.Rok = (long)EdittableAMNKaSTra_Rok.Value;
					}
				}
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableAMNKaSTra_Miesiac_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableAMNKaSTra_Miesiac_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EdittableAMNKaSTra_Miesiac.Enabled && !EdittableAMNKaSTra_Miesiac.ReadOnly)
				{
					if (EdittableAMNKaSTra_Miesiac.IsUserModified)
					{
						tableAMNKaSTra.Miesiac = (long)EdittableAMNKaSTra_Miesiac.Value;
					}
				}
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Setting KRST raises its update event, which re-runs the link 6 and link 16 lookups
		/// through Update_KRSTTableAMNKaSTra. The editor range is 0 to 999.
		/// </summary>
		private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly)
				{
					if (EdittableAMNKaSTra_KRST.IsUserModified)
					{
						tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
					}
				}
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Writing NrInw re-runs the link 16 and link 27 lookups through
		/// Update_NrInwTableAMNKaSTra.
		/// </summary>
		private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly)
				{
					if (EdittableAMNKaSTra_NrInw.IsUserModified)
					{
						tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
					}
				}
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Runs the flow only when focus did not come from this parking control itself, so leaving
		/// it twice in a row does not repeat the flow.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Each key goes into the buffer and is drained at once. It counts as handled only if
		/// ProcessKeys returns true; otherwise normal WinForms command-key handling continues. Keys
		/// that Keyboard marks to ignore bypass the buffer.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
		
		#region Disposing
		/// <summary>
		/// Disposes designer components, then the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		#endregion
		
		#region Code related to Visual Studio Windows Form Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_Rok = new KMPRuntime.UI.NumberEditor();
			this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
			this.LabelNrInw = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(15, 13);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// EdittableAMNKaSTra_Rok
			// 
			this.EdittableAMNKaSTra_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_Rok.Location = new System.Drawing.Point(45, 13);
			this.EdittableAMNKaSTra_Rok.Maximum = new decimal(new int[] {
				9999,
				0,
				0,
				0});
			this.EdittableAMNKaSTra_Rok.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableAMNKaSTra_Rok.Name = "EdittableAMNKaSTra_Rok";
			this.EdittableAMNKaSTra_Rok.Size = new System.Drawing.Size(38, 16);
			this.EdittableAMNKaSTra_Rok.TabIndex = 1;
			this.EdittableAMNKaSTra_Rok.TabStop = true;
			this.EdittableAMNKaSTra_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_Rok.Enter += new System.EventHandler(this.EdittableAMNKaSTra_Rok_Enter);
			this.EdittableAMNKaSTra_Rok.Validated += new System.EventHandler(this.EdittableAMNKaSTra_Rok_Validated);
			// 
			// LabelMiesiac
			// 
			this.LabelMiesiac.AllowBreak = true;
			this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesiac.Location = new System.Drawing.Point(110, 13);
			this.LabelMiesiac.Name = "LabelMiesiac";
			this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
			this.LabelMiesiac.TabIndex = 0;
			this.LabelMiesiac.TabStop = false;
			this.LabelMiesiac.Text = "Miesiac";
			// 
			// EdittableAMNKaSTra_Miesiac
			// 
			this.EdittableAMNKaSTra_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMNKaSTra_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_Miesiac.Location = new System.Drawing.Point(156, 13);
			this.EdittableAMNKaSTra_Miesiac.Maximum = new decimal(new int[] {
				99,
				0,
				0,
				0});
			this.EdittableAMNKaSTra_Miesiac.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableAMNKaSTra_Miesiac.Name = "EdittableAMNKaSTra_Miesiac";
			this.EdittableAMNKaSTra_Miesiac.Size = new System.Drawing.Size(21, 15);
			this.EdittableAMNKaSTra_Miesiac.TabIndex = 2;
			this.EdittableAMNKaSTra_Miesiac.TabStop = true;
			this.EdittableAMNKaSTra_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_Miesiac.Enter += new System.EventHandler(this.EdittableAMNKaSTra_Miesiac_Enter);
			this.EdittableAMNKaSTra_Miesiac.Validated += new System.EventHandler(this.EdittableAMNKaSTra_Miesiac_Validated);
			// 
			// LabelKRST
			// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(15, 39);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			// 
			// EdittableAMNKaSTra_KRST
			// 
			this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(54, 39);
			this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {
				999,
				0,
				0,
				0});
			this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
			this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(30, 16);
			this.EdittableAMNKaSTra_KRST.TabIndex = 3;
			this.EdittableAMNKaSTra_KRST.TabStop = true;
			this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
			this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
			// 
			// LabelNrInw
			// 
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(110, 39);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
			// 
			// EdittableAMNKaSTra_NrInw
			// 
			this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(148, 39);
			this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUU";
			this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
			this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(79, 16);
			this.EdittableAMNKaSTra_NrInw.TabIndex = 4;
			this.EdittableAMNKaSTra_NrInw.TabStop = true;
			this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
			this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 33;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Przygotowanie_konwersji_PROC_1
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(258, 72);
			this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.EdittableAMNKaSTra_KRST);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.EdittableAMNKaSTra_Miesiac);
			this.Controls.Add(this.LabelMiesiac);
			this.Controls.Add(this.EdittableAMNKaSTra_Rok);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(146, 98);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Przygotowanie_konwersji_PROC_1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Przygotowanie konwersji";
			this.Click += new System.EventHandler(this.Przygotowanie_konwersji_PROC_1_Click);
			this.Shown += new System.EventHandler(this.Przygotowanie_konwersji_PROC_1_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
