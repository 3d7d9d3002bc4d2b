/*
 * Saves a fixed five-column layout as five records in a column-definition table. There is one
 * record per column number, 1 to 5, and each is keyed by parent.parent.P_Baza.SySlownik and
 * parent.parent.P_Ident.Operator. Run pushes an ExecutionControl onto FormStack.Stack and calls
 * InitDatabase, which binds each TableDefPrzegl link to a filtered, ordered data source. It then
 * loops on RowLoadData, whose DataInitialize reads each stored record or fills in its key fields
 * when none matches. RowInitialize then overwrites the non-key fields with constants, and each
 * link is written once for every mode flag that is set.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Kartoteka_PRZEG
{
    /// <summary>
    /// Each link field pairs with the DataSource field carrying the same number. Those numbers (0,
    /// 11, 22, 33, 44) are not column numbers; the columns run 1 to 5 in that same order.
    /// </summary>
    public class Definicja
    {
        #region variable declarations
		/// <summary>
		/// Created anew in Run. RowLoadData and the row loop read its CurrentDataRow and mode
		/// flags, so both need Run to have set it first.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Set only by the one-argument constructor. DataInitialize dereferences parent.parent
		/// without a null check, so an instance built with the parameterless constructor fails
		/// there.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)] public Generuj_kolumny parent;
		#endregion
		#region database declarations
		/// <summary>
		/// Each engine stays null until InitDatabase assigns it from GetSource. While one is null,
		/// DataInitialize skips both the query and the default fill for its link.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableDefPrzegl;
		private KMPRuntime.Database.DataEngine DataSource11tableDefPrzegl;
		private KMPRuntime.Database.DataEngine DataSource22tableDefPrzegl;
		private KMPRuntime.Database.DataEngine DataSource33tableDefPrzegl;
		private KMPRuntime.Database.DataEngine DataSource44tableDefPrzegl;
		/// <summary>
		/// Each link holds the in-memory values of one record. The links are created with the
		/// instance and reused for every load and write.
		/// </summary>
		public RalsaDex.TableDefPrzegl tableDefPrzeglLink0 = new RalsaDex.TableDefPrzegl();
		public RalsaDex.TableDefPrzegl tableDefPrzeglLink11 = new RalsaDex.TableDefPrzegl();
		public RalsaDex.TableDefPrzegl tableDefPrzeglLink22 = new RalsaDex.TableDefPrzegl();
		public RalsaDex.TableDefPrzegl tableDefPrzeglLink33 = new RalsaDex.TableDefPrzegl();
		public RalsaDex.TableDefPrzegl tableDefPrzeglLink44 = new RalsaDex.TableDefPrzegl();
		#endregion
	
		#region constructors
        /// <summary>
        /// Leaves parent null; see the note on the parent field before running an instance built
        /// this way.
        /// </summary>
        public Definicja()
        {
			RegisterFields();
        }
		
		public Definicja(Generuj_kolumny parentControl)
        {
			parent = parentControl;
			RegisterFields();
        }
		
		/// <summary>
		/// Registers all eight fields of each link in the same order as the SetFields list in
		/// InitDatabase. Both constructors call it, so reflect is set after construction either
		/// way.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDefPrzeglLink0.RegisterBAZA(reflect);
			tableDefPrzeglLink0.RegisterSymbol(reflect);
			tableDefPrzeglLink0.RegisterNrKolumny(reflect);
			tableDefPrzeglLink0.RegisterPoleZBazy(reflect);
			tableDefPrzeglLink0.RegisterPicturea(reflect);
			tableDefPrzeglLink0.RegisterOpisKolumny(reflect);
			tableDefPrzeglLink0.RegisterSzerKolumny(reflect);
			tableDefPrzeglLink0.RegisterPodsumowywac(reflect);
			tableDefPrzeglLink11.RegisterBAZA(reflect);
			tableDefPrzeglLink11.RegisterSymbol(reflect);
			tableDefPrzeglLink11.RegisterNrKolumny(reflect);
			tableDefPrzeglLink11.RegisterPoleZBazy(reflect);
			tableDefPrzeglLink11.RegisterPicturea(reflect);
			tableDefPrzeglLink11.RegisterOpisKolumny(reflect);
			tableDefPrzeglLink11.RegisterSzerKolumny(reflect);
			tableDefPrzeglLink11.RegisterPodsumowywac(reflect);
			tableDefPrzeglLink22.RegisterBAZA(reflect);
			tableDefPrzeglLink22.RegisterSymbol(reflect);
			tableDefPrzeglLink22.RegisterNrKolumny(reflect);
			tableDefPrzeglLink22.RegisterPoleZBazy(reflect);
			tableDefPrzeglLink22.RegisterPicturea(reflect);
			tableDefPrzeglLink22.RegisterOpisKolumny(reflect);
			tableDefPrzeglLink22.RegisterSzerKolumny(reflect);
			tableDefPrzeglLink22.RegisterPodsumowywac(reflect);
			tableDefPrzeglLink33.RegisterBAZA(reflect);
			tableDefPrzeglLink33.RegisterSymbol(reflect);
			tableDefPrzeglLink33.RegisterNrKolumny(reflect);
			tableDefPrzeglLink33.RegisterPoleZBazy(reflect);
			tableDefPrzeglLink33.RegisterPicturea(reflect);
			tableDefPrzeglLink33.RegisterOpisKolumny(reflect);
			tableDefPrzeglLink33.RegisterSzerKolumny(reflect);
			tableDefPrzeglLink33.RegisterPodsumowywac(reflect);
			tableDefPrzeglLink44.RegisterBAZA(reflect);
			tableDefPrzeglLink44.RegisterSymbol(reflect);
			tableDefPrzeglLink44.RegisterNrKolumny(reflect);
			tableDefPrzeglLink44.RegisterPoleZBazy(reflect);
			tableDefPrzeglLink44.RegisterPicturea(reflect);
			tableDefPrzeglLink44.RegisterOpisKolumny(reflect);
			tableDefPrzeglLink44.RegisterSzerKolumny(reflect);
			tableDefPrzeglLink44.RegisterPodsumowywac(reflect);
			
		}
		#endregion

		/// <summary>
		/// Clears the dirty state of all five links. RowLoadData calls it right after
		/// DataInitialize, so values just read or defaulted start out unchanged.
		/// </summary>
		private void ResetDirty()
        {
			tableDefPrzeglLink0.ResetDirty();
			tableDefPrzeglLink11.ResetDirty();
			tableDefPrzeglLink22.ResetDirty();
			tableDefPrzeglLink33.ResetDirty();
			tableDefPrzeglLink44.ResetDirty();
        }
		
		/// <summary>
		/// Same as calling the one-argument constructor; each call returns a new instance with its
		/// own links and FieldStack.
		/// </summary>
		public static Definicja Provide(Generuj_kolumny parentControl)
		{
            return new Definicja(parentControl);
		}
		
		
     	/// <summary>
     	/// Overwrites the five non-key fields of each link with constants and leaves BAZA, Symbol
     	/// and NrKolumny as loaded. Columns 1 to 5 map to PoleZBazy 1, 2, 3, 9 and 14, with widths
     	/// 40, 4, 3, 15 and 15. Only columns 4 and 5 get Podsumowywac = true.
     	/// </summary>
     	private void RowInitialize()
		{
			// Any value read from a stored row is replaced here, because this runs after
			// DataInitialize in the row loop.
			tableDefPrzeglLink0.PoleZBazy.Nr_kolejny = 1;
			tableDefPrzeglLink0.Picturea.Tresc = "";
			tableDefPrzeglLink0.OpisKolumny.NazwaTresc_operacji = "Nazwa ST/WNP";
			tableDefPrzeglLink0.SzerKolumny.Nr_kolejny = 40;
			tableDefPrzeglLink0.Podsumowywac.Tak_Nie_P = false;
			tableDefPrzeglLink11.PoleZBazy.Nr_kolejny = 2;
			tableDefPrzeglLink11.Picturea.Tresc = "#4";
			tableDefPrzeglLink11.OpisKolumny.NazwaTresc_operacji = "Rok";
			tableDefPrzeglLink11.SzerKolumny.Nr_kolejny = 4;
			tableDefPrzeglLink11.Podsumowywac.Tak_Nie_P = false;
			tableDefPrzeglLink22.PoleZBazy.Nr_kolejny = 3;
			tableDefPrzeglLink22.Picturea.Tresc = "#2";
			tableDefPrzeglLink22.OpisKolumny.NazwaTresc_operacji = "M-c";
			tableDefPrzeglLink22.SzerKolumny.Nr_kolejny = 3;
			tableDefPrzeglLink22.Podsumowywac.Tak_Nie_P = false;
			tableDefPrzeglLink33.PoleZBazy.Nr_kolejny = 9;
			tableDefPrzeglLink33.Picturea.Tresc = "N#9.2C";
			tableDefPrzeglLink33.OpisKolumny.NazwaTresc_operacji = "WP Brutto";
			tableDefPrzeglLink33.SzerKolumny.Nr_kolejny = 15;
			tableDefPrzeglLink33.Podsumowywac.Tak_Nie_P = true;
			tableDefPrzeglLink44.PoleZBazy.Nr_kolejny = 14;
			tableDefPrzeglLink44.Picturea.Tresc = "N#9.2C";
			tableDefPrzeglLink44.OpisKolumny.NazwaTresc_operacji = "Umorz.Narast";
			tableDefPrzeglLink44.SzerKolumny.Nr_kolejny = 15;
			tableDefPrzeglLink44.Podsumowywac.Tak_Nie_P = true;
        }

        /// <summary>
        /// Must run before the first DataInitialize, since the engines it stores are null until
        /// then. Every link gets the same eight-column list, the same three-key filter and an order
        /// from GetKey(1, true).
        /// </summary>
        private void InitDatabase()
        {
			tableDefPrzeglLink0.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
			tableDefPrzeglLink0.CreateTable();
// The filter names only the Min parameters. DataInitialize binds Min and Max to the same value, so
// each query matches one exact BAZA, Symbol and NrKolumny triple.
tableDefPrzeglLink0.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink0.SetOrder(tableDefPrzeglLink0.GetKey(1, true));
			// Kept so DataInitialize can bind parameters and requery this link on each load.
			DataSource0tableDefPrzegl = tableDefPrzeglLink0.GetSource();

			tableDefPrzeglLink11.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
			tableDefPrzeglLink11.CreateTable();
tableDefPrzeglLink11.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink11.SetOrder(tableDefPrzeglLink11.GetKey(1, true));
			DataSource11tableDefPrzegl = tableDefPrzeglLink11.GetSource();

			tableDefPrzeglLink22.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
			tableDefPrzeglLink22.CreateTable();
tableDefPrzeglLink22.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink22.SetOrder(tableDefPrzeglLink22.GetKey(1, true));
			DataSource22tableDefPrzegl = tableDefPrzeglLink22.GetSource();

			tableDefPrzeglLink33.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
			tableDefPrzeglLink33.CreateTable();
tableDefPrzeglLink33.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink33.SetOrder(tableDefPrzeglLink33.GetKey(1, true));
			DataSource33tableDefPrzegl = tableDefPrzeglLink33.GetSource();

			tableDefPrzeglLink44.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
			tableDefPrzeglLink44.CreateTable();
tableDefPrzeglLink44.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink44.SetOrder(tableDefPrzeglLink44.GetKey(1, true));
			DataSource44tableDefPrzegl = tableDefPrzeglLink44.GetSource();
			
        }
     
        #region control
        /// <summary>
        /// Runs the full cycle: stack push, database setup, the load, initialize and write loop,
        /// Terminate, then stack removal.
        /// </summary>
        public virtual void Run()
        {
            // A fresh control on every run, so CurrentDataRow and the mode flags start as
            // ExecutionControl's constructor sets them, not as a previous run left them.
            executionControl = new ExecutionControl('M', true, true, true, true);
			// The matching Remove is reached only when the loop and Terminate return normally. An
			// exception in between leaves this control on FormStack.Stack.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData returns false once CurrentDataRow is not -1. If it starts at -1, row 0
			// loads and sets CurrentDataRow to 0. The call for row 1 then returns false, so the
			// body runs once.
			for (int __row = 0; RowLoadData(__row); __row++) 
			{
				// Called after the load, so the constants replace whatever was stored before any
				// Write.
				RowInitialize();
			
				// The four mode checks are independent. With two flags set, each link's Write is
				// called twice for the same values.
				if (executionControl.IsCreateMode) 
				{
					tableDefPrzeglLink0.Write();
					tableDefPrzeglLink11.Write();
					tableDefPrzeglLink22.Write();
					tableDefPrzeglLink33.Write();
					tableDefPrzeglLink44.Write();
				}
				
				if (executionControl.IsUpdateMode) 
				{
					tableDefPrzeglLink0.Write();
					tableDefPrzeglLink11.Write();
					tableDefPrzeglLink22.Write();
					tableDefPrzeglLink33.Write();
					tableDefPrzeglLink44.Write();
				}
				
				if (executionControl.IsSelectMode) 
				{
					tableDefPrzeglLink0.Write();
					tableDefPrzeglLink11.Write();
					tableDefPrzeglLink22.Write();
					tableDefPrzeglLink33.Write();
					tableDefPrzeglLink44.Write();
				}
				
				if (executionControl.IsDeleteMode) 
				{
					tableDefPrzeglLink0.Write();
					tableDefPrzeglLink11.Write();
					tableDefPrzeglLink22.Write();
					tableDefPrzeglLink33.Write();
					tableDefPrzeglLink44.Write();
				}
				
               // Called once per pass, after all writes for that pass.
               executionControl.ApplicationEvents();
			}
            // Runs while the control is still on FormStack.Stack.
            Terminate();
			FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Empty hook; a subclass can override it to act at the end of Run.
        /// </summary>
        public virtual void Terminate()
        {
        }

        /// <summary>
        /// Empty hook; nothing in this class calls it.
        /// </summary>
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Keys are disabled while loading and re-enabled on every return path. RowNumber is only
        /// stored in CurrentDataRow and passed to DataInitialize, which does not use it, so every
        /// load reads the same five records.
        /// </summary>
        public virtual bool RowLoadData (int RowNumber)
        {
            executionControl.DisableKeys = true;
			// Any value other than -1 means a row was already loaded in this control. It ends the
			// loop without reading again.
			if (executionControl.CurrentDataRow != -1)
			{
				if (true)
                {
                    executionControl.DisableKeys = false;
                    return false;
				}
            }
		
			// DataInitialize returns true on every path, so the true branch below is the one
			// taken.
			bool __exit = DataInitialize(RowNumber);
			// Stored before returning, so the next call sees a loaded row and returns false.
			executionControl.CurrentDataRow = RowNumber;
			
			if (__exit)
            {   
				ResetDirty();
                executionControl.DisableKeys = false;
				return true;
            }
        
			ResetDirty();
            executionControl.DisableKeys = false;
			return false;
        }
        #endregion
		#region dataInit

        /// <summary>
        /// Repeats one pattern for each link with column number k = 1 to 5. It binds the query to
        /// the parent's base and operator values and to k, requeries, then reads row 0 if the query
        /// found one. Otherwise it puts the key values into the link and blanks the rest. Returns
        /// true on every path.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
			// Cleared up front, so a link whose engine is null keeps no identity from an earlier
			// load.
			tableDefPrzeglLink0.ResetIdentity();
			tableDefPrzeglLink11.ResetIdentity();
			tableDefPrzeglLink22.ResetIdentity();
			tableDefPrzeglLink33.ResetIdentity();
			tableDefPrzeglLink44.ResetIdentity();
			if (DataSource0tableDefPrzegl != null)
			{
				// Min and Max get the same prepared value, making each range an exact match. The
				// 1M below gives NrKolumny 1 for this first link.
				DataSource0tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink0.PrepareBAZA(parent.parent.P_Baza.SySlownik));
				DataSource0tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink0.PrepareBAZA(parent.parent.P_Baza.SySlownik));
				DataSource0tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink0.PrepareSymbol(parent.parent.P_Ident.Operator));
				DataSource0tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink0.PrepareSymbol(parent.parent.P_Ident.Operator));
				DataSource0tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink0.PrepareNrKolumny(1M));
				DataSource0tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink0.PrepareNrKolumny(1M));
				// Requeries after the parameters are bound, so HasRow and ReadRow below see the
				// new result.
				DataSource0tableDefPrzegl.ReinitSource();
			}
			
			if (DataSource0tableDefPrzegl != null)
			{
				// Only the first matching row is read; further rows with the same key are ignored.
				if (DataSource0tableDefPrzegl.HasRow(0))
				{
					System.Data.DataRowView dr = DataSource0tableDefPrzegl.ReadRow(0);
					// The identity and all eight fields come from the stored row.
					tableDefPrzeglLink0.ReadIdentity(dr);
					tableDefPrzeglLink0.ReadBAZA(dr);
					tableDefPrzeglLink0.ReadSymbol(dr);
					tableDefPrzeglLink0.ReadNrKolumny(dr);
					tableDefPrzeglLink0.ReadPoleZBazy(dr);
					tableDefPrzeglLink0.ReadPicturea(dr);
					tableDefPrzeglLink0.ReadOpisKolumny(dr);
					tableDefPrzeglLink0.ReadSzerKolumny(dr);
					tableDefPrzeglLink0.ReadPodsumowywac(dr);
				}
				else
				{
			// No stored record: the identity is cleared and the key fields take the same values
			// the query used, so the link holds the key it was searched for. The other fields are
			// zero, empty or false until RowInitialize replaces them.
			tableDefPrzeglLink0.ResetIdentity();
					tableDefPrzeglLink0.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
					tableDefPrzeglLink0.Symbol.Operator = parent.parent.P_Ident.Operator;
					tableDefPrzeglLink0.NrKolumny.Nr_kolejny = 1;
					tableDefPrzeglLink0.PoleZBazy.Nr_kolejny = 0;
					tableDefPrzeglLink0.Picturea.Tresc = "";
					tableDefPrzeglLink0.OpisKolumny.NazwaTresc_operacji = "";
					tableDefPrzeglLink0.SzerKolumny.Nr_kolejny = 0;
					tableDefPrzeglLink0.Podsumowywac.Tak_Nie_P = false;
				
				}
			
			}
			if (DataSource11tableDefPrzegl != null)
			{
				DataSource11tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink11.PrepareBAZA(parent.parent.P_Baza.SySlownik));
				DataSource11tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink11.PrepareBAZA(parent.parent.P_Baza.SySlownik));
				DataSource11tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink11.PrepareSymbol(parent.parent.P_Ident.Operator));
				DataSource11tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink11.PrepareSymbol(parent.parent.P_Ident.Operator));
				// Same pattern as the first link, with column number 2.
				DataSource11tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink11.PrepareNrKolumny(2M));
				DataSource11tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink11.PrepareNrKolumny(2M));
				DataSource11tableDefPrzegl.ReinitSource();
			}
			
			if (DataSource11tableDefPrzegl != null)
			{
				if (DataSource11tableDefPrzegl.HasRow(0))
				{
					System.Data.DataRowView dr = DataSource11tableDefPrzegl.ReadRow(0);
					tableDefPrzeglLink11.ReadIdentity(dr);
					tableDefPrzeglLink11.ReadBAZA(dr);
					tableDefPrzeglLink11.ReadSymbol(dr);
					tableDefPrzeglLink11.ReadNrKolumny(dr);
					tableDefPrzeglLink11.ReadPoleZBazy(dr);
					tableDefPrzeglLink11.ReadPicturea(dr);
					tableDefPrzeglLink11.ReadOpisKolumny(dr);
					tableDefPrzeglLink11.ReadSzerKolumny(dr);
					tableDefPrzeglLink11.ReadPodsumowywac(dr);
				}
				else
				{
			tableDefPrzeglLink11.ResetIdentity();
					tableDefPrzeglLink11.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
					tableDefPrzeglLink11.Symbol.Operator = parent.parent.P_Ident.Operator;
					tableDefPrzeglLink11.NrKolumny.Nr_kolejny = 2;
					tableDefPrzeglLink11.PoleZBazy.Nr_kolejny = 0;
					tableDefPrzeglLink11.Picturea.Tresc = "";
					tableDefPrzeglLink11.OpisKolumny.NazwaTresc_operacji = "";
					tableDefPrzeglLink11.SzerKolumny.Nr_kolejny = 0;
					tableDefPrzeglLink11.Podsumowywac.Tak_Nie_P = false;
				
				}
			
			}
			if (DataSource22tableDefPrzegl != null)
			{
				DataSource22tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink22.PrepareBAZA(parent.parent.P_Baza.SySlownik));
				DataSource22tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink22.PrepareBAZA(parent.parent.P_Baza.SySlownik));
				DataSource22tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink22.PrepareSymbol(parent.parent.P_Ident.Operator));
				DataSource22tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink22.PrepareSymbol(parent.parent.P_Ident.Operator));
				// Same pattern, with column number 3.
				DataSource22tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink22.PrepareNrKolumny(3M));
				DataSource22tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink22.PrepareNrKolumny(3M));
				DataSource22tableDefPrzegl.ReinitSource();
			}
			
			if (DataSource22tableDefPrzegl != null)
			{
				if (DataSource22tableDefPrzegl.HasRow(0))
				{
					System.Data.DataRowView dr = DataSource22tableDefPrzegl.ReadRow(0);
					tableDefPrzeglLink22.ReadIdentity(dr);
					tableDefPrzeglLink22.ReadBAZA(dr);
					tableDefPrzeglLink22.ReadSymbol(dr);
					tableDefPrzeglLink22.ReadNrKolumny(dr);
					tableDefPrzeglLink22.ReadPoleZBazy(dr);
					tableDefPrzeglLink22.ReadPicturea(dr);
					tableDefPrzeglLink22.ReadOpisKolumny(dr);
					tableDefPrzeglLink22.ReadSzerKolumny(dr);
					tableDefPrzeglLink22.ReadPodsumowywac(dr);
				}
				else
				{
			tableDefPrzeglLink22.ResetIdentity();
					tableDefPrzeglLink22.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
					tableDefPrzeglLink22.Symbol.Operator = parent.parent.P_Ident.Operator;
					tableDefPrzeglLink22.NrKolumny.Nr_kolejny = 3;
					tableDefPrzeglLink22.PoleZBazy.Nr_kolejny = 0;
					tableDefPrzeglLink22.Picturea.Tresc = "";
					tableDefPrzeglLink22.OpisKolumny.NazwaTresc_operacji = "";
					tableDefPrzeglLink22.SzerKolumny.Nr_kolejny = 0;
					tableDefPrzeglLink22.Podsumowywac.Tak_Nie_P = false;
				
				}
			
			}
			if (DataSource33tableDefPrzegl != null)
			{
				DataSource33tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink33.PrepareBAZA(parent.parent.P_Baza.SySlownik));
				DataSource33tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink33.PrepareBAZA(parent.parent.P_Baza.SySlownik));
				DataSource33tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink33.PrepareSymbol(parent.parent.P_Ident.Operator));
				DataSource33tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink33.PrepareSymbol(parent.parent.P_Ident.Operator));
				// Same pattern, with column number 4.
				DataSource33tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink33.PrepareNrKolumny(4M));
				DataSource33tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink33.PrepareNrKolumny(4M));
				DataSource33tableDefPrzegl.ReinitSource();
			}
			
			if (DataSource33tableDefPrzegl != null)
			{
				if (DataSource33tableDefPrzegl.HasRow(0))
				{
					System.Data.DataRowView dr = DataSource33tableDefPrzegl.ReadRow(0);
					tableDefPrzeglLink33.ReadIdentity(dr);
					tableDefPrzeglLink33.ReadBAZA(dr);
					tableDefPrzeglLink33.ReadSymbol(dr);
					tableDefPrzeglLink33.ReadNrKolumny(dr);
					tableDefPrzeglLink33.ReadPoleZBazy(dr);
					tableDefPrzeglLink33.ReadPicturea(dr);
					tableDefPrzeglLink33.ReadOpisKolumny(dr);
					tableDefPrzeglLink33.ReadSzerKolumny(dr);
					tableDefPrzeglLink33.ReadPodsumowywac(dr);
				}
				else
				{
			tableDefPrzeglLink33.ResetIdentity();
					tableDefPrzeglLink33.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
					tableDefPrzeglLink33.Symbol.Operator = parent.parent.P_Ident.Operator;
					tableDefPrzeglLink33.NrKolumny.Nr_kolejny = 4;
					tableDefPrzeglLink33.PoleZBazy.Nr_kolejny = 0;
					tableDefPrzeglLink33.Picturea.Tresc = "";
					tableDefPrzeglLink33.OpisKolumny.NazwaTresc_operacji = "";
					tableDefPrzeglLink33.SzerKolumny.Nr_kolejny = 0;
					tableDefPrzeglLink33.Podsumowywac.Tak_Nie_P = false;
				
				}
			
			}
			if (DataSource44tableDefPrzegl != null)
			{
				DataSource44tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink44.PrepareBAZA(parent.parent.P_Baza.SySlownik));
				DataSource44tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink44.PrepareBAZA(parent.parent.P_Baza.SySlownik));
				DataSource44tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink44.PrepareSymbol(parent.parent.P_Ident.Operator));
				DataSource44tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink44.PrepareSymbol(parent.parent.P_Ident.Operator));
				// Same pattern, with column number 5, the last link.
				DataSource44tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink44.PrepareNrKolumny(5M));
				DataSource44tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink44.PrepareNrKolumny(5M));
				DataSource44tableDefPrzegl.ReinitSource();
			}
			
			if (DataSource44tableDefPrzegl != null)
			{
				if (DataSource44tableDefPrzegl.HasRow(0))
				{
					System.Data.DataRowView dr = DataSource44tableDefPrzegl.ReadRow(0);
					tableDefPrzeglLink44.ReadIdentity(dr);
					tableDefPrzeglLink44.ReadBAZA(dr);
					tableDefPrzeglLink44.ReadSymbol(dr);
					tableDefPrzeglLink44.ReadNrKolumny(dr);
					tableDefPrzeglLink44.ReadPoleZBazy(dr);
					tableDefPrzeglLink44.ReadPicturea(dr);
					tableDefPrzeglLink44.ReadOpisKolumny(dr);
					tableDefPrzeglLink44.ReadSzerKolumny(dr);
					tableDefPrzeglLink44.ReadPodsumowywac(dr);
				}
				else
				{
			tableDefPrzeglLink44.ResetIdentity();
					tableDefPrzeglLink44.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
					tableDefPrzeglLink44.Symbol.Operator = parent.parent.P_Ident.Operator;
					tableDefPrzeglLink44.NrKolumny.Nr_kolejny = 5;
					tableDefPrzeglLink44.PoleZBazy.Nr_kolejny = 0;
					tableDefPrzeglLink44.Picturea.Tresc = "";
					tableDefPrzeglLink44.OpisKolumny.NazwaTresc_operacji = "";
					tableDefPrzeglLink44.SzerKolumny.Nr_kolejny = 0;
					tableDefPrzeglLink44.Podsumowywac.Tak_Nie_P = false;
				
				}
			
			}
			

            // Reached on every path, including when all five engines are null and nothing was
            // queried.
            return true;
        }
		#endregion

		#region keyboard
		/// <summary>
		/// Returns false for every call and ignores sendKeyBack; a subclass can override it.
		/// </summary>
		public virtual bool ProcessKeys (bool sendKeyBack)
        {
           	return false;
        }
		#endregion
    }
}
