/*
 * Keeps one AMCzSkl record in step with the current tableCzSklaDok row of the parent Cz_sklad_
 * program. Run registers an ExecutionControl on FormStack, and InitDatabase prepares the table and
 * its data source. RowLoadData and DataInitialize then look up the record by the parent's five key
 * values, or build a blank one with those keys, and set v_jest to show which case applied.
 * RowInitialize copies, adds or subtracts the parent's quantities and values according to the
 * WskPrzychCa, WskPrzychCz and WskRozchCz flags of tablePrzekazywanie, reached through
 * parent.parent.parent. Write then saves the result.
 */
#pragma warning disable 108, 162

namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;

	public class Przych_CACZE
	{
		/// <summary>
		/// Format handed to Language.Str and Language.ValBool when v_jest is converted to and from
		/// text.
		/// </summary>
		private const  string format_v_jest = "X";

		public  ExecutionControl executionControl;

		public  FieldStack reflect;

		/// <summary>
		/// Storage for v_jest: true when DataInitialize found an existing record for the key, false
		/// when it built a new blank one. isDirty_v_jest is set only by the public setter and
		/// cleared by ResetDirty.
		/// </summary>
		public  bool field_v_jest;
		public  bool isDirty_v_jest;

		[ParentProgramAttribute( propagateEnabled : false, propagateVisible : true )]
		public new Cz_sklad_ parent;

		private  DataEngine DataSource1tableAMCzSkl;

		/// <summary>
		/// Row buffer for the AMCzSkl table. It holds the loaded or default record, RowInitialize
		/// changes it, and Run writes it back.
		/// </summary>
		public RalsaDex.TableAMCzSkl tableAMCzSklLink1 = new RalsaDex.TableAMCzSkl();

		public Przych_CACZE() : base()
		{
			// Fields are registered in the parameterless constructor, so reflect is ready in both
			// constructors before parent is set.
			RegisterFields();
		}

		public Przych_CACZE( Cz_sklad_ parentControl ) : this()
		{
			this.parent = parentControl;
		}


		public virtual string Formatv_jest
		{
			get
			{
				return format_v_jest;
			}
		}

		public virtual bool v_jest
		{
			get
			{
				return field_v_jest;
			}

			set
			{
				// Only a real change marks the field dirty and raises eventUpdate_v_jest;
				// assigning the same value does nothing.
				if ( field_v_jest != value )
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if ( eventUpdate_v_jest != null )
					{
						eventUpdate_v_jest( this, null );
					}
				}
			}
		}

		public virtual string v_jest_String
		{
			get
			{
				return Language.Str( v_jest, format_v_jest );
			}

			set
			{
				// Parses with format_v_jest and stores through v_jest, so a change still sets the
				// dirty flag and raises the event.
				v_jest = Language.ValBool( value, format_v_jest );
			}
		}

		public event System.EventHandler eventUpdate_v_jest;

		private void RegisterFields()
		{
			reflect = new FieldStack( this );
			// The third delegate writes field_v_jest directly, bypassing the dirty flag and the
			// event, while the fourth reports isDirty_v_jest. The AMCzSkl columns follow in the
			// same order as the SetFields list.
			reflect.Register( "v-jest", null, typeof(bool), delegate(){ return v_jest; }, delegate(object val){ v_jest = (bool)val; }, delegate(object val){ field_v_jest = (bool)val; }, delegate(){ return isDirty_v_jest; } );
			tableAMCzSklLink1.RegisterRok( this.reflect );
			tableAMCzSklLink1.RegisterMiesiac( this.reflect );
			tableAMCzSklLink1.RegisterKRST( this.reflect );
			tableAMCzSklLink1.RegisterNrInw( this.reflect );
			tableAMCzSklLink1.RegisterNrCzSkl( this.reflect );
			tableAMCzSklLink1.RegisterDSP( this.reflect );
			tableAMCzSklLink1.RegisterNazwa( this.reflect );
			tableAMCzSklLink1.RegisterIlo( this.reflect );
			tableAMCzSklLink1.RegisterCena( this.reflect );
			tableAMCzSklLink1.RegisterWPBrutto( this.reflect );
			tableAMCzSklLink1.RegisterUmNarast( this.reflect );
			tableAMCzSklLink1.RegisterSyDost( this.reflect );
			tableAMCzSklLink1.RegisterWskRozchCa( this.reflect );
			tableAMCzSklLink1.RegisterDzZakup( this.reflect );
			tableAMCzSklLink1.RegisterDzPrzych( this.reflect );
			tableAMCzSklLink1.RegisterDzRozch( this.reflect );
			tableAMCzSklLink1.RegisterDzEkspl( this.reflect );
			tableAMCzSklLink1.RegisterRokProd( this.reflect );
			tableAMCzSklLink1.RegisterMcProd( this.reflect );
			tableAMCzSklLink1.RegisterNrFabr( this.reflect );
			tableAMCzSklLink1.RegisterOpis1( this.reflect );
			tableAMCzSklLink1.RegisterOpis2( this.reflect );
		}

		private void ResetDirty()
		{
			// Called after every load, so values set by DataInitialize, including v_jest, are not
			// counted as changes.
			isDirty_v_jest = false;
			tableAMCzSklLink1.ResetDirty();
		}

		public static Przych_CACZE Provide( Cz_sklad_ parentControl )
		{
			return new Przych_CACZE( parentControl );
		}

		private void RowInitialize()
		{
			// Copies the parent's descriptive fields when WskPrzychCa is set, or when WskPrzychCz
			// is set and no record existed yet. Key columns keep the values DataInitialize gave
			// them, and Ilo, SyDost, RokProd and McProd are cast to long.
			if ( parent.parent.parent.tablePrzekazywanie.WskPrzychCa || ( parent.parent.parent.tablePrzekazywanie.WskPrzychCz && !this.v_jest ) )
			{
				this.tableAMCzSklLink1.DSP = parent.tableCzSklaDok.DSP.DSP;
				this.tableAMCzSklLink1.Nazwa = parent.tableCzSklaDok.Nazwa.NZ_asortymentu;
				this.tableAMCzSklLink1.Ilo = (long)parent.tableCzSklaDok.Ilo;
				this.tableAMCzSklLink1.Cena = parent.tableCzSklaDok.Cena.Cena;
				this.tableAMCzSklLink1.WPBrutto = parent.tableCzSklaDok.WPBrutto.wartosc;
				this.tableAMCzSklLink1.UmNarast = parent.tableCzSklaDok.UmNarast.wartosc;
				this.tableAMCzSklLink1.SyDost = (long)parent.tableCzSklaDok.SDostaw.Konto_anal_;
				this.tableAMCzSklLink1.DzZakup = parent.tableCzSklaDok.DzZakup;
				this.tableAMCzSklLink1.DzPrzych = parent.tableCzSklaDok.DzPrzych;
				this.tableAMCzSklLink1.DzRozch = parent.tableCzSklaDok.DzRozch;
				this.tableAMCzSklLink1.DzEkspl = parent.tableCzSklaDok.DzEkspl;
				this.tableAMCzSklLink1.RokProd = (long)parent.tableCzSklaDok.RokProd.Rok;
				this.tableAMCzSklLink1.McProd = (long)parent.tableCzSklaDok.McProd.Miesiac;
				this.tableAMCzSklLink1.NrFabr = parent.tableCzSklaDok.NrFabr.NrFabr;
				this.tableAMCzSklLink1.Opis1 = parent.tableCzSklaDok.Opis1.S_Opis;
				this.tableAMCzSklLink1.Opis2 = parent.tableCzSklaDok.Opis2.S_Opis;
			}
			// For an existing record under WskPrzychCz, adds the parent's amounts and recomputes
			// Cena as WPBrutto divided by Ilo. For example, Ilo 2 and WPBrutto 100 plus Ilo 3 and
			// WPBrutto 200 give Ilo 5, WPBrutto 300 and Cena 60.
			if ( parent.parent.parent.tablePrzekazywanie.WskPrzychCz && this.v_jest )
			{
				this.tableAMCzSklLink1.Ilo = tableAMCzSklLink1.Ilo + parent.tableCzSklaDok.Ilo;
				this.tableAMCzSklLink1.WPBrutto = tableAMCzSklLink1.WPBrutto + parent.tableCzSklaDok.WPBrutto.wartosc;
				this.tableAMCzSklLink1.UmNarast = tableAMCzSklLink1.UmNarast + parent.tableCzSklaDok.UmNarast.wartosc;
				this.tableAMCzSklLink1.Cena = Numbers.div( tableAMCzSklLink1.WPBrutto, (decimal)tableAMCzSklLink1.Ilo );
			}
			// Under WskRozchCz on an existing record, the same amounts are subtracted, Cena is
			// recomputed from what remains, and DzRozch is taken from DzReal of
			// tableAMDokOperLink16. For example, Ilo 5 and WPBrutto 300 minus Ilo 2 and WPBrutto
			// 120 leave Ilo 3, WPBrutto 180 and Cena 60. With no existing record, neither this
			// block nor the one above runs.
			if ( parent.parent.parent.tablePrzekazywanie.WskRozchCz && this.v_jest )
			{
				this.tableAMCzSklLink1.Ilo = tableAMCzSklLink1.Ilo - parent.tableCzSklaDok.Ilo;
				this.tableAMCzSklLink1.WPBrutto = tableAMCzSklLink1.WPBrutto - parent.tableCzSklaDok.WPBrutto.wartosc;
				this.tableAMCzSklLink1.UmNarast = tableAMCzSklLink1.UmNarast - parent.tableCzSklaDok.UmNarast.wartosc;
				this.tableAMCzSklLink1.Cena = Numbers.div( tableAMCzSklLink1.WPBrutto, (decimal)tableAMCzSklLink1.Ilo );
				this.tableAMCzSklLink1.DzRozch = parent.parent.parent.tableAMDokOperLink16.DzReal;
			}
		}

		private void InitDatabase()
		{
			// The field list, the where filter and the @...Min names must match the Register calls
			// and the AddQuery names in DataInitialize.
			tableAMCzSklLink1.SetFields( "Rok,Miesiac,KRST,NrInw,NrCzSkl,DSP,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2" );
			tableAMCzSklLink1.CreateTable();
			// The filter uses only the Min parameters, so the lookup is an exact match on all five
			// key columns.
			tableAMCzSklLink1.SetWhereFilter( "(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrCzSkl = @NrCzSklMin)" );
			tableAMCzSklLink1.SetOrder( tableAMCzSklLink1.GetKey( 1 ) );
			DataSource1tableAMCzSkl = tableAMCzSklLink1.GetSource();
		}

		public virtual void Run()
		{
			// Each Run pushes a fresh ExecutionControl on FormStack and removes it again after
			// Terminate.
			executionControl = new ExecutionControl( 'M', true, true, true, true );
			FormStack.Stack.Add( executionControl );
			InitDatabase();
			// RowLoadData returns false once CurrentDataRow holds a row number, so the loop body
			// runs at most once per Run.
			for( int RowNumber = 0; this.RowLoadData( RowNumber ); RowNumber++ )
			{
				RowInitialize();
				// Each of the four modes ends in the same Write call.
				if ( executionControl.IsCreateMode )
				{
					tableAMCzSklLink1.Write();
				}
				if ( executionControl.IsUpdateMode )
				{
					tableAMCzSklLink1.Write();
				}
				if ( executionControl.IsSelectMode )
				{
					tableAMCzSklLink1.Write();
				}
				if ( executionControl.IsDeleteMode )
				{
					tableAMCzSklLink1.Write();
				}
				executionControl.ApplicationEvents();
			}
			this.Terminate();
			FormStack.Stack.Remove( executionControl );
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData( int RowNumber )
		{
			executionControl.DisableKeys = true;
			bool ok;
			bool validate = true;
			// CurrentDataRow is -1 only before the first row is loaded; after that, validate is
			// always true and this branch stops the loop.
			if ( executionControl.CurrentDataRow != -1 )
			{
				if ( validate )
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so its result never leads to the else branch
			// below.
			ok = DataInitialize( RowNumber );
			executionControl.CurrentDataRow = RowNumber;
			if ( ok )
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize( int RowNumber )
		{
			// Identity is cleared first, so a lookup that finds nothing, or is skipped, cannot
			// leave the previous record's identity in the buffer.
			tableAMCzSklLink1.ResetIdentity();
			if ( this.DataSource1tableAMCzSkl != null )
			{
				// Parameters are rebound from the parent's current tableCzSklaDok key and the
				// source is reread on every call, so each load follows the parent's current row.
				// The Max values are bound but the filter does not use them.
				DataSource1tableAMCzSkl.AddQuery( "RokMin", tableAMCzSklLink1.PrepareRok( (decimal)parent.tableCzSklaDok.Rok.Rok ) );
				DataSource1tableAMCzSkl.AddQuery( "RokMax", tableAMCzSklLink1.PrepareRok( (decimal)parent.tableCzSklaDok.Rok.Rok ) );
				DataSource1tableAMCzSkl.AddQuery( "MiesiacMin", tableAMCzSklLink1.PrepareMiesiac( (decimal)parent.tableCzSklaDok.Miesiac.Miesiac ) );
				DataSource1tableAMCzSkl.AddQuery( "MiesiacMax", tableAMCzSklLink1.PrepareMiesiac( (decimal)parent.tableCzSklaDok.Miesiac.Miesiac ) );
				DataSource1tableAMCzSkl.AddQuery( "KRSTMin", tableAMCzSklLink1.PrepareKRST( (decimal)parent.tableCzSklaDok.KRST.KRST ) );
				DataSource1tableAMCzSkl.AddQuery( "KRSTMax", tableAMCzSklLink1.PrepareKRST( (decimal)parent.tableCzSklaDok.KRST.KRST ) );
				DataSource1tableAMCzSkl.AddQuery( "NrInwMin", tableAMCzSklLink1.PrepareNrInw( parent.tableCzSklaDok.NrInw.S_Indeks ) );
				DataSource1tableAMCzSkl.AddQuery( "NrInwMax", tableAMCzSklLink1.PrepareNrInw( parent.tableCzSklaDok.NrInw.S_Indeks ) );
				DataSource1tableAMCzSkl.AddQuery( "NrCzSklMin", tableAMCzSklLink1.PrepareNrCzSkl( (decimal)parent.tableCzSklaDok.NrCzSkl.NrCzSkl ) );
				DataSource1tableAMCzSkl.AddQuery( "NrCzSklMax", tableAMCzSklLink1.PrepareNrCzSkl( (decimal)parent.tableCzSklaDok.NrCzSkl.NrCzSkl ) );
				DataSource1tableAMCzSkl.ReinitSource();
			}
			// When GetSource gave null, neither branch runs and the buffer keeps only its cleared
			// identity.
			if ( this.DataSource1tableAMCzSkl != null )
			{
				// Only row 0 is read because the filter fixes the full key; the RowNumber argument
				// is not used.
				if ( DataSource1tableAMCzSkl.HasRow( 0 ) )
				{
					System.Data.DataRowView rowtableAMCzSkl = DataSource1tableAMCzSkl.ReadRow(0);
					tableAMCzSklLink1.ReadIdentity( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadRok( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadMiesiac( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadKRST( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadNrInw( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadNrCzSkl( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadDSP( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadNazwa( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadIlo( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadCena( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadWPBrutto( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadUmNarast( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadSyDost( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadWskRozchCa( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadDzZakup( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadDzPrzych( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadDzRozch( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadDzEkspl( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadRokProd( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadMcProd( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadNrFabr( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadOpis1( rowtableAMCzSkl );
					tableAMCzSklLink1.ReadOpis2( rowtableAMCzSkl );
					this.v_jest = true;
				}
				else
				{
					// No matching record: key columns come from the parent and the rest get zero,
					// empty or Dates.InitialDate. Setting v_jest to false makes RowInitialize copy
					// values rather than add them.
					tableAMCzSklLink1.ResetIdentity();
					tableAMCzSklLink1.Rok = (long)parent.tableCzSklaDok.Rok.Rok;
					tableAMCzSklLink1.Miesiac = (long)parent.tableCzSklaDok.Miesiac.Miesiac;
					tableAMCzSklLink1.KRST = (long)parent.tableCzSklaDok.KRST.KRST;
					tableAMCzSklLink1.NrInw = parent.tableCzSklaDok.NrInw.S_Indeks;
					tableAMCzSklLink1.NrCzSkl = (long)parent.tableCzSklaDok.NrCzSkl.NrCzSkl;
					tableAMCzSklLink1.DSP = "";
					tableAMCzSklLink1.Nazwa = "";
					tableAMCzSklLink1.Ilo = (long)0;
					tableAMCzSklLink1.Cena = (decimal)0;
					tableAMCzSklLink1.WPBrutto = (decimal)0;
					tableAMCzSklLink1.UmNarast = (decimal)0;
					tableAMCzSklLink1.SyDost = (long)0;
					tableAMCzSklLink1.WskRozchCa = false;
					tableAMCzSklLink1.DzZakup = Dates.InitialDate;
					tableAMCzSklLink1.DzPrzych = Dates.InitialDate;
					tableAMCzSklLink1.DzRozch = Dates.InitialDate;
					tableAMCzSklLink1.DzEkspl = Dates.InitialDate;
					tableAMCzSklLink1.RokProd = (long)0;
					tableAMCzSklLink1.McProd = (long)0;
					tableAMCzSklLink1.NrFabr = "";
					tableAMCzSklLink1.Opis1 = "";
					tableAMCzSklLink1.Opis2 = "";
					this.v_jest = false;
				}
			}
			return true;
		}

		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			// Does no key handling and always returns false.
			return false;
		}
	}
}
#pragma warning restore 108, 162
