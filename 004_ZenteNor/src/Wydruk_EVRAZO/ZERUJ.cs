/*
 * Walks the DefPrzegl rows selected by the grandparent program's PAR_Baza and PAR_Ident_ values,
 * with NrKolumny of at least 1 and Podsumowywac true. For each row it loads the ROB_Sumy_wydruku
 * row whose NrSumy equals that NrKolumny and whose ZnakOnChange equals PAR_Znak_OnChange. Run
 * prepares both data sources, then loops RowLoadData until it returns false. Each pass sets the
 * linked S_Kwota to 0, calls Update on the linked row, and applies Insert, Update or Delete to the
 * DefPrzegl row by mode. Update handlers reload the linked row when the parameter or NrKolumny
 * changes, and they are detached while a row is read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Wydruk_EVRAZO
{
	public class ZERUJ
	{
		
		/// <summary>
		/// Format passed to ZeroStr with every value stored in field_PAR_Znak_OnChange, both in the
		/// setter and in Run(string).
		/// </summary>
		private const string format_PAR_Znak_OnChange = "X";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Set only by the property setter on a real change; ResetDirty clears it after each row
		/// load.
		/// </summary>
		public bool isDirty_PAR_Znak_OnChange; 
		[KMPRuntime.Attribute.ParentProgram( false, true)]
		public BribeVan_KASTRA.Wydruk parent;
		public RalsaDex.TableDefPrzegl tableDefPrzegl = new RalsaDex.TableDefPrzegl();
		public KMPRuntime.Database.DataEngine DataSourcetableDefPrzegl;
		public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink7 = new RalsaDex.TableROB_Sumy_wydruku();
		/// <summary>
		/// Source for the ROB_Sumy_wydruku lookup; it stays null until InitDatabase runs, and every
		/// reload checks for null before querying.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource7tableROB_Sumy_wydruku;
		/// <summary>
		/// Starts from the same ZeroStr normalization the setter applies, so the setter's first
		/// comparison is against a normalized value.
		/// </summary>
		public string field_PAR_Znak_OnChange = KMPRuntime.Lang.Language.ZeroStr("","X"); 
		
	public ZERUJ()
	{
		RegisterFields();
	}
	public ZERUJ(BribeVan_KASTRA.Wydruk parentControl) 
	{
		parent = parentControl;
		RegisterFields();
	}
	
		public virtual string FormatPAR_Znak_OnChange
		{
			get
			{
				return format_PAR_Znak_OnChange; 
			}
		}
		public virtual string PAR_Znak_OnChange
		{
			get
			{
				return field_PAR_Znak_OnChange; 
			}
			set
			{
				// The incoming value is normalized before the comparison, so a value that
				// normalizes to the current one sets no dirty flag and raises no event.
				if( field_PAR_Znak_OnChange != KMPRuntime.Lang.Language.ZeroStr( value, format_PAR_Znak_OnChange))
				{
					field_PAR_Znak_OnChange = KMPRuntime.Lang.Language.ZeroStr( value, format_PAR_Znak_OnChange);
					isDirty_PAR_Znak_OnChange = true;
					// Raising this event runs Update_PAR_Znak_OnChange while handlers are
					// registered, which reloads the linked ROB_Sumy_wydruku row for the new
					// parameter.
					if( eventUpdate_PAR_Znak_OnChange != null)
						eventUpdate_PAR_Znak_OnChange( this, null);
				}
			}
		}
	public event System.EventHandler eventUpdate_PAR_Znak_OnChange;
		private void Update_PAR_Znak_OnChange( object sender, System.EventArgs e)
		{
			LoadTableRow7tableROB_Sumy_wydruku();
		}
		private void Update_NrKolumnyTableDefPrzegl( object sender, System.EventArgs e)
		{
			LoadTableRow7tableROB_Sumy_wydruku();
		}
		/// <summary>
		/// Looks up the linked row by the current NrKolumny.Nr_kolejny and PAR_Znak_OnChange and
		/// takes only row 0. For example, NrKolumny 3 and parameter p select NrSumy = 3 AND
		/// ZnakOnChange = p. With no match, the identity is reset and NrSumy, ZnakOnChange and
		/// S_Kwota are blanked, so values from an earlier row do not carry over.
		/// </summary>
		private void LoadTableRow7tableROB_Sumy_wydruku()
		{
			if( DataSource7tableROB_Sumy_wydruku != null)
			{
				DataSource7tableROB_Sumy_wydruku.AddQuery( "NrSumyMin", tableROB_Sumy_wydrukuLink7.PrepareNrSumy( (decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource7tableROB_Sumy_wydruku.AddQuery( "NrSumyMax", tableROB_Sumy_wydrukuLink7.PrepareNrSumy( (decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource7tableROB_Sumy_wydruku.AddQuery( "ZnakOnChangeMin", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange( PAR_Znak_OnChange));
				DataSource7tableROB_Sumy_wydruku.AddQuery( "ZnakOnChangeMax", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange( PAR_Znak_OnChange));
				DataSource7tableROB_Sumy_wydruku.ReinitSource();
			}
			if( DataSource7tableROB_Sumy_wydruku != null)
			{
				if( DataSource7tableROB_Sumy_wydruku.HasRow( 0))
				{
					DataRowView row =DataSource7tableROB_Sumy_wydruku.ReadRow( 0);
					tableROB_Sumy_wydrukuLink7.ReadIdentity( row);
					tableROB_Sumy_wydrukuLink7.ReadNrSumy( row);
					tableROB_Sumy_wydrukuLink7.ReadZnakOnChange( row);
					tableROB_Sumy_wydrukuLink7.ReadWartosc( row);
				}
				else
				{
					tableROB_Sumy_wydrukuLink7.ResetIdentity();
					tableROB_Sumy_wydrukuLink7.NrSumy.Nr_kolejny = 0;
					tableROB_Sumy_wydrukuLink7.ZnakOnChange = "";
					tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0;
				}
			}
		}
		/// <summary>
		/// Run registers these once, DataInitialize removes and re-adds them around each read, and
		/// Terminate removes them at the end.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_PAR_Znak_OnChange += new System.EventHandler( Update_PAR_Znak_OnChange);
			tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny += new System.EventHandler( Update_NrKolumnyTableDefPrzegl);
		}
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_PAR_Znak_OnChange -= new System.EventHandler( Update_PAR_Znak_OnChange);
			tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny -= new System.EventHandler( Update_NrKolumnyTableDefPrzegl);
		}
		private void RegisterFields()
		{
			// Each registration gives a getter, a setter through the property (with dirty tracking
			// and the event), a raw setter that writes the backing field directly, and a
			// dirty-flag reader.
			reflect = new KMPRuntime.Lang.FieldStack( this, false);
			// fields from parameters
			reflect.Register( 
				"PAR Znak OnChange", 
				null, 
				typeof( System.String), 
				delegate( ) { return PAR_Znak_OnChange; }, 
				delegate( object val) { PAR_Znak_OnChange = (System.String) val; }, 
				delegate( object val) { field_PAR_Znak_OnChange = (System.String) val; }, 
				delegate( ) { return isDirty_PAR_Znak_OnChange; } 
			); 
			// fields from sub row 1
			tableDefPrzegl.RegisterBAZA( reflect);
			tableDefPrzegl.RegisterSymbol( reflect);
			tableDefPrzegl.RegisterNrKolumny( reflect);
			tableDefPrzegl.RegisterPodsumowywac( reflect);
			// fields from sub row 7
			tableROB_Sumy_wydrukuLink7.RegisterNrSumy( reflect);
			tableROB_Sumy_wydrukuLink7.RegisterZnakOnChange( reflect);
			tableROB_Sumy_wydrukuLink7.RegisterWartosc( reflect);
		}
		/// <summary>
		/// Clears the parameter's flag and both tables' flags so the values just read are not
		/// reported as changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Znak_OnChange = false; 
			tableDefPrzegl.ResetDirty();
			tableROB_Sumy_wydrukuLink7.ResetDirty();
		}
		public static ZERUJ Provide( BribeVan_KASTRA.Wydruk parentControl)
		{
			return new ZERUJ( parentControl); 
		}
	/// <summary>
	/// Runs after RowLoadData has read S_Kwota from the linked row, so the value loaded from the
	/// database is replaced by 0 before Update is called.
	/// </summary>
	private void RowInitialize()
	{
		tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0;
	}
	private void InitDatabase()
	{
		// RestoreCurrentMode runs before the filters are built, because the loop in Run checks the
		// modes on this control.
		executionControl.RestoreCurrentMode();
		tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,Podsumowywac");
		tableDefPrzegl.CreateTable();
		// The BAZA and Symbol terms each have an @…MinOption = 1 alternative, and these two are
		// the values supplied through AddOption below. NrKolumny and Podsumowywac have no such
		// alternative, so their AddQuery values always apply.
		tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin) AND (Podsumowywac = @PodsumowywacMin)");
		// A custom sort on the execution control replaces the table's key 1 as the row order.
		tableDefPrzegl.SetOrder( executionControl.IsCustomSort ? executionControl.CustomSort : tableDefPrzegl.GetKey(1, true));
		DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
		if( DataSourcetableDefPrzegl != null)
		{
			// The BAZA and Symbol values come from the program three parent levels up.
			DataSourcetableDefPrzegl.AddOption( "BAZAMin", tableDefPrzegl.PrepareBAZA( parent.parent.parent.PAR_Baza.SySlownik));
			DataSourcetableDefPrzegl.AddOption( "BAZAMax", tableDefPrzegl.PrepareBAZA( parent.parent.parent.PAR_Baza.SySlownik));
			DataSourcetableDefPrzegl.AddOption( "SymbolMin", tableDefPrzegl.PrepareSymbol( parent.parent.parent.PAR_Ident_.Operator));
			DataSourcetableDefPrzegl.AddOption( "SymbolMax", tableDefPrzegl.PrepareSymbol( parent.parent.parent.PAR_Ident_.Operator));
			DataSourcetableDefPrzegl.AddQuery( "NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny( 1));
			DataSourcetableDefPrzegl.AddQuery( "PodsumowywacMin", tableDefPrzegl.PreparePodsumowywac( true));
			DataSourcetableDefPrzegl.AddQuery( "PodsumowywacMax", tableDefPrzegl.PreparePodsumowywac( true));
			DataSourcetableDefPrzegl.InitSource();
		}
		// No InitSource here; this source gets its query values and ReinitSource for each
		// DefPrzegl row in DataInitialize.
		tableROB_Sumy_wydrukuLink7.SetFields("NrSumy,ZnakOnChange,Wartosc");
		tableROB_Sumy_wydrukuLink7.CreateTable();
		tableROB_Sumy_wydrukuLink7.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
		tableROB_Sumy_wydrukuLink7.SetOrder( tableROB_Sumy_wydrukuLink7.GetKey(1, true));
		DataSource7tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink7.GetSource();
	}
	public virtual void Run()
	{
		executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
		RegisterUpdateHandlers();
		// The control is added to the form stack before InitDatabase and removed only after
		// Terminate, so it stays on the stack for the whole loop.
		KMPRuntime.Flow.FormStack.Stack.Add( executionControl);
		InitDatabase();
		// The loop ends at the first row number for which RowLoadData returns false. With no
		// DefPrzegl source or no rows, no pass runs.
		for( int rowNumber = 0; RowLoadData( rowNumber); rowNumber++)
		{
			RowInitialize();
			if( executionControl.IsCreateMode)
			{
				tableDefPrzegl.Insert();
				// The linked row gets Update in every mode, carrying the S_Kwota of 0 set by
				// RowInitialize.
				tableROB_Sumy_wydrukuLink7.Update();
			}
			if( executionControl.IsUpdateMode)
			{
				tableDefPrzegl.Update();
				tableROB_Sumy_wydrukuLink7.Update();
			}
			if( executionControl.IsDeleteMode)
			{
				tableDefPrzegl.Delete();
				tableROB_Sumy_wydrukuLink7.Update();
			}
			executionControl.ApplicationEvents();
		}
		Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove( executionControl);
	}
	public virtual void Run( string ParamPAR_Znak_OnChange)
	{
		// Writes the backing field directly rather than through the property, so no dirty flag is
		// set and no reload event fires before Run sets things up.
		field_PAR_Znak_OnChange = KMPRuntime.Lang.Language.ZeroStr( ParamPAR_Znak_OnChange, FormatPAR_Znak_OnChange);
		Run();
	}
	public virtual void Terminate()
	{
		UnregisterUpdateHandlers();
	}
	public virtual void CloseForm()
	{
	}
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool result = DataInitialize( RowNumber);
		executionControl.CurrentDataRow = RowNumber ;
		// parked is never set to true, so the result of DataInitialize alone decides the return
		// value.
		bool parked = false; 
		if( result && !parked)
		{ 
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		// Both exits reset dirty flags and enable keys again, so a failed load leaves the same
		// state as a successful one.
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	private bool DataInitialize(int RowNumber)
	{
		// Handlers are detached here so that ReadNrKolumny below does not fire the NrKolumny
		// reload. Each return path re-attaches them before leaving.
		UnregisterUpdateHandlers();
		// Outside create mode the DefPrzegl row at RowNumber is read, and a missing source or row
		// ends the loop. In create mode DefPrzegl fields are blanked instead, and the method
		// returns true for any RowNumber.
		if( !executionControl.IsCreateMode)
		{
			tableDefPrzegl.ResetIdentity();
			tableROB_Sumy_wydrukuLink7.ResetIdentity();
			if( DataSourcetableDefPrzegl == null)
			{
				RegisterUpdateHandlers();
				return false;
			}
			if( !DataSourcetableDefPrzegl.HasRow( RowNumber))
			{
				RegisterUpdateHandlers();
				return false;
			}
			DataRowView row = DataSourcetableDefPrzegl.ReadRow( RowNumber);
			tableDefPrzegl.ReadIdentity( row);
			tableDefPrzegl.ReadBAZA( row);
			tableDefPrzegl.ReadSymbol( row);
			tableDefPrzegl.ReadNrKolumny( row);
			tableDefPrzegl.ReadPodsumowywac( row);
			// Runs the same lookup as LoadTableRow7tableROB_Sumy_wydruku, done inline because the
			// handlers that would trigger it are detached.
			if( DataSource7tableROB_Sumy_wydruku != null)
			{
				DataSource7tableROB_Sumy_wydruku.AddQuery( "NrSumyMin", tableROB_Sumy_wydrukuLink7.PrepareNrSumy( (decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource7tableROB_Sumy_wydruku.AddQuery( "NrSumyMax", tableROB_Sumy_wydrukuLink7.PrepareNrSumy( (decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource7tableROB_Sumy_wydruku.AddQuery( "ZnakOnChangeMin", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange( PAR_Znak_OnChange));
				DataSource7tableROB_Sumy_wydruku.AddQuery( "ZnakOnChangeMax", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange( PAR_Znak_OnChange));
				DataSource7tableROB_Sumy_wydruku.ReinitSource();
			}
			if( DataSource7tableROB_Sumy_wydruku != null)
			{
				if( DataSource7tableROB_Sumy_wydruku.HasRow( 0))
				{
					DataRowView row1 =DataSource7tableROB_Sumy_wydruku.ReadRow( 0);
					tableROB_Sumy_wydrukuLink7.ReadIdentity( row1);
					tableROB_Sumy_wydrukuLink7.ReadNrSumy( row1);
					tableROB_Sumy_wydrukuLink7.ReadZnakOnChange( row1);
					tableROB_Sumy_wydrukuLink7.ReadWartosc( row1);
				}
				else
				{
					tableROB_Sumy_wydrukuLink7.ResetIdentity();
					tableROB_Sumy_wydrukuLink7.NrSumy.Nr_kolejny = 0;
					tableROB_Sumy_wydrukuLink7.ZnakOnChange = "";
					tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0;
				}
			}
		}
		else
		{
			tableDefPrzegl.ResetIdentity();
			tableROB_Sumy_wydrukuLink7.ResetIdentity();
			tableDefPrzegl.BAZA.SySlownik = "";
			tableDefPrzegl.Symbol.Operator = "";
			tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
			tableDefPrzegl.Podsumowywac.Tak_Nie_P = false;
			// With NrKolumny just set to 0, this looks up NrSumy = 0 for the current parameter.
			if( DataSource7tableROB_Sumy_wydruku != null)
			{
				DataSource7tableROB_Sumy_wydruku.AddQuery( "NrSumyMin", tableROB_Sumy_wydrukuLink7.PrepareNrSumy( (decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource7tableROB_Sumy_wydruku.AddQuery( "NrSumyMax", tableROB_Sumy_wydrukuLink7.PrepareNrSumy( (decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource7tableROB_Sumy_wydruku.AddQuery( "ZnakOnChangeMin", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange( PAR_Znak_OnChange));
				DataSource7tableROB_Sumy_wydruku.AddQuery( "ZnakOnChangeMax", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange( PAR_Znak_OnChange));
				DataSource7tableROB_Sumy_wydruku.ReinitSource();
			}
			if( DataSource7tableROB_Sumy_wydruku != null)
			{
				if( DataSource7tableROB_Sumy_wydruku.HasRow( 0))
				{
					DataRowView row2 =DataSource7tableROB_Sumy_wydruku.ReadRow( 0);
					tableROB_Sumy_wydrukuLink7.ReadIdentity( row2);
					tableROB_Sumy_wydrukuLink7.ReadNrSumy( row2);
					tableROB_Sumy_wydrukuLink7.ReadZnakOnChange( row2);
					tableROB_Sumy_wydrukuLink7.ReadWartosc( row2);
				}
				else
				{
					tableROB_Sumy_wydrukuLink7.ResetIdentity();
					tableROB_Sumy_wydrukuLink7.NrSumy.Nr_kolejny = 0;
					tableROB_Sumy_wydrukuLink7.ZnakOnChange = "";
					tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0;
				}
			}
		}
		RegisterUpdateHandlers();
		return true;
	}
	public virtual bool ProcessKeys( bool sendKeyBack)
	{
		// Always returns false, so no key is handled here.
		return false; 
	}
	}
}
