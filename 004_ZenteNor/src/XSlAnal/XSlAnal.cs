/*
 * Looks up one header record by the key in PAR_SySlow and, from that record's Tabela value, starts
 * one of three follow-up tasks. Run creates an ExecutionControl, puts it on FormStack, binds the
 * keyed query in InitDatabase, then drives RowLoadData, DataInitialize and RowInitialize before
 * Terminate and removal from the stack. Four parameter fields hold normalized values with dirty
 * flags and change events, and FieldStack exposes them by name. While handlers are attached, a
 * change to PAR_SySlow re-runs the query and refreshes the shared tableXNagObEwLink6 buffer that
 * RowInitialize reads to pick the task.
 */
namespace ZenteNor.XSlAnal
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Windows.Forms;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	using ZenteNor.AllPrograms;

	public class XSlAnal : ZenteNor.AllPrograms.IXSlAnal
	{
		/// <summary>
		/// 'UUU'
		/// </summary>
		private const string format_PAR_SySlow = "UUU";

		/// <summary>
		/// 'XXXXXXXXXXXXXXX'
		/// </summary>
		private const string format_RET_SlAnal = "XXXXXXXXXXXXXXX";

		/// <summary>
		/// 'XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX'
		/// </summary>
		private const string format_RET_SlAnalNazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		/// <summary>
		/// '####'
		/// </summary>
		private const string format_vOkresO = "####";

		/// <summary>
		/// Created anew by each Run and kept on FormStack until Run ends; RowLoadData and the Run
		/// loop read its current row and its create, update and delete modes.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public FieldStack reflect;
		public bool isDirty_PAR_SySlow;
		public bool isDirty_RET_SlAnal;
		public bool isDirty_RET_SlAnalNazwa;
		public int field_vOkresO;
		public bool isDirty_vOkresO;
		/// <summary>
		/// Shared row buffer for the looked-up record: both loaders fill or blank it,
		/// RegisterFields exposes its SySlow and Tabela columns, and RowInitialize reads its
		/// Tabela.
		/// </summary>
		public RalsaDex.TableXNagObEw tableXNagObEwLink6 = new RalsaDex.TableXNagObEw();
		/// <summary>
		/// Initial values go through the same ZeroStr normalization as the setters, so a later
		/// assignment of an empty string compares equal and raises no event.
		/// </summary>
		public string field_PAR_SySlow = Language.ZeroStr("", format_PAR_SySlow);
		public string field_RET_SlAnal = Language.ZeroStr("", format_RET_SlAnal);
		public string field_RET_SlAnalNazwa = Language.ZeroStr("", format_RET_SlAnalNazwa);

		[ParentProgram(true, true)]
		public System.Object parent;
		/// <summary>
		/// Set only by InitDatabase and cleared by Terminate; the loaders check it for null and
		/// skip the query when it is not set.
		/// </summary>
		private DataEngine DataSource6tableXNagObEw;

		/// <summary>
		/// Child tasks started by RowInitialize; Terminate, CloseForm and ProcessKeys visit each
		/// one only when it is not null.
		/// </summary>
		public XSlAnal_Obsluga TaskXSlAnal_Obsluga;
		public XKOP_Obsluga TaskXKOP_Obsluga;
		public XSlKth_Obsluga TaskXSlKth_Obsluga;
		public IPodaj_okresO_dla_daty_NFK ProgPodaj_okresO_dla_daty_NFK;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IKorekta_sciezek_dla_AMOR ProgKorekta_sciezek_dla_AMOR;

		/// <summary>
		///		public class XSlAnal
		/// </summary>
		public XSlAnal()
		{
			// Registration runs in the constructor, so reflect is ready before Run is called.
			RegisterFields();
		}

		/// <summary>
		///		public class XSlAnal
		/// </summary>
		public XSlAnal(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

/// <summary>
/// Private delegate fields behind the eventUpdate_ events; setters invoke them directly after a
/// real change.
/// </summary>
private System.EventHandler handlerUpdate_PAR_SySlow;
private System.EventHandler handlerUpdate_RET_SlAnal;
private System.EventHandler handlerUpdate_RET_SlAnalNazwa;
private System.EventHandler handlerUpdate_vOkresO;
		public virtual string FormatPAR_SySlow
		{
			get
			{
				return format_PAR_SySlow;
			}
		}
		public virtual string PAR_SySlow
		{
			get
			{
				return field_PAR_SySlow;
			}
			set
			{
				// The incoming value is normalized before the comparison, so a value that
				// normalizes to the current one leaves the dirty flag and the event untouched.
				if ( field_PAR_SySlow != Language.ZeroStr(value, format_PAR_SySlow) )
				{
					field_PAR_SySlow = Language.ZeroStr(value, format_PAR_SySlow);
					isDirty_PAR_SySlow = true;
					if (handlerUpdate_PAR_SySlow != null) handlerUpdate_PAR_SySlow(this, null );
				}
			}
		}

		public virtual string FormatRET_SlAnal
		{
			get
			{
				return format_RET_SlAnal;
			}
		}
		public virtual string RET_SlAnal
		{
			get
			{
				return field_RET_SlAnal;
			}
			set
			{
				if ( field_RET_SlAnal != Language.ZeroStr(value, format_RET_SlAnal) )
				{
					field_RET_SlAnal = Language.ZeroStr(value, format_RET_SlAnal);
					isDirty_RET_SlAnal = true;
					if (handlerUpdate_RET_SlAnal != null) handlerUpdate_RET_SlAnal(this, null );
				}
			}
		}

		public virtual string FormatRET_SlAnalNazwa
		{
			get
			{
				return format_RET_SlAnalNazwa;
			}
		}
		public virtual string RET_SlAnalNazwa
		{
			get
			{
				return field_RET_SlAnalNazwa;
			}
			set
			{
				if ( field_RET_SlAnalNazwa != Language.ZeroStr(value, format_RET_SlAnalNazwa) )
				{
					field_RET_SlAnalNazwa = Language.ZeroStr(value, format_RET_SlAnalNazwa);
					isDirty_RET_SlAnalNazwa = true;
					if (handlerUpdate_RET_SlAnalNazwa != null) handlerUpdate_RET_SlAnalNazwa(this, null );
				}
			}
		}

		public virtual string FormatvOkresO
		{
			get
			{
				return format_vOkresO;
			}
		}
		public virtual int vOkresO
		{
			get
			{
				return field_vOkresO;
			}
			set
			{
				// Unlike the string fields, no normalization: any different int marks the field
				// dirty and raises eventUpdate_vOkresO.
				if ( field_vOkresO != value )
				{
					field_vOkresO = value; 
					isDirty_vOkresO = true;
					if (handlerUpdate_vOkresO != null) handlerUpdate_vOkresO(this, null );
				}
			}
		}
		/// <summary>
		/// Text view of vOkresO in the "####" format; the setter parses through ValInt and then
		/// goes through the vOkresO setter with its dirty flag and event.
		/// </summary>
		public virtual string vOkresO_String
		{
			get
			{
				return Language.Str(vOkresO, format_vOkresO );
			}
			set
			{
				vOkresO = Language.ValInt(value, format_vOkresO, null, 0 );
			}
		}

		public event EventHandler eventUpdate_PAR_SySlow
		{
				add
				{
					handlerUpdate_PAR_SySlow += value;
				}

				remove
				{
					handlerUpdate_PAR_SySlow -= value;
				}
		}

		public event EventHandler eventUpdate_RET_SlAnal
		{
				add
				{
					handlerUpdate_RET_SlAnal += value;
				}

				remove
				{
					handlerUpdate_RET_SlAnal -= value;
				}
		}

		public event EventHandler eventUpdate_RET_SlAnalNazwa
		{
				add
				{
					handlerUpdate_RET_SlAnalNazwa += value;
				}

				remove
				{
					handlerUpdate_RET_SlAnalNazwa -= value;
				}
		}

		public event EventHandler eventUpdate_vOkresO
		{
				add
				{
					handlerUpdate_vOkresO += value;
				}

				remove
				{
					handlerUpdate_vOkresO -= value;
				}
		}
		/// <summary>
		/// Internal subscriber to PAR_SySlow changes, attached by RegisterUpdateHandlers, so a new
		/// key reloads the buffer at once.
		/// </summary>
		private void Update_PAR_SySlow(object sender, EventArgs e)
		{
		LoadTableRow6tableXNagObEw();
		}

		private void LoadTableRow6tableXNagObEw()
		{
            if ( DataSource6tableXNagObEw != null )
            {
                // Both bounds get the same prepared key, so the range is a single key; the filter
                // from InitDatabase reads @SySlowMin.
                DataSource6tableXNagObEw.AddQuery("SySlowMin", tableXNagObEwLink6.PrepareSySlow(PAR_SySlow ));
                DataSource6tableXNagObEw.AddQuery("SySlowMax", tableXNagObEwLink6.PrepareSySlow(PAR_SySlow ));
                DataSource6tableXNagObEw.ReinitSource();
            }
            if ( DataSource6tableXNagObEw != null )
            {
                // Takes the first row in the order set by InitDatabase.
                if ( DataSource6tableXNagObEw.HasRow(0) )
                {
                    DataRowView Row = DataSource6tableXNagObEw.ReadRow(0);
                    
                    tableXNagObEwLink6.ReadIdentity(Row);
                    tableXNagObEwLink6.ReadSySlow(Row);
                    tableXNagObEwLink6.ReadTabela(Row);
                }
                else
                {
                    // With no match the buffer is blanked, so no stale Tabela from an earlier key
                    // can start a task in RowInitialize.
                    tableXNagObEwLink6.ResetIdentity();
                    tableXNagObEwLink6.SySlow = "";
                    tableXNagObEwLink6.Tabela = "";
                }
            }
		}

		private void RegisterUpdateHandlers()
		{
		// C# delegate removal matches on method and target, so UnregisterUpdateHandlers detaches
		// exactly one subscription added here.
		handlerUpdate_PAR_SySlow += new EventHandler(Update_PAR_SySlow );
		}

		private void UnregisterUpdateHandlers()
		{
		handlerUpdate_PAR_SySlow -= new EventHandler(Update_PAR_SySlow );
		}
		private void RegisterFields()
		{
			// Each Register call passes a display name, type, getter, setter through the property
			// (normalizes, marks dirty, raises the event), raw field setter that skips all of
			// that, and dirty getter.
			reflect = new FieldStack(this, true );

			// Pole PAR_SySlow
			reflect.Register("PAR SySlow"
			, null
			, typeof(string)
                , delegate()
{
return this.PAR_SySlow;
}

, delegate(object val)
{
this.PAR_SySlow = (string)val;
}

, delegate(object val)
{
this.field_PAR_SySlow = (string)val;
}

, delegate()
{
return this.isDirty_PAR_SySlow;
}
);

			// Pole RET_SlAnal
			reflect.Register("RET SlAnal"
			, null
			, typeof(string)
                , delegate()
{
return this.RET_SlAnal;
}
, delegate(object val)
{
this.RET_SlAnal = (string)val;
}
, delegate(object val)
{
this.field_RET_SlAnal = (string)val;
}
, delegate()
{
return this.isDirty_RET_SlAnal;
}

			);

			// Pole RET_SlAnalNazwa
			reflect.Register("RET SlAnalNazwa"
			, null
			, typeof(string)
                , delegate()
{
return this.RET_SlAnalNazwa;
}
, delegate(object val)
{
this.RET_SlAnalNazwa = (string)val;
}
, delegate(object val)
{
this.field_RET_SlAnalNazwa = (string)val;
}
, delegate()
{
return this.isDirty_RET_SlAnalNazwa;
}

			);

			// Pole vOkresO
			reflect.Register("vOkresO"
			, null
			, typeof(int)
                , delegate()
{
return this.vOkresO;
}
, delegate(object val)
{
this.vOkresO = (int)val;
}
, delegate(object val)
{
this.field_vOkresO = (int)val;
}
, delegate()
{
return this.isDirty_vOkresO;
}

			);
// The buffer's SySlow and Tabela columns join the same FieldStack as this class's own fields.
tableXNagObEwLink6.RegisterSySlow(reflect);
tableXNagObEwLink6.RegisterTabela(reflect);
			}

		/// <summary>
		/// Called after each row load, so values just loaded do not count as changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_SySlow = false;
			isDirty_RET_SlAnal = false;
			isDirty_RET_SlAnalNazwa = false;
			isDirty_vOkresO = false;
tableXNagObEwLink6.ResetDirty();
		}

		/// <summary>
		/// 		public class XSlAnal
		/// </summary>
		public static XSlAnal Provide(object parentControl)
		{
			return new XSlAnal(parentControl);
		}

		private void RowInitialize()
		{
		// The period program is run with the current date and the present vOkresO, and its
		// RET_OkresO result replaces vOkresO, which raises eventUpdate_vOkresO if it differs.
		ProgPodaj_okresO_dla_daty_NFK = ClassRepository.Repository.Provide<IPodaj_okresO_dla_daty_NFK>(this);
		ProgPodaj_okresO_dla_daty_NFK.Run(DateTime.Now, vOkresO);
		vOkresO = ProgPodaj_okresO_dla_daty_NFK.RET_OkresO;
		// Tabela is trimmed and upper-cased before each test, so "xkop" becomes "XKOP" and starts
		// XKOP_Obsluga; the three names differ, so at most one branch runs.
		if ( Strings.StrEquals(Strings.STrim(tableXNagObEwLink6.Tabela ).ToUpper(), "XSLANAL" ) )
		{
			if ( TaskXSlAnal_Obsluga != null )  TaskXSlAnal_Obsluga.Terminate();
			TaskXSlAnal_Obsluga = XSlAnal_Obsluga.Provide(this );
			TaskXSlAnal_Obsluga.Run();
		}
		if ( Strings.StrEquals(Strings.STrim(tableXNagObEwLink6.Tabela ).ToUpper(), "XKOP" ) )
		{
			if ( TaskXKOP_Obsluga != null )  TaskXKOP_Obsluga.Terminate();
			TaskXKOP_Obsluga = XKOP_Obsluga.Provide(this );
			TaskXKOP_Obsluga.Run();
		}
		if ( Strings.StrEquals(Strings.STrim(tableXNagObEwLink6.Tabela ).ToUpper(), "XSLKTH" ) )
		{
			TaskXSlKth_Obsluga = XSlKth_Obsluga.Provide(this );
			TaskXSlKth_Obsluga.Run();
		}
		}

		private void InitDatabase()
		{
			// The buffer reads only SySlow and Tabela, filtered by the @SySlowMin parameter filled
			// in by the loaders.
			tableXNagObEwLink6.SetFields("SySlow,Tabela");
			tableXNagObEwLink6.CreateTable();
			tableXNagObEwLink6.SetWhereFilter("(SySlow = @SySlowMin)");
			tableXNagObEwLink6.SetOrder(tableXNagObEwLink6.GetKey(1, true ) );
			DataSource6tableXNagObEw = tableXNagObEwLink6.GetSource();
		}

		/// <summary>
		///	procedure XSlAnal.Run;
		/// </summary>
		public virtual void Run()
		{
			// init stackXSlAnal
			executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true );
			// Handlers are attached before the first load; DataInitialize detaches and reattaches
			// them, keeping one subscription.
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl );
			InitDatabase();
			// RowLoadData both loads the row and decides whether to go on, so the body runs only
			// after a row has been loaded.
			for ( int RowNumber = 0; RowLoadData(RowNumber ); RowNumber++ )
			{
				RowInitialize();
				// All three modes write the buffer back through the same Update call.
				if ( executionControl.IsCreateMode )
				{
				tableXNagObEwLink6.Update();
				}
				if ( executionControl.IsUpdateMode )
				{
				tableXNagObEwLink6.Update();
				}
				if ( executionControl.IsDeleteMode )
				{
				tableXNagObEwLink6.Update();
				}
				// Lets pending application events run between rows.
				executionControl.ApplicationEvents();
			}
			// Terminate runs before the control is removed, so child tasks close while this
			// control is still on FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl );
			// free stackXSlAnal
		}

		public virtual void Run(string ParamPAR_SySlow, string ParamRET_SlAnal, string ParamRET_SlAnalNazwa )
		{
			// Fields are set directly instead of through the properties, so no dirty flag, event
			// or reload fires before Run.
			field_PAR_SySlow = Language.ZeroStr(ParamPAR_SySlow, FormatPAR_SySlow);
			field_RET_SlAnal = Language.ZeroStr(ParamRET_SlAnal, FormatRET_SlAnal);
			field_RET_SlAnalNazwa = Language.ZeroStr(ParamRET_SlAnalNazwa, FormatRET_SlAnalNazwa);
			Run( );
		}

		/// <summary>
		/// 		procedure XSlAnal.Terminate;
		/// </summary>
		public virtual void Terminate()
		{
			// Children are terminated before handlers are detached and CloseForm closes their
			// forms.
			if ( TaskXSlAnal_Obsluga != null ) TaskXSlAnal_Obsluga.Terminate();
			if ( TaskXKOP_Obsluga != null ) TaskXKOP_Obsluga.Terminate();
			if ( TaskXSlKth_Obsluga != null ) TaskXSlKth_Obsluga.Terminate();
			if ( ProgPodaj_okresO_dla_daty_NFK != null ) ProgPodaj_okresO_dla_daty_NFK.Terminate();
			if ( ProgPlusiKomunikat_Plus_zabezp_ != null ) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if ( ProgKorekta_sciezek_dla_AMOR != null ) ProgKorekta_sciezek_dla_AMOR.Terminate();
			UnregisterUpdateHandlers();
			CloseForm();
			// Clearing the source makes later PAR_SySlow changes or loads skip the query.
			DataSource6tableXNagObEw = null;
			tableXNagObEwLink6.ResetIdentity();
		}

		/// <summary>
		/// 		procedure XSlAnal.CloseForm;
		/// </summary>
		public virtual void CloseForm()
		{
			if ( TaskXSlAnal_Obsluga != null ) TaskXSlAnal_Obsluga.CloseForm();
			if ( TaskXKOP_Obsluga != null ) TaskXKOP_Obsluga.CloseForm();
			if ( TaskXSlKth_Obsluga != null ) TaskXSlKth_Obsluga.CloseForm();
			if ( ProgPodaj_okresO_dla_daty_NFK != null ) ProgPodaj_okresO_dla_daty_NFK.CloseForm();
			if ( ProgPlusiKomunikat_Plus_zabezp_ != null ) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if ( ProgKorekta_sciezek_dla_AMOR != null ) ProgKorekta_sciezek_dla_AMOR.CloseForm();
		}

		/// <summary>
		/// 		LoadData
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads and are enabled again on each return path.
			executionControl.DisableKeys = true;
			// Główna pętla zbioru danych
			bool RetVal;
			bool HasBreak = true;
			HasBreak = HasBreak || Keyboard.PoolEscKey();
			if ( executionControl.CurrentDataRow != -1 )
			{
				if ( HasBreak )
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// CurrentDataRow is updated only after DataInitialize, so the check above sees the
			// previous row's number.
			RetVal = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if ( RetVal )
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
		/// 		TASK XSlAnal.DataInitialize;
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// The handler is detached while the row is read, so nothing here re-triggers
			// LoadTableRow6tableXNagObEw, and reattached at the end.
			UnregisterUpdateHandlers();
		tableXNagObEwLink6.ResetIdentity();
		if ( DataSource6tableXNagObEw != null )
		{
			// Same keyed query and fill-or-blank steps as LoadTableRow6tableXNagObEw, preceded by
			// an identity reset.
			DataSource6tableXNagObEw.AddQuery("SySlowMin", tableXNagObEwLink6.PrepareSySlow(PAR_SySlow ));
			DataSource6tableXNagObEw.AddQuery("SySlowMax", tableXNagObEwLink6.PrepareSySlow(PAR_SySlow ));
			DataSource6tableXNagObEw.ReinitSource();
		}
		if ( DataSource6tableXNagObEw != null )
		{
			if ( DataSource6tableXNagObEw.HasRow(0) )
			{
				DataRowView Row = DataSource6tableXNagObEw.ReadRow(0);
				tableXNagObEwLink6.ReadIdentity(Row);
				tableXNagObEwLink6.ReadSySlow(Row);
				tableXNagObEwLink6.ReadTabela(Row);
			}
			else
			{
				tableXNagObEwLink6.ResetIdentity();
				tableXNagObEwLink6.SySlow = "";
				tableXNagObEwLink6.Tabela = "";
			}
		}
			RegisterUpdateHandlers();
			// Returns true whether or not a row was found; an empty lookup shows only as a blank
			// buffer.
			return true;
	}

		/// <summary>
		/// 	public virtual bool ProcessKeys(bool sendKeyBack);
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys are forwarded to the XSlKth task and the three programs, but not to the XSlAnal
			// or XKOP tasks, and the result is always false.
			if ( TaskXSlKth_Obsluga != null )  TaskXSlKth_Obsluga.ProcessKeys(sendKeyBack);
			if ( ProgPodaj_okresO_dla_daty_NFK != null )  ProgPodaj_okresO_dla_daty_NFK.ProcessKeys(sendKeyBack);
			if ( ProgPlusiKomunikat_Plus_zabezp_ != null )  ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			if ( ProgKorekta_sciezek_dla_AMOR != null )  ProgKorekta_sciezek_dla_AMOR.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
