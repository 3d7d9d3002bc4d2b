/*
 * Prints rows of tableAMDokOper as one section of a text report. Run reads the rows that fall in a
 * year range and match the KRST and NrInw of parent.tableAMNKaSTra. For each row, RowInitialize
 * appends a wide or narrow line to parent.parent.IODrukarkaEkranPlik, chosen by
 * P_Szeroki.Tak_Nie_P. A header is appended before the first row, and a closing line after the
 * loop only if v_jest shows that a row was printed. Every block shares the counter v_NR_Lini on
 * parent.parent.parent, checks it against DL_strony_wydruku first, and runs Pocz_STRONY_4 when too
 * few lines remain.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	/// <summary>
	/// Drives the read-and-print loop in Run and holds the section's own fields, the table buffer
	/// and its data source; Run needs parent set, through Provide or the Wydruk constructor,
	/// because InitDatabase and RowInitialize dereference parent, parent.parent and
	/// parent.parent.parent.
	/// </summary>
	public class Dokumenty
	{
		//***************************************************************
		// Constructors
		//***************************************************************
		public Dokumenty()
		{
			RegisterFields();
		}
		
		public Dokumenty( Wydruk parentControl )
		{
			parent = parentControl;
			RegisterFields();
		}
		
		//***************************************************************
		// Execution Control
		//***************************************************************
		public ExecutionControl executionControl;
		
		//***************************************************************
		// Field Description & Validation Rules
		//***************************************************************
		private const string format_PAR_Co = "XXXXXXXXXX";
		/// <summary>
		/// Starts as the ZeroStr form of an empty string for the ten-character format, so a later
		/// assignment of an empty string compares equal and does not mark the field dirty.
		/// </summary>
		public string field_PAR_Co = Language.ZeroStr( "", format_PAR_Co );
		public virtual string FormatPAR_Co{get{return format_PAR_Co;}}
		public bool isDirty_PAR_Co;
		public virtual string PAR_Co
		{
			get{ return field_PAR_Co; }
			// Both sides are compared after ZeroStr normalization, so a value that normalizes to
			// the current one neither sets isDirty_PAR_Co nor raises eventUpdate_PAR_Co.
			set{ if( field_PAR_Co != Language.ZeroStr( value, format_PAR_Co ) ){ field_PAR_Co = Language.ZeroStr( value, format_PAR_Co ); isDirty_PAR_Co = true; if( eventUpdate_PAR_Co != null ) eventUpdate_PAR_Co( this, null ); } }
		}
		
		private const string format_v_jest = "X";
		/// <summary>
		/// Set to true by RowInitialize after each printed row; TaskFinalize appends the closing
		/// line only when it is true.
		/// </summary>
		public bool field_v_jest;
		public bool isDirty_v_jest;
		public virtual string Formatv_jest{get{return format_v_jest;}}
		public virtual bool v_jest
		{
			get{ return field_v_jest; }
			set{ if( field_v_jest != value ){ field_v_jest = value; isDirty_v_jest = true; if( eventUpdate_v_jest != null ) eventUpdate_v_jest( this, null ); } }
		}
		
		/// <summary>
		/// Text view of v_jest that uses the same "X" format for output through Language.Str and
		/// input through Language.ValBool, so writes go through the v_jest setter and its dirty
		/// flag and event.
		/// </summary>
		public virtual string v_jest_String
		{
			get{ return Language.Str( ( object )v_jest, "X" ); }
			set{ v_jest = Language.ValBool( value, "X", null, false ); }
		}
		/// <summary>
		/// Filled by RegisterFields with PAR Co, then the table columns, then v-jest.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		
		public event EventHandler eventUpdate_PAR_Co;
		public event EventHandler eventUpdate_v_jest;
		//***************************************************************
		// Database Setup
		//***************************************************************
		[ParentProgram(false,true)]public Wydruk parent;
		/// <summary>
		/// Buffer for the current row: DataInitialize fills it, RowInitialize formats it, and
		/// Report_Dokumenty_Dokumenty_szeroki.Read writes parsed text back into it.
		/// </summary>
		public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();
		
		/// <summary>
		/// Set by InitDatabase from GetSource; while it is null, DataInitialize reports no row and
		/// the loop in Run ends at once outside create mode.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMDokOper;
		/// <summary>
		/// Each local entry gives a getter, a setter through the property that marks the field
		/// dirty and raises its event, a setter straight to the backing field that skips both, and
		/// a dirty query; the table registers its own columns between the two local fields.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack( this, false );
			reflect.Register( "PAR Co", null, typeof( String ),
				delegate{ return PAR_Co;},
				delegate( object val ) {PAR_Co = (String)val;},
				delegate( object val ) { field_PAR_Co = (String)val;},
				delegate{ return isDirty_PAR_Co; });
			tableAMDokOper.RegisterRok( reflect );
			tableAMDokOper.RegisterMies( reflect );
			tableAMDokOper.RegisterKRST( reflect );
			tableAMDokOper.RegisterNrInw( reflect );
			tableAMDokOper.RegisterSyDok( reflect );
			tableAMDokOper.RegisterGrDok( reflect );
			tableAMDokOper.RegisterNR_dokumentu( reflect );
			tableAMDokOper.RegisterDzReal( reflect );
			tableAMDokOper.RegisterWPBrutto( reflect );
			tableAMDokOper.RegisterUmPrzych( reflect );
			tableAMDokOper.RegisterOdpisBil( reflect );
			tableAMDokOper.RegisterUlgaInw( reflect );
			tableAMDokOper.RegisterWarUlepsz( reflect );
			tableAMDokOper.RegisterDotacjaNKUP( reflect );
			tableAMDokOper.RegisterOdpisBmcBil( reflect );
			tableAMDokOper.RegisterMcDot( reflect );
			tableAMDokOper.RegisterRokDot( reflect );
			tableAMDokOper.RegisterSyZak( reflect );
			tableAMDokOper.RegisterSyStan( reflect );
			tableAMDokOper.RegisterSyMod( reflect );
			tableAMDokOper.RegisterPartSyZak( reflect );
			tableAMDokOper.RegisterPartSyStan( reflect );
			tableAMDokOper.RegisterPartSyMod( reflect );
			tableAMDokOper.RegisterTresc1( reflect );
			tableAMDokOper.RegisterTresc2( reflect );
			tableAMDokOper.RegisterIloCzSklad( reflect );
			tableAMDokOper.RegisterPrzeTran( reflect );
			reflect.Register( "v-jest", null, typeof( Boolean ),
				delegate{ return v_jest;},
				delegate( object val ) {v_jest = (Boolean)val;},
				delegate( object val ) { field_v_jest = (Boolean)val;},
				delegate{ return isDirty_v_jest; });
		}
		
		/// <summary>
		/// Called after every row load, whether or not a row was found, so dirty flags only show
		/// changes made while that row is current.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Co = false;
			isDirty_v_jest = false;
			tableAMDokOper.ResetDirty();
		}
		
		//***************************************************************
		// HelperFunctions
		//***************************************************************
		public static Dokumenty Provide( Wydruk parentControl )
		{
			return new Dokumenty( parentControl );
		}
		
		//***************************************************************
		// Finalization
		//***************************************************************
		public Pocz_STRONY_4 TaskPocz_STRONY_4;
		/// <summary>
		/// Runs once after the row loop and does nothing unless some row was printed. It needs two
		/// free lines: with DL_strony_wydruku 60 and v_NR_Lini 58, 58 + 2 &gt;= 60, so
		/// Pocz_STRONY_4 runs before the closing line is appended, and then the counter grows by
		/// one.
		/// </summary>
		private void TaskFinalize()
		{
			if( v_jest == true )
			{
				if( parent.parent.parent.v_NR_Lini + 2 >= parent.parent.parent.P_DL_strony.DL_strony_wydruku )
				{
					TaskPocz_STRONY_4 = Pocz_STRONY_4.Provide( this );
					TaskPocz_STRONY_4.Run();
				}
				// The two tests on Tak_Nie_P are complementary, so exactly one of the wide or
				// narrow closing lines is appended.
				if( parent.parent.parent.P_Szeroki.Tak_Nie_P )
				{
					parent.parent.IODrukarkaEkranPlik.Append( typeof( Report_Dokumenty_KreskaPluspodsuumowanie_szeroki ), new object[] {}, new object[] {}, new object[] {});
				}
				if( !parent.parent.parent.P_Szeroki.Tak_Nie_P )
				{
					parent.parent.IODrukarkaEkranPlik.Append( typeof( Report_Dokumenty_KreskaPluspodsuumowanie_waski ), new object[] {}, new object[] {}, new object[] {});
				}
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 1;
			}
		}
		
		//***************************************************************
		// Row Initialization
		//***************************************************************
		private void RowInitialize()
		{
			// The header goes out only on the iteration for which Runtime.IterCount(this, 0)
			// returns 1. The check keeps four lines free, for the three header rows and the first
			// data row, and the counter then grows by three to match the header's height.
			if( Runtime.IterCount(this, 0) == 1 )
			{
				if( parent.parent.parent.v_NR_Lini + 4 >= parent.parent.parent.P_DL_strony.DL_strony_wydruku )
				{
					TaskPocz_STRONY_4 = Pocz_STRONY_4.Provide( this );
					TaskPocz_STRONY_4.Run();
				}
				if( parent.parent.parent.P_Szeroki.Tak_Nie_P )
				{
					parent.parent.IODrukarkaEkranPlik.Append( typeof( Report_Dokumenty_Naglowek_szeroki ), new object[] {}, new object[] {}, new object[] {});
				}
				if( !parent.parent.parent.P_Szeroki.Tak_Nie_P )
				{
					parent.parent.IODrukarkaEkranPlik.Append( typeof( Report_Dokumenty_Naglowek_waski ), new object[] {}, new object[] {}, new object[] {});
				}
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 3;
			}
			// Every row, the first one included, keeps two lines free: with DL_strony_wydruku 60,
			// a counter of 57 gives 59 and prints directly, and 58 gives 60 and runs Pocz_STRONY_4
			// first.
			if( parent.parent.parent.v_NR_Lini + 2 >= parent.parent.parent.P_DL_strony.DL_strony_wydruku )
			{
				TaskPocz_STRONY_4 = Pocz_STRONY_4.Provide( this );
				TaskPocz_STRONY_4.Run();
			}
			if( parent.parent.parent.P_Szeroki.Tak_Nie_P )
			{
				// Builds 23 formatted strings whose order is the Data index read by
				// Report_Dokumenty_Dokumenty_szeroki.Generate, so adding or moving a value means
				// changing both places. OdpisBmcBil becomes "Tak" or blank. The partner text is
				// blank when none of PartSyZak, PartSyStan or PartSyMod is above zero; otherwise
				// it is the three formatted values joined by "/", and a zero among them is still
				// printed.
				parent.parent.IODrukarkaEkranPlik.Append( typeof( Report_Dokumenty_Dokumenty_szeroki ), new object[] {Language.Str( tableAMDokOper.Rok, "####" ), Language.Str( tableAMDokOper.Mies, "##" ), Language.Str( tableAMDokOper.GrDok, "UUU" ), Language.Str( tableAMDokOper.SyDok, "UUU" ), Language.Str( tableAMDokOper.NR_dokumentu, "######" ), Language.Str( ( object )tableAMDokOper.DzReal, "DD/MM/YYYYZ" ), Language.Str( tableAMDokOper.WPBrutto, "N#########.##C" ), Language.Str( tableAMDokOper.UmPrzych, "N#########.##C" ), Language.Str( tableAMDokOper.OdpisBil, "N#########.##C" ), Language.Str( tableAMDokOper.UlgaInw, "N#########.##C" ), Language.Str( tableAMDokOper.WarUlepsz, "N#########.##C" ), Language.Str( tableAMDokOper.DotacjaNKUP, "N#########.##C" ), Language.Str( tableAMDokOper.OdpisBmcBil == true ? "Tak" : "", "XXX" ), Language.Str( tableAMDokOper.McDot, "##" ), Language.Str( tableAMDokOper.RokDot, "####" ), Language.Str( tableAMDokOper.SyZak, "###P0Z0" ), Language.Str( tableAMDokOper.SyStan, "#######P0Z0" ), Language.Str( tableAMDokOper.PartSyMod, "#######P0Z0" ), Language.Str( ( tableAMDokOper.PartSyZak > 0L | tableAMDokOper.PartSyStan > 0L | tableAMDokOper.PartSyMod > 0L ) == false ? "" : Language.Str( tableAMDokOper.PartSyZak, "#3P0Z0" ) + "/" + Language.Str( tableAMDokOper.PartSyStan, "#7P0Z0" ) + "/" + Language.Str( tableAMDokOper.PartSyMod, "#7P0Z0" ), "XXXXXXXXXXXXXXXXXXX" ), Language.Str( tableAMDokOper.Tresc1, "XXXXXXXXXXXXXXXXXXXX" ), Language.Str( tableAMDokOper.Tresc2, "XXXXXXXXXXXXXXXXXXXX" ), Language.Str( tableAMDokOper.IloCzSklad, "###" ), Language.Str( ( object )tableAMDokOper.PrzeTran, "XXX" )}, new object[] {}, new object[] {});
			}
			if( !parent.parent.parent.P_Szeroki.Tak_Nie_P )
			{
				// The narrow layout passes only the first ten values of the wide list, in the same
				// order.
				parent.parent.IODrukarkaEkranPlik.Append( typeof( Report_Dokumenty_Dokumenty_waski ), new object[] {Language.Str( tableAMDokOper.Rok, "####" ), Language.Str( tableAMDokOper.Mies, "##" ), Language.Str( tableAMDokOper.GrDok, "UUU" ), Language.Str( tableAMDokOper.SyDok, "UUU" ), Language.Str( tableAMDokOper.NR_dokumentu, "######" ), Language.Str( ( object )tableAMDokOper.DzReal, "DD/MM/YYYYZ" ), Language.Str( tableAMDokOper.WPBrutto, "N#########.##C" ), Language.Str( tableAMDokOper.UmPrzych, "N#########.##C" ), Language.Str( tableAMDokOper.OdpisBil, "N#########.##C" ), Language.Str( tableAMDokOper.UlgaInw, "N#########.##C" )}, new object[] {}, new object[] {});
			}
			// Both layouts occupy one line, so the counter grows by one whichever was appended.
			parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 1;
			// Records that at least one row was printed, which TaskFinalize checks before
			// appending the closing line.
			v_jest = true;
		}
		
		//***************************************************************
		// Main Body
		//***************************************************************
		private void InitDatabase()
		{
			// Uses executionControl, so Run must create it before calling this method.
			executionControl.RestoreCurrentMode();
			// Selects the same columns, in the same order, as the Read calls in DataInitialize.
			tableAMDokOper.SetFields( "Rok,Mies,KRST,NrInw,SyDok,GrDok,NR_dokumentu,DzReal,WPBrutto,UmPrzych,OdpisBil,UlgaInw,WarUlepsz,DotacjaNKUP,OdpisBmcBil,McDot,RokDot,SyZak,SyStan,SyMod,PartSyZak,PartSyStan,PartSyMod,Tresc1,Tresc2,IloCzSklad,PrzeTran" );
			tableAMDokOper.CreateTable();
			// Keeps rows whose Rok lies between @RokMin and @RokMax inclusive and whose KRST
			// equals @KRSTMin. NrInw is not filtered when @NrInwMinOption equals 1; otherwise it
			// must equal @NrInwMin.
			tableAMDokOper.SetWhereFilter( "(Rok >= @RokMin) AND (Rok <= @RokMax) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))" );
			// Sorts by the custom sort when executionControl has one; otherwise by the table's
			// first key.
			tableAMDokOper.SetOrder( ( executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey( 1, true ) ) );
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if( DataSourcetableAMDokOper != null )
			{
				// RokMin is 0 when DokumentyArch is set, so every year up to RokMax is read.
				// Otherwise it is P_rok.Rok minus one when DokumRokuUb is set, which covers two
				// years, and P_rok.Rok alone when it is not.
				DataSourcetableAMDokOper.AddQuery( "RokMin", tableAMDokOper.PrepareRok( ( decimal )( parent.parent.tableWydrKartLink0.DokumentyArch.Tak_Nie_P ? 0 : parent.parent.tableWydrKartLink0.DokumRokuUb.Tak_Nie_P ? parent.parent.parent.P_rok.Rok - 1 : parent.parent.parent.P_rok.Rok ) ) );
				DataSourcetableAMDokOper.AddQuery( "RokMax", tableAMDokOper.PrepareRok( ( decimal )( parent.parent.parent.P_rok.Rok ) ) );
				// KRST and NrInw are taken from the current row of parent.tableAMNKaSTra, so this
				// section lists only rows for that record.
				DataSourcetableAMDokOper.AddQuery( "KRSTMin", tableAMDokOper.PrepareKRST( ( decimal )( parent.tableAMNKaSTra.KRST ) ) );
				DataSourcetableAMDokOper.AddQuery( "KRSTMax", tableAMDokOper.PrepareKRST( ( decimal )( parent.tableAMNKaSTra.KRST ) ) );
				DataSourcetableAMDokOper.AddOption( "NrInwMin", tableAMDokOper.PrepareNrInw( parent.tableAMNKaSTra.NrInw ) );
				DataSourcetableAMDokOper.AddOption( "NrInwMax", tableAMDokOper.PrepareNrInw( parent.tableAMNKaSTra.NrInw ) );
				DataSourcetableAMDokOper.InitSource();
			}
		}
		private Report_Dokumenty_Naglowek_szeroki textDataDokumenty_Naglowek_szeroki;
		private Report_Dokumenty_Dokumenty_szeroki textDataDokumenty_Dokumenty_szeroki;
		private Report_Dokumenty_KreskaPluspodsuumowanie_szeroki textDataDokumenty_KreskaPluspodsuumowanie_szeroki;
		private Report_Dokumenty_Naglowek_waski textDataDokumenty_Naglowek_waski;
		private Report_Dokumenty_Dokumenty_waski textDataDokumenty_Dokumenty_waski;
		private Report_Dokumenty_KreskaPluspodsuumowanie_waski textDataDokumenty_KreskaPluspodsuumowanie_waski;
		/// <summary>
		/// Creates executionControl and the layout objects, registers executionControl on
		/// FormStack, then runs InitDatabase. Each loaded row is printed and then passed to Insert,
		/// Update or Delete according to the mode flags. Afterwards it appends the closing block,
		/// terminates any page task and unregisters; the order matters because InitDatabase and
		/// RowLoadData both use executionControl.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl( 'M', true, true, true, true );
			textDataDokumenty_Naglowek_szeroki = new Report_Dokumenty_Naglowek_szeroki( this );
			textDataDokumenty_Dokumenty_szeroki = new Report_Dokumenty_Dokumenty_szeroki( this );
			textDataDokumenty_KreskaPluspodsuumowanie_szeroki = new Report_Dokumenty_KreskaPluspodsuumowanie_szeroki( this );
			textDataDokumenty_Naglowek_waski = new Report_Dokumenty_Naglowek_waski( this );
			textDataDokumenty_Dokumenty_waski = new Report_Dokumenty_Dokumenty_waski( this );
			textDataDokumenty_KreskaPluspodsuumowanie_waski = new Report_Dokumenty_KreskaPluspodsuumowanie_waski( this );
			// Kept on FormStack only while Run is active; it is removed after Terminate.
			FormStack.Stack.Add( executionControl );
			InitDatabase();
			// RowNumber counts from zero, and the loop stops at the first call that returns false,
			// whether the row is missing or Esc was pressed.
			for( int RowNumber=0; RowLoadData( RowNumber ) == true; RowNumber++ )
			{
				RowInitialize();
				// The three mode checks are independent, so every flag that is set triggers its
				// table operation on the same row.
				if( executionControl.IsCreateMode == true )
				{
					tableAMDokOper.Insert();
				}
				if( executionControl.IsUpdateMode == true )
				{
					tableAMDokOper.Update();
				}
				if( executionControl.IsDeleteMode == true )
				{
					tableAMDokOper.Delete();
				}
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove( executionControl );
			textDataDokumenty_Naglowek_szeroki = null;
			textDataDokumenty_Dokumenty_szeroki = null;
			textDataDokumenty_KreskaPluspodsuumowanie_szeroki = null;
			textDataDokumenty_Naglowek_waski = null;
			textDataDokumenty_Dokumenty_waski = null;
			textDataDokumenty_KreskaPluspodsuumowanie_waski = null;
		}
		/// <summary>
		/// Terminate and CloseForm forward only to the last Pocz_STRONY_4 instance created, and
		/// only if one was created during this run.
		/// </summary>
		public virtual void Terminate()
		{
			if( TaskPocz_STRONY_4 != null )
			{
				TaskPocz_STRONY_4.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if( TaskPocz_STRONY_4 != null )
			{
				TaskPocz_STRONY_4.CloseForm();
			}
		}
		
		/// <summary>
		/// Keys stay disabled while the row is loaded and are re-enabled on every exit path.
		/// </summary>
		public virtual bool RowLoadData( int RowNumber )
		{
			executionControl.DisableKeys = true;
			bool retVal;
			bool keyPressed = false;
			// Esc ends the loop only when CurrentDataRow is not -1; the key is then not consumed
			// by any row load.
			keyPressed = keyPressed || Keyboard.PoolEscKey();
			if( executionControl.CurrentDataRow != -1 && keyPressed == true )
			{
				executionControl.DisableKeys = false;
				return false;
			}
			retVal = DataInitialize( RowNumber );
			// Set even when no row was found, so after the loop it holds the index one past the
			// last row read.
			executionControl.CurrentDataRow = RowNumber;
			if( retVal == true )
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
		/// Outside create mode it copies the row at RowNumber from the data source into
		/// tableAMDokOper, returning false when the source is null or has no row at that index. In
		/// create mode it resets every column to an empty value and returns true.
		/// </summary>
		private bool DataInitialize( int RowNumber )
		{
			if( !executionControl.IsCreateMode )
			{
				// Clears the identity before any early return, so a failed load leaves no stale
				// identity from the previous row.
				tableAMDokOper.ResetIdentity();
				if( DataSourcetableAMDokOper == null )
				{
					return false;
				}
				if( !DataSourcetableAMDokOper.HasRow( RowNumber ) )
				{
					return false;
				}
				DataRowView row = DataSourcetableAMDokOper.ReadRow( RowNumber );
				// The identity is read first and then each column in the SetFields order.
				tableAMDokOper.ReadIdentity( row );
				tableAMDokOper.ReadRok( row );
				tableAMDokOper.ReadMies( row );
				tableAMDokOper.ReadKRST( row );
				tableAMDokOper.ReadNrInw( row );
				tableAMDokOper.ReadSyDok( row );
				tableAMDokOper.ReadGrDok( row );
				tableAMDokOper.ReadNR_dokumentu( row );
				tableAMDokOper.ReadDzReal( row );
				tableAMDokOper.ReadWPBrutto( row );
				tableAMDokOper.ReadUmPrzych( row );
				tableAMDokOper.ReadOdpisBil( row );
				tableAMDokOper.ReadUlgaInw( row );
				tableAMDokOper.ReadWarUlepsz( row );
				tableAMDokOper.ReadDotacjaNKUP( row );
				tableAMDokOper.ReadOdpisBmcBil( row );
				tableAMDokOper.ReadMcDot( row );
				tableAMDokOper.ReadRokDot( row );
				tableAMDokOper.ReadSyZak( row );
				tableAMDokOper.ReadSyStan( row );
				tableAMDokOper.ReadSyMod( row );
				tableAMDokOper.ReadPartSyZak( row );
				tableAMDokOper.ReadPartSyStan( row );
				tableAMDokOper.ReadPartSyMod( row );
				tableAMDokOper.ReadTresc1( row );
				tableAMDokOper.ReadTresc2( row );
				tableAMDokOper.ReadIloCzSklad( row );
				tableAMDokOper.ReadPrzeTran( row );
			}
			else
			{
				// In create mode every call returns true, so the loop in Run can end only through
				// the Esc check in RowLoadData.
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.SyDok = "";
				tableAMDokOper.GrDok = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.DzReal = Dates.InitialDate;
				tableAMDokOper.WPBrutto = 0;
				tableAMDokOper.UmPrzych = 0;
				tableAMDokOper.OdpisBil = 0;
				tableAMDokOper.UlgaInw = 0;
				tableAMDokOper.WarUlepsz = 0;
				tableAMDokOper.DotacjaNKUP = 0;
				tableAMDokOper.OdpisBmcBil = false;
				tableAMDokOper.McDot = 0;
				tableAMDokOper.RokDot = 0;
				tableAMDokOper.SyZak = 0;
				tableAMDokOper.SyStan = 0;
				tableAMDokOper.SyMod = 0;
				tableAMDokOper.PartSyZak = 0;
				tableAMDokOper.PartSyStan = 0;
				tableAMDokOper.PartSyMod = 0;
				tableAMDokOper.Tresc1 = "";
				tableAMDokOper.Tresc2 = "";
				tableAMDokOper.IloCzSklad = 0;
				tableAMDokOper.PrzeTran = false;
			}
			return true;
		}
		/// <summary>
		/// Passes keys on to the last page task if one exists, and always returns false whatever
		/// that task does.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			bool retVal = false;
			if( TaskPocz_STRONY_4 != null )
			{
				TaskPocz_STRONY_4.ProcessKeys( sendKeyBack );
			}
			return retVal;
		}
	}
	
	/// <summary>
	/// Three-row wide header: a ruler, the column titles and a second ruler, with title positions
	/// matching the columns of Report_Dokumenty_Dokumenty_szeroki.
	/// </summary>
	public class Report_Dokumenty_Naglowek_szeroki : TextOutputForm
	{
		private Dokumenty parent;
		
		public Report_Dokumenty_Naglowek_szeroki(){}
		
		public Report_Dokumenty_Naglowek_szeroki( Dokumenty parent )
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			// Width 273 and height 3, the same three lines that RowInitialize adds to v_NR_Lini
			// after appending this header.
			return new int[]{273,3};
		}
		
		protected override void Generate( OutputRecord record )
		{
			TextField( 0, 0, 237, 1, "|---|--|---|---|------|----------|---------------|---------------|---------------|---------------|---------------|---------------|-------|-------|-------------------|-------------------|-----------------------------------------|---|----|" );
			TextField( 0, 1, 146, 1, "|Rok|Mc|Gr.|S-l|Nr Dok|Data real.| Wartość pocz. | Umorzenie dot.| Korekta odpisu| Ulga inwestyc.| Wart.ulepszen.| Wart.dofinan. |Odp.bmc|M-c dot|" );
			TextField( 148, 1, 14, 1, "Miejsce pobytu" );
			TextField( 165, 1, 1, 1, "|" );
			TextField( 171, 1, 7, 1, "Partner" );
			TextField( 185, 1, 1, 1, "|" );
			TextField( 193, 1, 9, 1, "T r e ś ć" );
			TextField( 205, 1, 15, 1, "o p e r a c j i" );
			TextField( 227, 1, 10, 1, "|CSl|Kart|" );
			TextField( 0, 2, 237, 1, "|---|--|---|---|------|----------|---------------|---------------|---------------|---------------|---------------|---------------|-------|-------|-------------------|-------------------|-----------------------------------------|---|----|" );
		}
		
		/// <summary>
		/// Holds no data fields, so there is nothing to read back.
		/// </summary>
		public override void Read()
		{
		}
	}
	
	/// <summary>
	/// One wide data row that places each preformatted value of record.Data at a fixed column and
	/// can parse those columns back into parent.tableAMDokOper.
	/// </summary>
	public class Report_Dokumenty_Dokumenty_szeroki : TextOutputForm
	{
		private Dokumenty parent;
		
		public Report_Dokumenty_Dokumenty_szeroki(){}
		
		public Report_Dokumenty_Dokumenty_szeroki( Dokumenty parent )
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			return new int[]{273,1};
		}
		
		protected override void Generate( OutputRecord record )
		{
			// Data indexes follow the argument order built in RowInitialize: 0 to 11 are year
			// through DotacjaNKUP, 12 is the "Tak" flag, 13 and 14 are McDot and RokDot, 15 to 17
			// are SyZak, SyStan and PartSyMod, 18 is the partner text, 19 and 20 are the two Tresc
			// fields, and 21 and 22 are IloCzSklad and PrzeTran.
			TextField( 0, 0, 4, 1, ( string )record.Data[0], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 5, 0, 2, 1, ( string )record.Data[1], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 8, 0, 3, 1, ( string )record.Data[2] );
			TextField( 12, 0, 3, 1, ( string )record.Data[3] );
			TextField( 16, 0, 6, 1, ( string )record.Data[4], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 23, 0, 10, 1, ( string )record.Data[5] );
			TextField( 34, 0, 15, 1, ( string )record.Data[6], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 50, 0, 15, 1, ( string )record.Data[7], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 66, 0, 15, 1, ( string )record.Data[8], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 82, 0, 15, 1, ( string )record.Data[9], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 98, 0, 15, 1, ( string )record.Data[10], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 114, 0, 15, 1, ( string )record.Data[11], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 132, 0, 3, 1, ( string )record.Data[12] );
			TextField( 138, 0, 2, 1, ( string )record.Data[13], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 140, 0, 1, 1, "/" );
			TextField( 141, 0, 4, 1, ( string )record.Data[14], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 146, 0, 3, 1, ( string )record.Data[15], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 149, 0, 1, 1, "/" );
			TextField( 150, 0, 7, 1, ( string )record.Data[16], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 157, 0, 1, 1, "/" );
			TextField( 158, 0, 7, 1, ( string )record.Data[17], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 166, 0, 19, 1, ( string )record.Data[18] );
			TextField( 186, 0, 20, 1, ( string )record.Data[19] );
			TextField( 207, 0, 20, 1, ( string )record.Data[20] );
			TextField( 228, 0, 3, 1, ( string )record.Data[21], TextOutputForm.HorizontalAlign.RIGHT );
			TextField( 232, 0, 3, 1, ( string )record.Data[22] );
		}
		
		/// <summary>
		/// Reads the same column positions that Generate writes, except the "Tak" flag at 132 and
		/// the partner text at 166, which are not read back. Numeric and date columns go through
		/// the _String setters, and text columns through Language.ValStr with the table's format.
		/// </summary>
		public override void Read()
		{
			parent.tableAMDokOper.Rok_String = TextRead( 0, 0, 4, 1 );
			parent.tableAMDokOper.Mies_String = TextRead( 5, 0, 2, 1 );
			parent.tableAMDokOper.GrDok = Language.ValStr( TextRead( 8, 0, 3, 1 ), parent.tableAMDokOper.FormatGrDok );
			parent.tableAMDokOper.SyDok = Language.ValStr( TextRead( 12, 0, 3, 1 ), parent.tableAMDokOper.FormatSyDok );
			parent.tableAMDokOper.NR_dokumentu_String = TextRead( 16, 0, 6, 1 );
			parent.tableAMDokOper.DzReal_String = TextRead( 23, 0, 10, 1 );
			parent.tableAMDokOper.WPBrutto_String = TextRead( 34, 0, 15, 1 );
			parent.tableAMDokOper.UmPrzych_String = TextRead( 50, 0, 15, 1 );
			parent.tableAMDokOper.OdpisBil_String = TextRead( 66, 0, 15, 1 );
			parent.tableAMDokOper.UlgaInw_String = TextRead( 82, 0, 15, 1 );
			parent.tableAMDokOper.WarUlepsz_String = TextRead( 98, 0, 15, 1 );
			parent.tableAMDokOper.DotacjaNKUP_String = TextRead( 114, 0, 15, 1 );
			parent.tableAMDokOper.McDot_String = TextRead( 138, 0, 2, 1 );
			parent.tableAMDokOper.RokDot_String = TextRead( 141, 0, 4, 1 );
			parent.tableAMDokOper.SyZak_String = TextRead( 146, 0, 3, 1 );
			parent.tableAMDokOper.SyStan_String = TextRead( 150, 0, 7, 1 );
			parent.tableAMDokOper.PartSyMod_String = TextRead( 158, 0, 7, 1 );
			parent.tableAMDokOper.Tresc1 = Language.ValStr( TextRead( 186, 0, 20, 1 ), parent.tableAMDokOper.FormatTresc1 );
			parent.tableAMDokOper.Tresc2 = Language.ValStr( TextRead( 207, 0, 20, 1 ), parent.tableAMDokOper.FormatTresc2 );
			parent.tableAMDokOper.IloCzSklad_String = TextRead( 228, 0, 3, 1 );
			parent.tableAMDokOper.PrzeTran_String = TextRead( 232, 0, 3, 1 );
		}
	}
}
