/*
 * Prints one detail section of a fixed-asset report for a single record that the parent `Wydruk`
 * has already loaded. `Run` registers an `ExecutionControl` on the global form stack and prepares
 * seven lookup queries (`InitDatabase`). It then loops on `RowLoadData`, which looks up each name
 * for the current `parent.tableAMNKaSTra` keys in `DataInitialize`. For each loaded row,
 * `RowInitialize` appends one report block to `parent.parent.IODrukarkaEkranPlik`; `PAR_Co` picks
 * the block and the parent chain's `P_Szeroki` flag picks the wide or narrow layout. The lookup
 * tables, the `DataEngine` sources and the `v_sezon` string are state shared between these steps,
 * so `InitDatabase` must run before the first `DataInitialize`.
 */
using System;
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Cz_2
	{
		/// <summary>
		/// Created fresh in each `Run` and pushed onto `FormStack.Stack` for the length of that
		/// run. `RowLoadData` uses it to track the current row and to toggle `DisableKeys`.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Field registry built once per instance by `RegisterFields`. It holds getter, setter,
		/// raw-setter and dirty delegates for `PAR Co`, `v-sezon` and the lookup-table columns.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		
		/// <summary>
		/// Lookup tables, each filtered by year plus a key taken from `parent.tableAMNKaSTra`.
		/// `DataInitialize` refills each one per row, and `RowInitialize` reads their name columns
		/// into the report blocks.
		/// </summary>
		public RalsaDex.TableAMRoMaj tableAMRoMajLink2 = new RalsaDex.TableAMRoMaj();
		public RalsaDex.TableAMGrupRoMa tableAMGrupRoMaLink8 = new RalsaDex.TableAMGrupRoMa();
		public RalsaDex.TableAMSSGW tableAMSSGWLink14 = new RalsaDex.TableAMSSGW();
		public RalsaDex.TableAMSTyp tableAMSTypLink20 = new RalsaDex.TableAMSTyp();
		public RalsaDex.TableAMSezon tableAMSezonLink26 = new RalsaDex.TableAMSezon();
		public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink44 = new RalsaDex.TableAMRodzWNP();
		public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink50 = new RalsaDex.TableAMSGrpWNP();
		
		/// <summary>
		/// Section selector. After trimming, it is compared against fixed words such as "zaklad",
		/// "majatek", "WNP", "daty", "matodp", "typ", "sezon", "rozchod" and "przecena". A value
		/// matching none of them makes `RowInitialize` append nothing.
		/// </summary>
		public string field_PAR_Co = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");
		private const string format_PAR_Co = "XXXXXXXXXX";
		/// <summary>
		/// Set by the property setter only when the normalized value actually changes. It is
		/// cleared by `ResetDirty` after every row load, so it reflects only changes made after
		/// loading.
		/// </summary>
		public bool isDirty_PAR_Co;
		/// <summary>
		/// Twelve-character month mask built in `RowInitialize` for the "WNP" wide block and the
		/// "sezon" narrow block. It keeps its last value between rows and runs until rebuilt.
		/// </summary>
		public string field_v_sezon = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXX");
		private const string format_v_sezon = "XXXXXXXXXXXX";
		public bool isDirty_v_sezon;
		
		/// <summary>
		/// The owning report. Its `tableAMNKaSTra` supplies the lookup keys and dates,
		/// `parent.parent` supplies the output sink, and `parent.parent.parent` supplies the year
		/// and the wide/narrow flag. Every row method dereferences this chain, so the parameterless
		/// constructor leaves an instance that cannot run until `parent` is assigned.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)] 
		public Wydruk parent;
		/// <summary>
		/// Query sources returned by `GetSource` in `InitDatabase`. Each one stays null until then,
		/// and `DataInitialize` skips any lookup whose source is still null, leaving that table's
		/// previous values in place.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource2tableAMRoMaj;
		private KMPRuntime.Database.DataEngine DataSource8tableAMGrupRoMa;
		private KMPRuntime.Database.DataEngine DataSource14tableAMSSGW;
		private KMPRuntime.Database.DataEngine DataSource20tableAMSTyp;
		private KMPRuntime.Database.DataEngine DataSource26tableAMSezon;
		private KMPRuntime.Database.DataEngine DataSource44tableAMRodzWNP;
		private KMPRuntime.Database.DataEngine DataSource50tableAMSGrpWNP;
		/// <summary>
		/// One report object per layout, constructed with this instance at the start of `Run` and
		/// set back to null once the run ends.
		/// </summary>
		private Report_Cz_2_ZakladDostawca_Szeroki textDataCz_2_ZakladDostawca_Szeroki;
		private Report_Cz_2_ZakladStan_Waski textDataCz_2_ZakladStan_Waski;
		private Report_Cz_2_MatOdpDostawca_Waski textDataCz_2_MatOdpDostawca_Waski;
		private Report_Cz_2_Majatek_Szeroki textDataCz_2_Majatek_Szeroki;
		private Report_Cz_2_Majatek_Waski textDataCz_2_Majatek_Waski;
		private Report_Cz_2_Typ_waski textDataCz_2_Typ_waski;
		private Report_Cz_2_WNP_szeroki textDataCz_2_WNP_szeroki;
		private Report_Cz_2_WNP_waski textDataCz_2_WNP_waski;
		private Report_Cz_2_sezon_waski textDataCz_2_sezon_waski;
		private Report_Cz_2_Daty_szeroki textDataCz_2_Daty_szeroki;
		private Report_Cz_2_Rozchod_waski textDataCz_2_Rozchod_waski;
		private Report_Cz_2_Przecena_waski textDataCz_2_Przecena_waski;
		
		private event System.EventHandler handlerUpdate_PAR_Co;
		
		/// <summary>
		/// Add and remove are serialized on this instance's monitor. Subscribers are called by the
		/// `PAR_Co` setter with a null `EventArgs` after a real change.
		/// </summary>
		public event System.EventHandler eventUpdate_PAR_Co 
		{
			add 
			{
				System.Threading.Monitor.Enter(this);
				handlerUpdate_PAR_Co += value;
				System.Threading.Monitor.Exit(this);
			}
			remove 
			{
				System.Threading.Monitor.Enter(this);
				handlerUpdate_PAR_Co -= value;
				System.Threading.Monitor.Exit(this);
			}
		}
		
		private event System.EventHandler handlerUpdate_v_sezon;
		
		/// <summary>
		/// Same locking scheme as `eventUpdate_PAR_Co`, raised by the `v_sezon` setter.
		/// </summary>
		public event System.EventHandler eventUpdate_v_sezon 
		{
			add 
			{
				System.Threading.Monitor.Enter(this);
				handlerUpdate_v_sezon += value;
				System.Threading.Monitor.Exit(this);
			}
			remove 
			{
				System.Threading.Monitor.Enter(this);
				handlerUpdate_v_sezon -= value;
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Builds the field registry only. `parent` stays null and must be set before `Run`.
		/// </summary>
		public Cz_2()
		{
			this.RegisterFields();
		}
		
		/// <summary>
		/// Used by `Provide`. Stores the owner and then registers fields, so the lookup tables
		/// created in the field initializers already exist when their columns are registered.
		/// </summary>
		public Cz_2(Wydruk parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}
		
		
		public virtual string FormatPAR_Co
		{
			get
			{
				return format_PAR_Co;
			}
		}
		
		
		/// <summary>
		/// The setter normalizes the incoming value with `ZeroStr` against `format_PAR_Co` before
		/// comparing. Assigning a value that normalizes to the current one changes nothing and
		/// raises no event.
		/// </summary>
		public virtual string PAR_Co
		{
			get
			{
				return field_PAR_Co;
			}
			set
			{
				// `ZeroStr` is evaluated twice, once for the comparison and once for the store, so
				// both use the same normalized form.
				if ( field_PAR_Co != KMPRuntime.Lang.Language.ZeroStr( value, format_PAR_Co ) )
				{
					field_PAR_Co = KMPRuntime.Lang.Language.ZeroStr( value, format_PAR_Co );
					isDirty_PAR_Co = true;
					
					// Handlers run synchronously inside the setter, after the field and dirty flag
					// are already updated, so a handler reading `PAR_Co` sees the new value.
					if ( handlerUpdate_PAR_Co != null ) handlerUpdate_PAR_Co( this, null );
				}
			}
		}
		
		
		public virtual string Formatv_sezon
		{
			get
			{
				return format_v_sezon;
			}
		}
		
		
		/// <summary>
		/// Same change-detect, dirty and notify pattern as `PAR_Co`. `RowInitialize` assigns
		/// through this setter, so a rebuilt mask that differs from the last one raises
		/// `eventUpdate_v_sezon` during printing.
		/// </summary>
		public virtual string v_sezon
		{
			get
			{
				return field_v_sezon;
			}
			set
			{
				if ( field_v_sezon != KMPRuntime.Lang.Language.ZeroStr( value, format_v_sezon ) )
				{
					field_v_sezon = KMPRuntime.Lang.Language.ZeroStr( value, format_v_sezon );
					isDirty_v_sezon = true;
					
					if ( handlerUpdate_v_sezon != null ) handlerUpdate_v_sezon( this, null );
				}
			}
		}
		
		
		/// <summary>
		/// Registers the two own fields around the lookup-table columns: `PAR Co` first, the table
		/// columns in table order, `v-sezon` last. Each own field gets a property setter, which
		/// fires events, and a raw setter, which writes the backing field without dirty marking or
		/// events.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack( this, false );
			// The second delegate goes through the `PAR_Co` property, while the third writes
			// `field_PAR_Co` directly and so skips `ZeroStr` normalization, the dirty flag and
			// `eventUpdate_PAR_Co`.
			reflect.Register( "PAR Co", null, typeof( string ), new KMPRuntime.Lang.FieldStack.GetValue(delegate(){ return PAR_Co; } ), new KMPRuntime.Lang.FieldStack.SetValue(delegate( object val ) { PAR_Co = (string) val; } ), new KMPRuntime.Lang.FieldStack.SetValue(delegate( object val ) { field_PAR_Co = (string) val; } ), new KMPRuntime.Lang.FieldStack.IsDirty(delegate(){ return isDirty_PAR_Co; } ));
			tableAMRoMajLink2.RegisterRok( reflect );
			tableAMRoMajLink2.RegisterSyRoMaj( reflect );
			tableAMRoMajLink2.RegisterNaRoMaj( reflect );
			tableAMGrupRoMaLink8.RegisterRok( reflect );
			tableAMGrupRoMaLink8.RegisterSyGrRoMaj( reflect );
			tableAMGrupRoMaLink8.RegisterNaGrRoMaj( reflect );
			tableAMSSGWLink14.RegisterRok( reflect );
			tableAMSSGWLink14.RegisterSyGoWy( reflect );
			tableAMSSGWLink14.RegisterNaGoWy( reflect );
			tableAMSTypLink20.RegisterRok( reflect );
			tableAMSTypLink20.RegisterSyTyp( reflect );
			tableAMSTypLink20.RegisterNaTyp( reflect );
			// The season table registers its three key columns and the twelve month flags
			// `M1`..`M12` that `RowInitialize` turns into the `v_sezon` mask.
			tableAMSezonLink26.RegisterRok( reflect );
			tableAMSezonLink26.RegisterKRST( reflect );
			tableAMSezonLink26.RegisterNrInw( reflect );
			tableAMSezonLink26.RegisterM1( reflect );
			tableAMSezonLink26.RegisterM2( reflect );
			tableAMSezonLink26.RegisterM3( reflect );
			tableAMSezonLink26.RegisterM4( reflect );
			tableAMSezonLink26.RegisterM5( reflect );
			tableAMSezonLink26.RegisterM6( reflect );
			tableAMSezonLink26.RegisterM7( reflect );
			tableAMSezonLink26.RegisterM8( reflect );
			tableAMSezonLink26.RegisterM9( reflect );
			tableAMSezonLink26.RegisterM10( reflect );
			tableAMSezonLink26.RegisterM11( reflect );
			tableAMSezonLink26.RegisterM12( reflect );
			tableAMRodzWNPLink44.RegisterRok( reflect );
			tableAMRodzWNPLink44.RegisterSyRodzWNP( reflect );
			tableAMRodzWNPLink44.RegisterNaRodzWNP( reflect );
			tableAMSGrpWNPLink50.RegisterRok( reflect );
			tableAMSGrpWNPLink50.RegisterSyGrWNP( reflect );
			tableAMSGrpWNPLink50.RegisterNaGrWNP( reflect );
			// Registered with the same four-delegate shape as `PAR Co`.
			reflect.Register( "v-sezon", null, typeof( string ), new KMPRuntime.Lang.FieldStack.GetValue(delegate(){ return v_sezon; } ), new KMPRuntime.Lang.FieldStack.SetValue(delegate( object val ) { v_sezon = (string) val; } ), new KMPRuntime.Lang.FieldStack.SetValue(delegate( object val ) { field_v_sezon = (string) val; } ), new KMPRuntime.Lang.FieldStack.IsDirty(delegate(){ return isDirty_v_sezon; } ));
		}
		
		/// <summary>
		/// Clears the own dirty flags and asks every lookup table to clear its own. `RowLoadData`
		/// calls this after each load so that values just read from the database are not reported
		/// as edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Co = false;
			isDirty_v_sezon = false;
			tableAMRoMajLink2.ResetDirty();
			tableAMGrupRoMaLink8.ResetDirty();
			tableAMSSGWLink14.ResetDirty();
			tableAMSTypLink20.ResetDirty();
			tableAMSezonLink26.ResetDirty();
			tableAMRodzWNPLink44.ResetDirty();
			tableAMSGrpWNPLink50.ResetDirty();
		}
		
		/// <summary>
		/// Factory used in place of `new Cz_2(parentControl)`; it does nothing more than call that
		/// constructor.
		/// </summary>
		public static Cz_2 Provide( Wydruk parentControl )
		{
			return new Cz_2( parentControl );
		}
		
		/// <summary>
		/// Appends the report block(s) for the current row. Each branch compares the trimmed
		/// `PAR_Co` against a distinct literal, so one value selects at most one layout. In the
		/// "WNP" wide and "sezon" narrow cases, the season mask is computed first and then printed.
		/// </summary>
		private void RowInitialize()
		{
			// Wide layout, chosen by the flag three levels up the parent chain. The narrow block
			// below tests the same flag negated, so exactly one of the two groups runs per row.
			if ( parent.parent.parent.P_Szeroki.Tak_Nie_P )
			{
				// The wide "zaklad" block carries eight columns: plant, cost centre, a third
				// code/name pair and supplier. In the narrow layout these are split across
				// "zaklad" and "matodp".
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "zaklad" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_ZakladDostawca_Szeroki ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyZak, "###P0Z0" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMSZaklLink116.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyStan, "#######P0Z0" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMStanKoszLink122.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyMod, "#######P0Z0" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMSMOdLink130.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyDost, "#######P0Z0" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMSlDostLink138.NaDostaw, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )
						},
						new object[] { },
						new object[] { }
					);
				}
				
				// Wide "majatek" shows four code/name pairs. Each code comes from `tableAMNKaSTra`
				// and each name from the lookup filled in `DataInitialize`; the narrow form keeps
				// only the first two pairs.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "majatek" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_Majatek_Szeroki ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyRoMaj, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMRoMajLink2.NaRoMaj, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyGrRoMaj, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMGrupRoMaLink8.NaGrRoMaj, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyGoWy, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMSSGWLink14.NaGoWy, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyTyp, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMSTypLink20.NaTyp, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )
						},
						new object[] { },
						new object[] { }
					);
				}				
				
				// Mask rule: if the record's `Sezon` flag is false, the mask is twelve "T".
				// Otherwise each month flag adds "T" or "N" in order `M1`..`M12`. For example,
				// `M1`..`M6` true and the rest false give "TTTTTTNNNNNN". When no season row was
				// found, `DataInitialize` sets all twelve flags false, so a true `Sezon` gives
				// "NNNNNNNNNNNN".
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "WNP" ) )
				{
					v_sezon = ( parent.tableAMNKaSTra.Sezon ? ( tableAMSezonLink26.M1 ? "T" : "N" ) + ( tableAMSezonLink26.M2 ? "T" : "N" ) + ( tableAMSezonLink26.M3 ? "T" : "N" ) + ( tableAMSezonLink26.M4 ? "T" : "N" ) + ( tableAMSezonLink26.M5 ? "T" : "N" ) + ( tableAMSezonLink26.M6 ? "T" : "N" ) + ( tableAMSezonLink26.M7 ? "T" : "N" ) + ( tableAMSezonLink26.M8 ? "T" : "N" ) + ( tableAMSezonLink26.M9 ? "T" : "N" ) + ( tableAMSezonLink26.M10 ? "T" : "N" ) + ( tableAMSezonLink26.M11 ? "T" : "N" ) + ( tableAMSezonLink26.M12 ? "T" : "N" ) : KMPRuntime.Lang.Strings.Repeat( "T", 12 ) );
				}

				// Must stay after the mask assignment above, because this block prints `v_sezon`
				// and would otherwise show the mask left from an earlier row or run.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "WNP" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_WNP_szeroki ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyRodzWNP, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMRodzWNPLink44.NaRodzWNP, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyGrWNP, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMSGrpWNPLink50.NaGrWNP, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.Sezon, "XXX" ),
							KMPRuntime.Lang.Language.Str( v_sezon, format_v_sezon ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.IloKontMPK, "##" )
						},
						new object[] { },
						new object[] { }
					);
				}					
				
				// Wide "daty" prints four dates from the asset record and two from
				// `tableKaOpisLink92`. In the narrow layout these are split between "rozchod" and
				// "przecena".
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "daty" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_Daty_szeroki ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.DzZakup, "DD/MM/YYYYZ" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.DzPrzych, "DD/MM/YYYYZ" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.DzRozch, "DD/MM/YYYYZ" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.DzEkspl, "DD/MM/YYYYZ" ),
							KMPRuntime.Lang.Language.Str( parent.tableKaOpisLink92.DzInw, "DD/MM/YYYYZ" ),
							KMPRuntime.Lang.Language.Str( parent.tableKaOpisLink92.DzPrzec, "DD/MM/YYYYZ" )
						},
						new object[] { },
						new object[] { }
					);
				}
			}

			
			// Narrow layout: more sections with fewer columns each than the wide group above.
			if ( !parent.parent.parent.P_Szeroki.Tak_Nie_P )
			{
				// Narrow "zaklad" keeps only the plant and cost-centre pairs of the wide block.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "zaklad" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_ZakladStan_Waski ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyZak, "###P0Z0" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMSZaklLink116.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyStan, "#######P0Z0" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMStanKoszLink122.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )
						},
						new object[] { },
						new object[] { }
					);
				}
				
				// Narrow "matodp" prints the two pairs that the wide "zaklad" block adds after
				// plant and cost centre.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "matodp" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_MatOdpDostawca_Waski ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyMod, "#######P0Z0" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMSMOdLink130.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyDost, "#######P0Z0" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMSlDostLink138.NaDostaw, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )
						},
						new object[] { },
						new object[] { }
					);
				}
				
				// Narrow "majatek" keeps the first two code/name pairs of the wide block.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "majatek" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_Majatek_Waski ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyRoMaj, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMRoMajLink2.NaRoMaj, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyGrRoMaj, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMGrupRoMaLink8.NaGrRoMaj, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )
						},
						new object[] { },
						new object[] { }
					);
				}
				
				// Narrow "typ" prints the last two pairs of the wide "majatek" block.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "typ" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_Typ_waski ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyGoWy, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMSSGWLink14.NaGoWy, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyTyp, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMSTypLink20.NaTyp, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )
						},
						new object[] { },
						new object[] { }
					);
				}				

				// Builds the same month mask as the wide "WNP" case, here for the narrow "sezon"
				// block.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "sezon" ) )
				{
					v_sezon = ( parent.tableAMNKaSTra.Sezon ? ( tableAMSezonLink26.M1 ? "T" : "N" ) + ( tableAMSezonLink26.M2 ? "T" : "N" ) + ( tableAMSezonLink26.M3 ? "T" : "N" ) + ( tableAMSezonLink26.M4 ? "T" : "N" ) + ( tableAMSezonLink26.M5 ? "T" : "N" ) + ( tableAMSezonLink26.M6 ? "T" : "N" ) + ( tableAMSezonLink26.M7 ? "T" : "N" ) + ( tableAMSezonLink26.M8 ? "T" : "N" ) + ( tableAMSezonLink26.M9 ? "T" : "N" ) + ( tableAMSezonLink26.M10 ? "T" : "N" ) + ( tableAMSezonLink26.M11 ? "T" : "N" ) + ( tableAMSezonLink26.M12 ? "T" : "N" ) : KMPRuntime.Lang.Strings.Repeat( "T", 12 ) );
				}	

				// Narrow "WNP" prints only the two code/name pairs and does not rebuild `v_sezon`;
				// the season columns live in the separate "sezon" block.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "WNP" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_WNP_waski ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyRodzWNP, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMRodzWNPLink44.NaRodzWNP, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.SyGrWNP, "UUUUUU" ),
							KMPRuntime.Lang.Language.Str( tableAMSGrpWNPLink50.NaGrWNP, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )
						},
						new object[] { },
						new object[] { }
					);
				}
				
				// Prints the `Sezon` flag, the mask built just above and `IloKontMPK`. It must
				// follow the mask assignment for the same reason as the wide "WNP" block.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "sezon" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_sezon_waski ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.Sezon, "XXX" ),
							KMPRuntime.Lang.Language.Str( v_sezon, format_v_sezon ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.IloKontMPK, "##" )
						},
						new object[] { },
						new object[] { }
					);
				}					
				
				// Narrow "rozchod" prints the first three dates of the wide "daty" block.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "rozchod" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_Rozchod_waski ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.DzZakup, "DD/MM/YYYYZ" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.DzPrzych, "DD/MM/YYYYZ" ),
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.DzRozch, "DD/MM/YYYYZ" )
						},
						new object[] { },
						new object[] { }
					);
				}	
				
				// Narrow "przecena" prints the remaining three dates of the wide "daty" block.
				if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( PAR_Co ), "przecena" ) )
				{
					parent.parent.IODrukarkaEkranPlik.Append(
						typeof( Report_Cz_2_Przecena_waski ), 
						new object[] 
						{
							KMPRuntime.Lang.Language.Str( parent.tableAMNKaSTra.DzEkspl, "DD/MM/YYYYZ" ),
							KMPRuntime.Lang.Language.Str( parent.tableKaOpisLink92.DzInw, "DD/MM/YYYYZ" ),
							KMPRuntime.Lang.Language.Str( parent.tableKaOpisLink92.DzPrzec, "DD/MM/YYYYZ" )
						},
						new object[] { },
						new object[] { }
					);
				}
			}

		}
		
		/// <summary>
		/// Configures each lookup table once per run: columns, table creation, a parameterized
		/// filter on `Rok` and the table key, an ordering by key 1, and then the `DataEngine`
		/// source that `DataInitialize` binds and re-queries for every row.
		/// </summary>
		private void InitDatabase()
		{
			tableAMRoMajLink2.SetFields( "Rok,SyRoMaj,NaRoMaj" );
			tableAMRoMajLink2.CreateTable();
			// Only the `...Min` parameters appear in the filter, so this is an exact match on year
			// and code. `DataInitialize` also binds `...Max` to the same values.
			tableAMRoMajLink2.SetWhereFilter( "(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)" );
			tableAMRoMajLink2.SetOrder( tableAMRoMajLink2.GetKey( 1, true ) );
			DataSource2tableAMRoMaj = tableAMRoMajLink2.GetSource();

			tableAMGrupRoMaLink8.SetFields( "Rok,SyGrRoMaj,NaGrRoMaj" );
			tableAMGrupRoMaLink8.CreateTable();
			tableAMGrupRoMaLink8.SetWhereFilter( "(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)" );
			tableAMGrupRoMaLink8.SetOrder( tableAMGrupRoMaLink8.GetKey( 1, true ) );
			DataSource8tableAMGrupRoMa = tableAMGrupRoMaLink8.GetSource();

			tableAMSSGWLink14.SetFields( "Rok,SyGoWy,NaGoWy" );
			tableAMSSGWLink14.CreateTable();
			tableAMSSGWLink14.SetWhereFilter( "(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)" );
			tableAMSSGWLink14.SetOrder( tableAMSSGWLink14.GetKey( 1, true ) );
			DataSource14tableAMSSGW = tableAMSSGWLink14.GetSource();

			tableAMSTypLink20.SetFields( "Rok,SyTyp,NaTyp" );
			tableAMSTypLink20.CreateTable();
			tableAMSTypLink20.SetWhereFilter( "(Rok = @RokMin) AND (SyTyp = @SyTypMin)" );
			tableAMSTypLink20.SetOrder( tableAMSTypLink20.GetKey( 1, true ) );
			DataSource20tableAMSTyp = tableAMSTypLink20.GetSource();

			// The season table is the only lookup keyed by three columns (`Rok`, `KRST`, `NrInw`)
			// and it reads the twelve month flags instead of a name.
			tableAMSezonLink26.SetFields( "Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12" );
			tableAMSezonLink26.CreateTable();
			tableAMSezonLink26.SetWhereFilter( "(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)" );
			tableAMSezonLink26.SetOrder( tableAMSezonLink26.GetKey( 1, true ) );
			DataSource26tableAMSezon = tableAMSezonLink26.GetSource();

			tableAMRodzWNPLink44.SetFields( "Rok,SyRodzWNP,NaRodzWNP" );
			tableAMRodzWNPLink44.CreateTable();
			tableAMRodzWNPLink44.SetWhereFilter( "(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)" );
			tableAMRodzWNPLink44.SetOrder( tableAMRodzWNPLink44.GetKey( 1, true ) );
			DataSource44tableAMRodzWNP = tableAMRodzWNPLink44.GetSource();

			tableAMSGrpWNPLink50.SetFields( "Rok,SyGrWNP,NaGrWNP" );
			tableAMSGrpWNPLink50.CreateTable();
			tableAMSGrpWNPLink50.SetWhereFilter( "(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)" );
			tableAMSGrpWNPLink50.SetOrder( tableAMSGrpWNPLink50.GetKey( 1, true ) );
			DataSource50tableAMSGrpWNP = tableAMSGrpWNPLink50.GetSource();

		}
		
		/// <summary>
		/// Order matters here: the control is pushed on the form stack before any row work and
		/// removed after `Terminate`. The report objects exist only between those two points.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl( 'M', true, true, true, true );
			
			textDataCz_2_ZakladDostawca_Szeroki = new Report_Cz_2_ZakladDostawca_Szeroki( this );
			textDataCz_2_ZakladStan_Waski = new Report_Cz_2_ZakladStan_Waski( this );
			textDataCz_2_MatOdpDostawca_Waski = new Report_Cz_2_MatOdpDostawca_Waski( this );
			textDataCz_2_Majatek_Szeroki = new Report_Cz_2_Majatek_Szeroki( this );
			textDataCz_2_Majatek_Waski = new Report_Cz_2_Majatek_Waski( this );
			textDataCz_2_Typ_waski = new Report_Cz_2_Typ_waski( this );
			textDataCz_2_WNP_szeroki = new Report_Cz_2_WNP_szeroki( this );
			textDataCz_2_WNP_waski = new Report_Cz_2_WNP_waski( this );
			textDataCz_2_sezon_waski = new Report_Cz_2_sezon_waski( this );
			textDataCz_2_Daty_szeroki = new Report_Cz_2_Daty_szeroki( this );
			textDataCz_2_Rozchod_waski = new Report_Cz_2_Rozchod_waski( this );
			textDataCz_2_Przecena_waski = new Report_Cz_2_Przecena_waski( this );
			
			// Stays on the global stack until the matching `Remove` below. An exception thrown
			// between the two would skip the removal.
			KMPRuntime.Flow.FormStack.Stack.Add( executionControl );
			
			// Must run before the first `RowLoadData`, since `DataInitialize` only queries sources
			// that this step has set.
			InitDatabase();
			
			// `RowLoadData` returns false as soon as `CurrentDataRow` holds a loaded row number.
			// After one successful load sets it to 0, the next call ends the loop, so the body
			// runs at most once per `Run`.
			for ( int RowNum = 0; RowLoadData( RowNum ); RowNum++ )
			{
				// Prints the block for the freshly loaded row before any mode-dependent table
				// updates.
				RowInitialize();
				// The create, update and delete branches make identical `Update` calls on all
				// seven lookups. If more than one mode flag is set, each table is updated once per
				// true flag.
				if ( executionControl.IsCreateMode )
				{
					tableAMRoMajLink2.Update();
					tableAMGrupRoMaLink8.Update();
					tableAMSSGWLink14.Update();
					tableAMSTypLink20.Update();
					tableAMSezonLink26.Update();
					tableAMRodzWNPLink44.Update();
					tableAMSGrpWNPLink50.Update();
				}
				/*CreateMode end*/
				
				if ( executionControl.IsUpdateMode )
				{
					tableAMRoMajLink2.Update();
					tableAMGrupRoMaLink8.Update();
					tableAMSSGWLink14.Update();
					tableAMSTypLink20.Update();
					tableAMSezonLink26.Update();
					tableAMRodzWNPLink44.Update();
					tableAMSGrpWNPLink50.Update();
				}
				/*UpdateMode end*/
				
				if ( executionControl.IsDeleteMode )
				{
					tableAMRoMajLink2.Update();
					tableAMGrupRoMaLink8.Update();
					tableAMSSGWLink14.Update();
					tableAMSTypLink20.Update();
					tableAMSezonLink26.Update();
					tableAMRodzWNPLink44.Update();
					tableAMSGrpWNPLink50.Update();
				}
				/*DeleteMode end*/
				executionControl.ApplicationEvents();
			}
			
			// Empty hook in this class. It is called before the control leaves the form stack, so
			// an override still sees this run as the active one.
			Terminate();
			
			KMPRuntime.Flow.FormStack.Stack.Remove( executionControl );
			
			textDataCz_2_ZakladDostawca_Szeroki = null;
			textDataCz_2_ZakladStan_Waski = null;
			textDataCz_2_MatOdpDostawca_Waski = null;
			textDataCz_2_Majatek_Szeroki = null;
			textDataCz_2_Majatek_Waski = null;
			textDataCz_2_Typ_waski = null;
			textDataCz_2_WNP_szeroki = null;
			textDataCz_2_WNP_waski = null;
			textDataCz_2_sezon_waski = null;
			textDataCz_2_Daty_szeroki = null;
			textDataCz_2_Rozchod_waski = null;
			textDataCz_2_Przecena_waski = null;
			
		}
		
		/// <summary>
		/// Entry used with a section selector. The parameter is normalized and written straight to
		/// `field_PAR_Co`, so neither the dirty flag nor `eventUpdate_PAR_Co` fires.
		/// </summary>
		public virtual void Run(
		string ParamPAR_Co
		)
		{
			field_PAR_Co = KMPRuntime.Lang.Language.ZeroStr( ParamPAR_Co, FormatPAR_Co );
			Run();
		}
		
		/// <summary>
		/// Empty virtual hook called at the end of `Run`.
		/// </summary>
		public virtual void Terminate()
		{
		}
		
		/// <summary>
		/// Empty virtual hook, not called within this class.
		/// </summary>
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// Returns true when row `RowNumber` was loaded. Keys are disabled while loading and
		/// re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData( int RowNumber )
		{
			executionControl.DisableKeys = true;
			
			bool __rlpexec;
			
			// `ForceLoadData` starts true, so the `||` short-circuits and `PoolEscKey` is not
			// evaluated; the value stays true.
			bool ForceLoadData = true;
			ForceLoadData = ForceLoadData || KMPRuntime.Lang.Keyboard.PoolEscKey();
			
			// With `ForceLoadData` always true, any `CurrentDataRow` other than -1 ends loading
			// here. This is the step that stops the `Run` loop after the first row.
			if ( executionControl.CurrentDataRow != -1)
			{
				if ( ForceLoadData ) 
				{ 
					executionControl.DisableKeys = false; return false; 
				}
			}

			// `DataInitialize` returns true on every path, so reaching this point means the call
			// succeeds.
			__rlpexec = DataInitialize( RowNumber );
			
			// Recorded even when the load reports failure, so the next call sees a row number
			// rather than -1.
			executionControl.CurrentDataRow = RowNumber;
			
			if ( __rlpexec )
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			
			// Runs only if `DataInitialize` returned false; it clears dirty flags just as the
			// success path does.
			ResetDirty();
			
			executionControl.DisableKeys = false;
			
			return false;
		}
		

		/// <summary>
		/// For each of the seven lookups, it clears the table's identity, binds year and key
		/// parameters from the parent chain, re-queries, and copies row 0 if there is one. If there
		/// is no row, it resets identity and sets numbers to 0, strings to "" and flags to false.
		/// The lookups are independent, so one miss does not affect the others.
		/// </summary>
		private bool DataInitialize( int RowNumber )
		{
			// Clears every table's identity up front, so a lookup whose source is null still does
			// not keep the previous row's identity.
			tableAMRoMajLink2.ResetIdentity();
			tableAMGrupRoMaLink8.ResetIdentity();
			tableAMSSGWLink14.ResetIdentity();
			tableAMSTypLink20.ResetIdentity();
			tableAMSezonLink26.ResetIdentity();
			tableAMRodzWNPLink44.ResetIdentity();
			tableAMSGrpWNPLink50.ResetIdentity();

			if ( DataSource2tableAMRoMaj != null )
			{
				// Year comes from `parent.parent.parent.v0_rok` and the code from
				// `parent.tableAMNKaSTra`. Each value goes through the table's own `Prepare...`
				// conversion before binding.
				DataSource2tableAMRoMaj.AddQuery( "RokMin", tableAMRoMajLink2.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource2tableAMRoMaj.AddQuery( "RokMax", tableAMRoMajLink2.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource2tableAMRoMaj.AddQuery( "SyRoMajMin", tableAMRoMajLink2.PrepareSyRoMaj( parent.tableAMNKaSTra.SyRoMaj ) );
				DataSource2tableAMRoMaj.AddQuery( "SyRoMajMax", tableAMRoMajLink2.PrepareSyRoMaj( parent.tableAMNKaSTra.SyRoMaj ) );
				DataSource2tableAMRoMaj.ReinitSource();
			}
			// Only row 0 is read; with the exact-match filter and key-1 ordering, any further
			// matches are ignored.
			if ( DataSource2tableAMRoMaj != null )
			{
				if ( DataSource2tableAMRoMaj.HasRow( 0 ) )
				{
					System.Data.DataRowView @__DataRow = DataSource2tableAMRoMaj.ReadRow( 0 );
					tableAMRoMajLink2.ReadIdentity( @__DataRow );
					tableAMRoMajLink2.ReadRok( @__DataRow );
					tableAMRoMajLink2.ReadSyRoMaj( @__DataRow );
					tableAMRoMajLink2.ReadNaRoMaj( @__DataRow );
				}
				else
				{
					// A missing match leaves the name column as "", which prints as an empty name
					// in the `RowInitialize` blocks.
					tableAMRoMajLink2.ResetIdentity();
					tableAMRoMajLink2.Rok = (long)0;
					tableAMRoMajLink2.SyRoMaj = "";
					tableAMRoMajLink2.NaRoMaj = "";
				}
			}
			if ( DataSource8tableAMGrupRoMa != null )
			{
				DataSource8tableAMGrupRoMa.AddQuery( "RokMin", tableAMGrupRoMaLink8.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource8tableAMGrupRoMa.AddQuery( "RokMax", tableAMGrupRoMaLink8.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource8tableAMGrupRoMa.AddQuery( "SyGrRoMajMin", tableAMGrupRoMaLink8.PrepareSyGrRoMaj( parent.tableAMNKaSTra.SyGrRoMaj ) );
				DataSource8tableAMGrupRoMa.AddQuery( "SyGrRoMajMax", tableAMGrupRoMaLink8.PrepareSyGrRoMaj( parent.tableAMNKaSTra.SyGrRoMaj ) );
				DataSource8tableAMGrupRoMa.ReinitSource();
			}
			if ( DataSource8tableAMGrupRoMa != null )
			{
				if ( DataSource8tableAMGrupRoMa.HasRow( 0 ) )
				{
					System.Data.DataRowView @__DataRow = DataSource8tableAMGrupRoMa.ReadRow( 0 );
					tableAMGrupRoMaLink8.ReadIdentity( @__DataRow );
					tableAMGrupRoMaLink8.ReadRok( @__DataRow );
					tableAMGrupRoMaLink8.ReadSyGrRoMaj( @__DataRow );
					tableAMGrupRoMaLink8.ReadNaGrRoMaj( @__DataRow );
				}
				else
				{
					tableAMGrupRoMaLink8.ResetIdentity();
					tableAMGrupRoMaLink8.Rok = (long)0;
					tableAMGrupRoMaLink8.SyGrRoMaj = "";
					tableAMGrupRoMaLink8.NaGrRoMaj = "";
				}
			}
			if ( DataSource14tableAMSSGW != null )
			{
				DataSource14tableAMSSGW.AddQuery( "RokMin", tableAMSSGWLink14.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource14tableAMSSGW.AddQuery( "RokMax", tableAMSSGWLink14.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource14tableAMSSGW.AddQuery( "SyGoWyMin", tableAMSSGWLink14.PrepareSyGoWy( parent.tableAMNKaSTra.SyGoWy ) );
				DataSource14tableAMSSGW.AddQuery( "SyGoWyMax", tableAMSSGWLink14.PrepareSyGoWy( parent.tableAMNKaSTra.SyGoWy ) );
				DataSource14tableAMSSGW.ReinitSource();
			}
			if ( DataSource14tableAMSSGW != null )
			{
				if ( DataSource14tableAMSSGW.HasRow( 0 ) )
				{
					System.Data.DataRowView @__DataRow = DataSource14tableAMSSGW.ReadRow( 0 );
					tableAMSSGWLink14.ReadIdentity( @__DataRow );
					tableAMSSGWLink14.ReadRok( @__DataRow );
					tableAMSSGWLink14.ReadSyGoWy( @__DataRow );
					tableAMSSGWLink14.ReadNaGoWy( @__DataRow );
				}
				else
				{
					tableAMSSGWLink14.ResetIdentity();
					tableAMSSGWLink14.Rok = (long)0;
					tableAMSSGWLink14.SyGoWy = "";
					tableAMSSGWLink14.NaGoWy = "";
				}
			}
			if ( DataSource20tableAMSTyp != null )
			{
				DataSource20tableAMSTyp.AddQuery( "RokMin", tableAMSTypLink20.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource20tableAMSTyp.AddQuery( "RokMax", tableAMSTypLink20.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource20tableAMSTyp.AddQuery( "SyTypMin", tableAMSTypLink20.PrepareSyTyp( parent.tableAMNKaSTra.SyTyp ) );
				DataSource20tableAMSTyp.AddQuery( "SyTypMax", tableAMSTypLink20.PrepareSyTyp( parent.tableAMNKaSTra.SyTyp ) );
				DataSource20tableAMSTyp.ReinitSource();
			}
			if ( DataSource20tableAMSTyp != null )
			{
				if ( DataSource20tableAMSTyp.HasRow( 0 ) )
				{
					System.Data.DataRowView @__DataRow = DataSource20tableAMSTyp.ReadRow( 0 );
					tableAMSTypLink20.ReadIdentity( @__DataRow );
					tableAMSTypLink20.ReadRok( @__DataRow );
					tableAMSTypLink20.ReadSyTyp( @__DataRow );
					tableAMSTypLink20.ReadNaTyp( @__DataRow );
				}
				else
				{
					tableAMSTypLink20.ResetIdentity();
					tableAMSTypLink20.Rok = (long)0;
					tableAMSTypLink20.SyTyp = "";
					tableAMSTypLink20.NaTyp = "";
				}
			}
			if ( DataSource26tableAMSezon != null )
			{
				DataSource26tableAMSezon.AddQuery( "RokMin", tableAMSezonLink26.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource26tableAMSezon.AddQuery( "RokMax", tableAMSezonLink26.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				// Keys from the asset record: the same `KRST` and `NrInw` that identify it select
				// its season row for the given year.
				DataSource26tableAMSezon.AddQuery( "KRSTMin", tableAMSezonLink26.PrepareKRST( parent.tableAMNKaSTra.KRST ) );
				DataSource26tableAMSezon.AddQuery( "KRSTMax", tableAMSezonLink26.PrepareKRST( parent.tableAMNKaSTra.KRST ) );
				DataSource26tableAMSezon.AddQuery( "NrInwMin", tableAMSezonLink26.PrepareNrInw( parent.tableAMNKaSTra.NrInw ) );
				DataSource26tableAMSezon.AddQuery( "NrInwMax", tableAMSezonLink26.PrepareNrInw( parent.tableAMNKaSTra.NrInw ) );
				DataSource26tableAMSezon.ReinitSource();
			}
			if ( DataSource26tableAMSezon != null )
			{
				if ( DataSource26tableAMSezon.HasRow( 0 ) )
				{
					System.Data.DataRowView @__DataRow = DataSource26tableAMSezon.ReadRow( 0 );
					tableAMSezonLink26.ReadIdentity( @__DataRow );
					tableAMSezonLink26.ReadRok( @__DataRow );
					tableAMSezonLink26.ReadKRST( @__DataRow );
					tableAMSezonLink26.ReadNrInw( @__DataRow );
					tableAMSezonLink26.ReadM1( @__DataRow );
					tableAMSezonLink26.ReadM2( @__DataRow );
					tableAMSezonLink26.ReadM3( @__DataRow );
					tableAMSezonLink26.ReadM4( @__DataRow );
					tableAMSezonLink26.ReadM5( @__DataRow );
					tableAMSezonLink26.ReadM6( @__DataRow );
					tableAMSezonLink26.ReadM7( @__DataRow );
					tableAMSezonLink26.ReadM8( @__DataRow );
					tableAMSezonLink26.ReadM9( @__DataRow );
					tableAMSezonLink26.ReadM10( @__DataRow );
					tableAMSezonLink26.ReadM11( @__DataRow );
					tableAMSezonLink26.ReadM12( @__DataRow );
				}
				else
				{
					// No season row clears all twelve month flags. When `Sezon` is true,
					// `RowInitialize` then produces an all-"N" mask.
					tableAMSezonLink26.ResetIdentity();
					tableAMSezonLink26.Rok = (long)0;
					tableAMSezonLink26.KRST = (long)0;
					tableAMSezonLink26.NrInw = "";
					tableAMSezonLink26.M1 = false;
					tableAMSezonLink26.M2 = false;
					tableAMSezonLink26.M3 = false;
					tableAMSezonLink26.M4 = false;
					tableAMSezonLink26.M5 = false;
					tableAMSezonLink26.M6 = false;
					tableAMSezonLink26.M7 = false;
					tableAMSezonLink26.M8 = false;
					tableAMSezonLink26.M9 = false;
					tableAMSezonLink26.M10 = false;
					tableAMSezonLink26.M11 = false;
					tableAMSezonLink26.M12 = false;
				}
			}
			if ( DataSource44tableAMRodzWNP != null )
			{
				DataSource44tableAMRodzWNP.AddQuery( "RokMin", tableAMRodzWNPLink44.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource44tableAMRodzWNP.AddQuery( "RokMax", tableAMRodzWNPLink44.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource44tableAMRodzWNP.AddQuery( "SyRodzWNPMin", tableAMRodzWNPLink44.PrepareSyRodzWNP( parent.tableAMNKaSTra.SyRodzWNP ) );
				DataSource44tableAMRodzWNP.AddQuery( "SyRodzWNPMax", tableAMRodzWNPLink44.PrepareSyRodzWNP( parent.tableAMNKaSTra.SyRodzWNP ) );
				DataSource44tableAMRodzWNP.ReinitSource();
			}
			if ( DataSource44tableAMRodzWNP != null )
			{
				if ( DataSource44tableAMRodzWNP.HasRow( 0 ) )
				{
					System.Data.DataRowView @__DataRow = DataSource44tableAMRodzWNP.ReadRow( 0 );
					tableAMRodzWNPLink44.ReadIdentity( @__DataRow );
					tableAMRodzWNPLink44.ReadRok( @__DataRow );
					tableAMRodzWNPLink44.ReadSyRodzWNP( @__DataRow );
					tableAMRodzWNPLink44.ReadNaRodzWNP( @__DataRow );
				}
				else
				{
					tableAMRodzWNPLink44.ResetIdentity();
					tableAMRodzWNPLink44.Rok = (long)0;
					tableAMRodzWNPLink44.SyRodzWNP = "";
					tableAMRodzWNPLink44.NaRodzWNP = "";
				}
			}
			if ( DataSource50tableAMSGrpWNP != null )
			{
				DataSource50tableAMSGrpWNP.AddQuery( "RokMin", tableAMSGrpWNPLink50.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource50tableAMSGrpWNP.AddQuery( "RokMax", tableAMSGrpWNPLink50.PrepareRok( parent.parent.parent.v0_rok.Rok ) );
				DataSource50tableAMSGrpWNP.AddQuery( "SyGrWNPMin", tableAMSGrpWNPLink50.PrepareSyGrWNP( parent.tableAMNKaSTra.SyGrWNP ) );
				DataSource50tableAMSGrpWNP.AddQuery( "SyGrWNPMax", tableAMSGrpWNPLink50.PrepareSyGrWNP( parent.tableAMNKaSTra.SyGrWNP ) );
				DataSource50tableAMSGrpWNP.ReinitSource();
			}
			if ( DataSource50tableAMSGrpWNP != null )
			{
				if ( DataSource50tableAMSGrpWNP.HasRow( 0 ) )
				{
					System.Data.DataRowView @__DataRow = DataSource50tableAMSGrpWNP.ReadRow( 0 );
					tableAMSGrpWNPLink50.ReadIdentity( @__DataRow );
					tableAMSGrpWNPLink50.ReadRok( @__DataRow );
					tableAMSGrpWNPLink50.ReadSyGrWNP( @__DataRow );
					tableAMSGrpWNPLink50.ReadNaGrWNP( @__DataRow );
				}
				else
				{
					tableAMSGrpWNPLink50.ResetIdentity();
					tableAMSGrpWNPLink50.Rok = (long)0;
					tableAMSGrpWNPLink50.SyGrWNP = "";
					tableAMSGrpWNPLink50.NaGrWNP = "";
				}
			}

			// Unconditional, so `RowLoadData`'s failure path is reached only if this changes.
			return true;
		}
		
		
		/// <summary>
		/// Handles no keys and always reports them as not consumed, whatever `sendKeyBack` is.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			return false;
		}
	}
}
