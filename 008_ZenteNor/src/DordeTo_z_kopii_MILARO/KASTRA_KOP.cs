/*
 * Reads the first row that matches four key values taken from the parent program, and keeps a
 * single flag, v_jest_kop, that says whether such a row was found. Run puts an ExecutionControl on
 * FormStack.Stack and builds the query in InitDatabase. It then loops on RowLoadData, which fills
 * the row columns through DataInitialize and sets the flag before RowInitialize acts on it. When
 * the flag is true, the two task objects are created and run in turn, each given this instance;
 * when it is false, the parent's v_ok_kastra is set to true. Terminate, CloseForm and ProcessKeys
 * pass on to whichever tasks were created.
 */
namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	#region REFERENCE DIRECTIVES
	using RalsaDex;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using System;
	using System.Data;
	using System.Windows;
	using System.Windows.Forms;
	#endregion
	
	/// <summary>
	/// One instance handles one Run. The tasks created during it receive this instance, so they can
	/// read and change v_jest_kop and the public row fields held here.
	/// </summary>
	public class KASTRA_KOP
	{
		#region DECLARATIONS
		/// <summary>
		/// Format code passed to both Language.Str and Language.ValBool, so the text form of
		/// v_jest_kop is written and parsed with the same format.
		/// </summary>
		private const String format_v_jest_kop = "X";
		
		/// <summary>
		/// Created anew on each Run and kept on FormStack.Stack for the length of the loop.
		/// RowLoadData reads and writes its CurrentDataRow to decide when the loop ends.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields. It holds named accessors for v_jest_kop and for
		/// each table column.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Backing store for v_jest_kop. Writing it directly skips the dirty flag and the update
		/// event.
		/// </summary>
		public Boolean field_v_jest_kop;
		/// <summary>
		/// Set only when the v_jest_kop setter sees a changed value. ResetDirty clears it after
		/// each row load, so it marks only changes made after loading.
		/// </summary>
		public Boolean isDirty_v_jest_kop;
		
		[ParentProgram(false, true)] public DordeTo_z_kopii_MILARO parent;
		
		/// <summary>
		/// Holds the row columns. Every column is registered, read and defaulted through this
		/// object, and Run calls Update on it.
		/// </summary>
		public TableKastra_KOP tableKastra_KOPLink1 = new TableKastra_KOP();
		
		/// <summary>
		/// Query source taken in InitDatabase and null until then. While it is null, DataInitialize
		/// neither queries nor changes any column; it only calls ResetIdentity.
		/// </summary>
		DataEngine DataSource1tableKastra_KOP;
		
		// Tasks
		public KASTRA_kasuj TaskKASTRA_kasuj;
		/// <summary>
		/// Both task fields stay null unless RowInitialize ran with v_jest_kop true. That is why
		/// Terminate, CloseForm and ProcessKeys check them for null first.
		/// </summary>
		public KASTRA_Pisz TaskKASTRA_Pisz;
		#endregion
		
		#region CONSTRUCTORS
		/// <summary>
		/// Leaves parent null. DataInitialize and RowInitialize can both dereference parent, so it
		/// must be assigned before Run.
		/// </summary>
		public KASTRA_KOP()
		{
			RegisterFields();
		}
		
		/// <summary>
		/// Sets parent before RegisterFields, although RegisterFields does not use it. This is the
		/// constructor that Provide calls.
		/// </summary>
		public KASTRA_KOP(DordeTo_z_kopii_MILARO parentControl)
		{
			parent = parentControl;
			
			RegisterFields();
		}
		#endregion
		
		#region EXPOSE
		
		#region v_jest_kop
		/// <summary>
		/// Virtual, so a subclass can return a different format code; the string property and the
		/// FieldStack still use the constant directly.
		/// </summary>
		public virtual String Formatv_jest_kop
		{
			get { return format_v_jest_kop; }
		}
		
		public virtual Boolean v_jest_kop
		{
			get
			{
				return field_v_jest_kop;
			}
			set
			{
				// Only a real change marks the field dirty and raises eventUpdate_v_jest_kop;
				// assigning the current value again does nothing. Example: going from false to
				// true sets isDirty_v_jest_kop and fires the event once, and a second assignment
				// of true is ignored.
				if (field_v_jest_kop != value)
				{
					field_v_jest_kop = value;
					isDirty_v_jest_kop = true;
					// The sender is this instance and the event arguments are null.
					if (eventUpdate_v_jest_kop != null) { eventUpdate_v_jest_kop(this, null); }
				}
			}
		}
		
		/// <summary>
		/// Text form of v_jest_kop, using format_v_jest_kop in both directions. The setter goes
		/// through the v_jest_kop property, so a parsed value that differs is marked dirty and
		/// raises the event.
		/// </summary>
		public virtual String v_jest_kop_String
		{
			get
			{
				return Language.Str(v_jest_kop, format_v_jest_kop);
			}
			
			set
			{
				v_jest_kop = Language.ValBool(value, format_v_jest_kop, null, false);
			}
		}
		
		/// <summary>
		/// Raised from the v_jest_kop setter after the new value is stored, so handlers already see
		/// the new value.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_kop;
		#endregion
		
		#endregion
		
		#region METHODS
		
		#region RegisterFields
		/// <summary>
		/// Builds reflect and registers v_jest_kop and every table column with it. Both
		/// constructors run it, so reflect is set once construction finishes.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Four accessors are registered for the flag. They are a getter, a setter through the
			// property (dirty flag and event), a raw setter that writes only the backing field,
			// and a reader for the dirty flag.
			reflect.Register("v-jest kop", null,  typeof(Boolean),
			delegate() { return v_jest_kop; },
			delegate(Object val) { v_jest_kop = (Boolean)val; },
			delegate(Object val) { field_v_jest_kop = (Boolean)val; },
			delegate() { return isDirty_v_jest_kop; } );
			
			// The same column sequence appears in four places: these registrations, the SetFields
			// list in InitDatabase, the Read calls and the default assignments in DataInitialize.
			// A new column needs an entry in each place.
			tableKastra_KOPLink1.RegisterRok(reflect);
			tableKastra_KOPLink1.RegisterMiesiac(reflect);
			tableKastra_KOPLink1.RegisterKRST(reflect);
			tableKastra_KOPLink1.RegisterNrInw(reflect);
			tableKastra_KOPLink1.RegisterDSP(reflect);
			tableKastra_KOPLink1.RegisterSyRodzWNP(reflect);
			tableKastra_KOPLink1.RegisterNazwa(reflect);
			tableKastra_KOPLink1.RegisterSyZak(reflect);
			tableKastra_KOPLink1.RegisterSyStan(reflect);
			tableKastra_KOPLink1.RegisterSyMod(reflect);
			tableKastra_KOPLink1.RegisterLiczUmAm(reflect);
			tableKastra_KOPLink1.RegisterRachBilPod(reflect);
			tableKastra_KOPLink1.RegisterMetodaBil(reflect);
			tableKastra_KOPLink1.RegisterMetodaPod(reflect);
			tableKastra_KOPLink1.RegisterStopaUstBil(reflect);
			tableKastra_KOPLink1.RegisterStopaUstPod(reflect);
			tableKastra_KOPLink1.RegisterStopaBil(reflect);
			tableKastra_KOPLink1.RegisterStopaPod(reflect);
			tableKastra_KOPLink1.RegisterWspPodwBil(reflect);
			tableKastra_KOPLink1.RegisterWspPodwPod(reflect);
			tableKastra_KOPLink1.RegisterWspSkupNskup(reflect);
			tableKastra_KOPLink1.RegisterBlokadaBil(reflect);
			tableKastra_KOPLink1.RegisterBlokadaPod(reflect);
			tableKastra_KOPLink1.RegisterSezon(reflect);
			tableKastra_KOPLink1.RegisterOdpisBil(reflect);
			tableKastra_KOPLink1.RegisterOdpisPod(reflect);
			tableKastra_KOPLink1.RegisterWPBORR(reflect);
			tableKastra_KOPLink1.RegisterWPPrzychRR(reflect);
			tableKastra_KOPLink1.RegisterWPRozOgRR(reflect);
			tableKastra_KOPLink1.RegisterWPRozCzRR(reflect);
			tableKastra_KOPLink1.RegisterWPBrutto(reflect);
			tableKastra_KOPLink1.RegisterUmBORR(reflect);
			tableKastra_KOPLink1.RegisterUmPrzychRR(reflect);
			tableKastra_KOPLink1.RegisterUmRozOgRR(reflect);
			tableKastra_KOPLink1.RegisterUmRozCzRR(reflect);
			tableKastra_KOPLink1.RegisterUmBiezRR(reflect);
			tableKastra_KOPLink1.RegisterUmKorRR(reflect);
			tableKastra_KOPLink1.RegisterUmNarast(reflect);
			tableKastra_KOPLink1.RegisterWPBOMM(reflect);
			tableKastra_KOPLink1.RegisterWPPrzychMM(reflect);
			tableKastra_KOPLink1.RegisterWPRozOgMM(reflect);
			tableKastra_KOPLink1.RegisterWPRozCzMM(reflect);
			tableKastra_KOPLink1.RegisterUmBOMM(reflect);
			tableKastra_KOPLink1.RegisterUmPrzychMM(reflect);
			tableKastra_KOPLink1.RegisterUmRozOgMM(reflect);
			tableKastra_KOPLink1.RegisterUmRozCzMM(reflect);
			tableKastra_KOPLink1.RegisterUmBiezMM(reflect);
			tableKastra_KOPLink1.RegisterUmKorMM(reflect);
			tableKastra_KOPLink1.RegisterAmBilBORR(reflect);
			tableKastra_KOPLink1.RegisterAmBilBiezRR(reflect);
			tableKastra_KOPLink1.RegisterAmBilKorRR(reflect);
			tableKastra_KOPLink1.RegisterAmBilRozCzRR(reflect);
			tableKastra_KOPLink1.RegisterAmPodBORR(reflect);
			tableKastra_KOPLink1.RegisterAmPodBiezRR(reflect);
			tableKastra_KOPLink1.RegisterAmPodKorRR(reflect);
			tableKastra_KOPLink1.RegisterAmPodRozCzRR(reflect);
			tableKastra_KOPLink1.RegisterAmBilBOMM(reflect);
			tableKastra_KOPLink1.RegisterAmBilBiezMM(reflect);
			tableKastra_KOPLink1.RegisterAmBilKorMM(reflect);
			tableKastra_KOPLink1.RegisterAmBilRozCzMM(reflect);
			tableKastra_KOPLink1.RegisterAmPodBOMM(reflect);
			tableKastra_KOPLink1.RegisterAmPodBiezMM(reflect);
			tableKastra_KOPLink1.RegisterAmPodKorMM(reflect);
			tableKastra_KOPLink1.RegisterAmPodRozCzMM(reflect);
			tableKastra_KOPLink1.RegisterAmNKUPRR(reflect);
			tableKastra_KOPLink1.RegisterAmNKUPMM(reflect);
			tableKastra_KOPLink1.RegisterAmBilNarast(reflect);
			tableKastra_KOPLink1.RegisterAmPodNarast(reflect);
			tableKastra_KOPLink1.RegisterDotacNKUPNarast(reflect);
			tableKastra_KOPLink1.RegisterDotacNKUPRR(reflect);
			tableKastra_KOPLink1.RegisterDotacNKUPMM(reflect);
			tableKastra_KOPLink1.RegisterDotacNRozCzRR(reflect);
			tableKastra_KOPLink1.RegisterDotacNRozCzMM(reflect);
			tableKastra_KOPLink1.RegisterUlgaInwNarast(reflect);
			tableKastra_KOPLink1.RegisterUlgaInwRR(reflect);
			tableKastra_KOPLink1.RegisterUlgaInwMM(reflect);
			tableKastra_KOPLink1.RegisterUlgaInwRozCzRR(reflect);
			tableKastra_KOPLink1.RegisterUlgaInwRozCzMM(reflect);
			tableKastra_KOPLink1.RegisterSyRoMaj(reflect);
			tableKastra_KOPLink1.RegisterSyGrRoMaj(reflect);
			tableKastra_KOPLink1.RegisterSyGoWy(reflect);
			tableKastra_KOPLink1.RegisterSyRodzDz(reflect);
			tableKastra_KOPLink1.RegisterSumaIloCzSkl(reflect);
			tableKastra_KOPLink1.RegisterSyGrWNP(reflect);
			tableKastra_KOPLink1.RegisterSyDost(reflect);
			tableKastra_KOPLink1.RegisterSyDotacji(reflect);
			tableKastra_KOPLink1.RegisterWskRozchCa(reflect);
			tableKastra_KOPLink1.RegisterWskPrzerzutu(reflect);
			tableKastra_KOPLink1.RegisterWskLaczenia(reflect);
			tableKastra_KOPLink1.RegisterWskPodzialu(reflect);
			tableKastra_KOPLink1.RegisterWspPrzeceny(reflect);
			tableKastra_KOPLink1.RegisterWskZmianKRST(reflect);
			tableKastra_KOPLink1.RegisterWskModerniz(reflect);
			tableKastra_KOPLink1.RegisterWskDokOper(reflect);
			tableKastra_KOPLink1.RegisterWskWNP(reflect);
			tableKastra_KOPLink1.RegisterWskModOpis(reflect);
			tableKastra_KOPLink1.RegisterDzZakup(reflect);
			tableKastra_KOPLink1.RegisterDzPrzych(reflect);
			tableKastra_KOPLink1.RegisterDzRozch(reflect);
			tableKastra_KOPLink1.RegisterDzEkspl(reflect);
			tableKastra_KOPLink1.RegisterRokProd(reflect);
			tableKastra_KOPLink1.RegisterMiesProd(reflect);
			tableKastra_KOPLink1.RegisterNrFabr(reflect);
			tableKastra_KOPLink1.RegisterIloCzSkl(reflect);
			tableKastra_KOPLink1.RegisterSyTyp(reflect);
			tableKastra_KOPLink1.RegisterIloKontMPK(reflect);
			tableKastra_KOPLink1.RegisterKomentarz(reflect);
		}
		#endregion
		
		#region ResetDirty
		/// <summary>
		/// Clears the dirty state of the flag and of the table columns. RowLoadData calls it right
		/// after DataInitialize, so values set during loading do not count as changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jest_kop = false;
			
			tableKastra_KOPLink1.ResetDirty();
		}
		#endregion
		
		#region Provide
		/// <summary>
		/// Factory used instead of the constructor. It returns a new instance bound to
		/// parentControl on every call.
		/// </summary>
		public static KASTRA_KOP Provide(DordeTo_z_kopii_MILARO parentControl)
		{
			return new KASTRA_KOP(parentControl);
		}
		#endregion
		
		#region RowInitialize
		/// <summary>
		/// Acts on the flag DataInitialize just set. With a found row it runs KASTRA_kasuj and then
		/// KASTRA_Pisz; without one it sets parent.v_ok_kastra.
		/// </summary>
		void RowInitialize()
		{
			if (v_jest_kop)
			{
				// Run asynchronous task
				TaskKASTRA_kasuj = KASTRA_kasuj.Provide(this);
				TaskKASTRA_kasuj.Run();
			}
			
			// The flag is read again here rather than reused. If v_jest_kop has become false by
			// the time this check runs, for example through the instance KASTRA_kasuj was given,
			// KASTRA_Pisz is not started.
			if (v_jest_kop)
			{
				// Run asynchronous task
				TaskKASTRA_Pisz = KASTRA_Pisz.Provide(this);
				TaskKASTRA_Pisz.Run();
			}
			
			// Also checked anew, so a row that was found but whose flag was cleared during the
			// tasks reaches this branch too.
			if (!v_jest_kop)
			{
				parent.v_ok_kastra = true;
			}
		}
		#endregion
		
		#region InitDatabase
		/// <summary>
		/// Must run before the first DataInitialize, because it creates DataSource1tableKastra_KOP.
		/// Run calls it once per Run.
		/// </summary>
		void InitDatabase()
		{
			// SQL query, set fields to read
			tableKastra_KOPLink1.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz");
			
			// SQL query, create table with current structure
			tableKastra_KOPLink1.CreateTable();
			
			// SQL query, set WHERE filter
			tableKastra_KOPLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			
			// SQL query, set order
			tableKastra_KOPLink1.SetOrder(tableKastra_KOPLink1.GetKey(1, true));
			
			// The WHERE filter uses @RokMin, @MiesiacMin, @KRSTMin and @NrInwMin, so the names
			// given to AddQuery in DataInitialize must match them without the @. The source taken
			// here is the one DataInitialize refreshes and reads.
			DataSource1tableKastra_KOP = tableKastra_KOPLink1.GetSource();
			
		}
		#endregion
		
		#region Run
		/// <summary>
		/// Registers the control, prepares the query, and processes rows until RowLoadData returns
		/// false. It then stops the tasks and unregisters the control. Terminate runs before the
		/// control leaves FormStack.Stack.
		/// </summary>
		public virtual void Run()
		{
			// A new control on each call, so no state from an earlier Run's control carries over.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			// Initialize database
			InitDatabase();
			
			// Run data rows
			int RowNumber = 0;
			
			// RowNumber starts at 0 and is passed to RowLoadData. If CurrentDataRow starts at -1,
			// the first call loads and stores 0, and the second call sees 0 and ends the loop,
			// giving one pass.
			while (RowLoadData(RowNumber))
			{
				RowInitialize();
				
				#region ExecutionControl.IsCreateMode
				// Each mode flag is tested on its own. Update is called once for each of the three
				// modes that reports true in a pass, so two true modes mean two Update calls.
				if (executionControl.IsCreateMode)
				{
					tableKastra_KOPLink1.Update();
				}
				#endregion
				
				#region ExecutionControl.IsUpdateMode
				if (executionControl.IsUpdateMode)
				{
					tableKastra_KOPLink1.Update();
				}
				#endregion
				
				#region ExecutionControl.IsDeleteMode
				if (executionControl.IsDeleteMode)
				{
					tableKastra_KOPLink1.Update();
				}
				#endregion
				
				RowNumber++;
				
				executionControl.ApplicationEvents();
			}
			
			// Stops any tasks RowInitialize started while the control is still on the stack.
			Terminate();
			
			FormStack.Stack.Remove(executionControl);
		}
		#endregion
		
		#region Terminate
		/// <summary>
		/// Only tasks that were created are told to terminate. If v_jest_kop was false when
		/// RowInitialize checked it, neither task exists.
		/// </summary>
		public virtual void Terminate()
		{
			// Terminate all tasks
			if (TaskKASTRA_kasuj != null) { TaskKASTRA_kasuj.Terminate(); }
			if (TaskKASTRA_Pisz != null) { TaskKASTRA_Pisz.Terminate(); }
		}
		#endregion
		
		#region Close
		/// <summary>
		/// Passes CloseForm on to each task that was created, in the same order the tasks were
		/// started.
		/// </summary>
		public virtual void CloseForm()
		{
			// Close all tasks
			if (TaskKASTRA_kasuj != null) { TaskKASTRA_kasuj.CloseForm(); }
			if (TaskKASTRA_Pisz != null) { TaskKASTRA_Pisz.CloseForm(); }
		}
		#endregion
		
		#region RowLoadData
		/// <summary>
		/// Returns true when a row was loaded for this pass and false to end Run's loop. Keys are
		/// disabled while it works and enabled again on every return path.
		/// </summary>
		public virtual Boolean RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			Boolean defaultOperation = true;
			Boolean returnValue = false;
			
			// Exit loop
			if (executionControl.CurrentDataRow != -1)
			{
				if (defaultOperation)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			
			// Initialize data
			Boolean dataFound = DataInitialize(RowNumber);
			
			// Store data row number
			executionControl.CurrentDataRow = RowNumber;
			
			// DataInitialize returns true whether or not a matching row exists, so a first load
			// always leads to a pass; whether a row was found is carried by v_jest_kop instead.
			// CurrentDataRow was stored just before this, and that is what ends the loop on the
			// next call.
			if (dataFound)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return returnValue;
			}
		}
		#endregion
		
		#region DataInitialize
		/// <summary>
		/// Refreshes the query with the parent's current key values and copies row 0 of the result
		/// into the table columns, setting v_jest_kop to true. If no row matches, every column gets
		/// its default and v_jest_kop becomes false.
		/// </summary>
		private Boolean DataInitialize(int RowNumber)
		{
			// Runs before any query, even when DataSource1tableKastra_KOP is null and nothing else
			// in this method runs.
			tableKastra_KOPLink1.ResetIdentity();
			
			// SQL query, set query parameters
			if (DataSource1tableKastra_KOP != null)
			{
				// Each key gets the same value under both its Min and its Max name. Year and month
				// come from parent.tablePrzekazywanieLink13, KRST from parent.v_KRST and NrInw
				// from parent.v_NrInw.S_Indeks; the three numeric values go through
				// Convert.ToDecimal before their Prepare call.
				DataSource1tableKastra_KOP.AddQuery("RokMin", tableKastra_KOPLink1.PrepareRok(Convert.ToDecimal(parent.tablePrzekazywanieLink13.Rok.Rok)));
				DataSource1tableKastra_KOP.AddQuery("RokMax", tableKastra_KOPLink1.PrepareRok(Convert.ToDecimal(parent.tablePrzekazywanieLink13.Rok.Rok)));
				DataSource1tableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOPLink1.PrepareMiesiac(Convert.ToDecimal(parent.tablePrzekazywanieLink13.Mc.Miesiac)));
				DataSource1tableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOPLink1.PrepareMiesiac(Convert.ToDecimal(parent.tablePrzekazywanieLink13.Mc.Miesiac)));
				DataSource1tableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOPLink1.PrepareKRST(Convert.ToDecimal(parent.v_KRST.KRST)));
				DataSource1tableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOPLink1.PrepareKRST(Convert.ToDecimal(parent.v_KRST.KRST)));
				DataSource1tableKastra_KOP.AddQuery("NrInwMin", tableKastra_KOPLink1.PrepareNrInw(parent.v_NrInw.S_Indeks));
				DataSource1tableKastra_KOP.AddQuery("NrInwMax", tableKastra_KOPLink1.PrepareNrInw(parent.v_NrInw.S_Indeks));
				// SQL query, refresh query
				DataSource1tableKastra_KOP.ReinitSource();
			}
			
			// Only the first row of the result is read; any further matching rows are ignored.
			if (DataSource1tableKastra_KOP != null)
			{
				// SQL query, return dataset row
				if (DataSource1tableKastra_KOP.HasRow(0))
				{
					// SQL query, read parameters
					DataRowView DataRow = DataSource1tableKastra_KOP.ReadRow(0);
					tableKastra_KOPLink1.ReadIdentity(DataRow);
					tableKastra_KOPLink1.ReadRok(DataRow);
					tableKastra_KOPLink1.ReadMiesiac(DataRow);
					tableKastra_KOPLink1.ReadKRST(DataRow);
					tableKastra_KOPLink1.ReadNrInw(DataRow);
					tableKastra_KOPLink1.ReadDSP(DataRow);
					tableKastra_KOPLink1.ReadSyRodzWNP(DataRow);
					tableKastra_KOPLink1.ReadNazwa(DataRow);
					tableKastra_KOPLink1.ReadSyZak(DataRow);
					tableKastra_KOPLink1.ReadSyStan(DataRow);
					tableKastra_KOPLink1.ReadSyMod(DataRow);
					tableKastra_KOPLink1.ReadLiczUmAm(DataRow);
					tableKastra_KOPLink1.ReadRachBilPod(DataRow);
					tableKastra_KOPLink1.ReadMetodaBil(DataRow);
					tableKastra_KOPLink1.ReadMetodaPod(DataRow);
					tableKastra_KOPLink1.ReadStopaUstBil(DataRow);
					tableKastra_KOPLink1.ReadStopaUstPod(DataRow);
					tableKastra_KOPLink1.ReadStopaBil(DataRow);
					tableKastra_KOPLink1.ReadStopaPod(DataRow);
					tableKastra_KOPLink1.ReadWspPodwBil(DataRow);
					tableKastra_KOPLink1.ReadWspPodwPod(DataRow);
					tableKastra_KOPLink1.ReadWspSkupNskup(DataRow);
					tableKastra_KOPLink1.ReadBlokadaBil(DataRow);
					tableKastra_KOPLink1.ReadBlokadaPod(DataRow);
					tableKastra_KOPLink1.ReadSezon(DataRow);
					tableKastra_KOPLink1.ReadOdpisBil(DataRow);
					tableKastra_KOPLink1.ReadOdpisPod(DataRow);
					tableKastra_KOPLink1.ReadWPBORR(DataRow);
					tableKastra_KOPLink1.ReadWPPrzychRR(DataRow);
					tableKastra_KOPLink1.ReadWPRozOgRR(DataRow);
					tableKastra_KOPLink1.ReadWPRozCzRR(DataRow);
					tableKastra_KOPLink1.ReadWPBrutto(DataRow);
					tableKastra_KOPLink1.ReadUmBORR(DataRow);
					tableKastra_KOPLink1.ReadUmPrzychRR(DataRow);
					tableKastra_KOPLink1.ReadUmRozOgRR(DataRow);
					tableKastra_KOPLink1.ReadUmRozCzRR(DataRow);
					tableKastra_KOPLink1.ReadUmBiezRR(DataRow);
					tableKastra_KOPLink1.ReadUmKorRR(DataRow);
					tableKastra_KOPLink1.ReadUmNarast(DataRow);
					tableKastra_KOPLink1.ReadWPBOMM(DataRow);
					tableKastra_KOPLink1.ReadWPPrzychMM(DataRow);
					tableKastra_KOPLink1.ReadWPRozOgMM(DataRow);
					tableKastra_KOPLink1.ReadWPRozCzMM(DataRow);
					tableKastra_KOPLink1.ReadUmBOMM(DataRow);
					tableKastra_KOPLink1.ReadUmPrzychMM(DataRow);
					tableKastra_KOPLink1.ReadUmRozOgMM(DataRow);
					tableKastra_KOPLink1.ReadUmRozCzMM(DataRow);
					tableKastra_KOPLink1.ReadUmBiezMM(DataRow);
					tableKastra_KOPLink1.ReadUmKorMM(DataRow);
					tableKastra_KOPLink1.ReadAmBilBORR(DataRow);
					tableKastra_KOPLink1.ReadAmBilBiezRR(DataRow);
					tableKastra_KOPLink1.ReadAmBilKorRR(DataRow);
					tableKastra_KOPLink1.ReadAmBilRozCzRR(DataRow);
					tableKastra_KOPLink1.ReadAmPodBORR(DataRow);
					tableKastra_KOPLink1.ReadAmPodBiezRR(DataRow);
					tableKastra_KOPLink1.ReadAmPodKorRR(DataRow);
					tableKastra_KOPLink1.ReadAmPodRozCzRR(DataRow);
					tableKastra_KOPLink1.ReadAmBilBOMM(DataRow);
					tableKastra_KOPLink1.ReadAmBilBiezMM(DataRow);
					tableKastra_KOPLink1.ReadAmBilKorMM(DataRow);
					tableKastra_KOPLink1.ReadAmBilRozCzMM(DataRow);
					tableKastra_KOPLink1.ReadAmPodBOMM(DataRow);
					tableKastra_KOPLink1.ReadAmPodBiezMM(DataRow);
					tableKastra_KOPLink1.ReadAmPodKorMM(DataRow);
					tableKastra_KOPLink1.ReadAmPodRozCzMM(DataRow);
					tableKastra_KOPLink1.ReadAmNKUPRR(DataRow);
					tableKastra_KOPLink1.ReadAmNKUPMM(DataRow);
					tableKastra_KOPLink1.ReadAmBilNarast(DataRow);
					tableKastra_KOPLink1.ReadAmPodNarast(DataRow);
					tableKastra_KOPLink1.ReadDotacNKUPNarast(DataRow);
					tableKastra_KOPLink1.ReadDotacNKUPRR(DataRow);
					tableKastra_KOPLink1.ReadDotacNKUPMM(DataRow);
					tableKastra_KOPLink1.ReadDotacNRozCzRR(DataRow);
					tableKastra_KOPLink1.ReadDotacNRozCzMM(DataRow);
					tableKastra_KOPLink1.ReadUlgaInwNarast(DataRow);
					tableKastra_KOPLink1.ReadUlgaInwRR(DataRow);
					tableKastra_KOPLink1.ReadUlgaInwMM(DataRow);
					tableKastra_KOPLink1.ReadUlgaInwRozCzRR(DataRow);
					tableKastra_KOPLink1.ReadUlgaInwRozCzMM(DataRow);
					tableKastra_KOPLink1.ReadSyRoMaj(DataRow);
					tableKastra_KOPLink1.ReadSyGrRoMaj(DataRow);
					tableKastra_KOPLink1.ReadSyGoWy(DataRow);
					tableKastra_KOPLink1.ReadSyRodzDz(DataRow);
					tableKastra_KOPLink1.ReadSumaIloCzSkl(DataRow);
					tableKastra_KOPLink1.ReadSyGrWNP(DataRow);
					tableKastra_KOPLink1.ReadSyDost(DataRow);
					tableKastra_KOPLink1.ReadSyDotacji(DataRow);
					tableKastra_KOPLink1.ReadWskRozchCa(DataRow);
					tableKastra_KOPLink1.ReadWskPrzerzutu(DataRow);
					tableKastra_KOPLink1.ReadWskLaczenia(DataRow);
					tableKastra_KOPLink1.ReadWskPodzialu(DataRow);
					tableKastra_KOPLink1.ReadWspPrzeceny(DataRow);
					tableKastra_KOPLink1.ReadWskZmianKRST(DataRow);
					tableKastra_KOPLink1.ReadWskModerniz(DataRow);
					tableKastra_KOPLink1.ReadWskDokOper(DataRow);
					tableKastra_KOPLink1.ReadWskWNP(DataRow);
					tableKastra_KOPLink1.ReadWskModOpis(DataRow);
					tableKastra_KOPLink1.ReadDzZakup(DataRow);
					tableKastra_KOPLink1.ReadDzPrzych(DataRow);
					tableKastra_KOPLink1.ReadDzRozch(DataRow);
					tableKastra_KOPLink1.ReadDzEkspl(DataRow);
					tableKastra_KOPLink1.ReadRokProd(DataRow);
					tableKastra_KOPLink1.ReadMiesProd(DataRow);
					tableKastra_KOPLink1.ReadNrFabr(DataRow);
					tableKastra_KOPLink1.ReadIloCzSkl(DataRow);
					tableKastra_KOPLink1.ReadSyTyp(DataRow);
					tableKastra_KOPLink1.ReadIloKontMPK(DataRow);
					tableKastra_KOPLink1.ReadKomentarz(DataRow);
					// Set through the property, so a change from false raises
					// eventUpdate_v_jest_kop. The dirty mark it leaves is cleared by the
					// ResetDirty call in RowLoadData.
					v_jest_kop = true;
				}
				else
				{
					// Variables, set default values
					tableKastra_KOPLink1.ResetIdentity();
					// Defaults are 0 for numeric columns, empty strings for text, false for the
					// Tak_Nie_P members and Dates.InitialDate for the date columns. Nested types
					// are reset through their inner member, such as Rok.Rok or
					// Nazwa.NZ_asortymentu.
					tableKastra_KOPLink1.Rok.Rok = 0;
					tableKastra_KOPLink1.Miesiac.Miesiac = 0;
					tableKastra_KOPLink1.KRST = 0;
					tableKastra_KOPLink1.NrInw = "";
					tableKastra_KOPLink1.DSP = "";
					tableKastra_KOPLink1.SyRodzWNP = "";
					tableKastra_KOPLink1.Nazwa.NZ_asortymentu = "";
					tableKastra_KOPLink1.SyZak.SY_zakladu_Z = 0;
					tableKastra_KOPLink1.SyStan.Konto_anal_ = 0;
					tableKastra_KOPLink1.SyMod.Konto_anal_ = 0;
					tableKastra_KOPLink1.LiczUmAm = "";
					tableKastra_KOPLink1.RachBilPod = "";
					tableKastra_KOPLink1.MetodaBil = "";
					tableKastra_KOPLink1.MetodaPod = "";
					tableKastra_KOPLink1.StopaUstBil.Tak_Nie_P = false;
					tableKastra_KOPLink1.StopaUstPod.Tak_Nie_P = false;
					tableKastra_KOPLink1.StopaBil = 0;
					tableKastra_KOPLink1.StopaPod = 0;
					tableKastra_KOPLink1.WspPodwBil = 0;
					tableKastra_KOPLink1.WspPodwPod = 0;
					tableKastra_KOPLink1.WspSkupNskup = 0;
					tableKastra_KOPLink1.BlokadaBil.Tak_Nie_P = false;
					tableKastra_KOPLink1.BlokadaPod.Tak_Nie_P = false;
					tableKastra_KOPLink1.Sezon.Tak_Nie_P = false;
					tableKastra_KOPLink1.OdpisBil = 0;
					tableKastra_KOPLink1.OdpisPod = 0;
					tableKastra_KOPLink1.WPBORR = 0;
					tableKastra_KOPLink1.WPPrzychRR = 0;
					tableKastra_KOPLink1.WPRozOgRR = 0;
					tableKastra_KOPLink1.WPRozCzRR = 0;
					tableKastra_KOPLink1.WPBrutto = 0;
					tableKastra_KOPLink1.UmBORR = 0;
					tableKastra_KOPLink1.UmPrzychRR = 0;
					tableKastra_KOPLink1.UmRozOgRR = 0;
					tableKastra_KOPLink1.UmRozCzRR = 0;
					tableKastra_KOPLink1.UmBiezRR = 0;
					tableKastra_KOPLink1.UmKorRR = 0;
					tableKastra_KOPLink1.UmNarast = 0;
					tableKastra_KOPLink1.WPBOMM = 0;
					tableKastra_KOPLink1.WPPrzychMM = 0;
					tableKastra_KOPLink1.WPRozOgMM = 0;
					tableKastra_KOPLink1.WPRozCzMM = 0;
					tableKastra_KOPLink1.UmBOMM = 0;
					tableKastra_KOPLink1.UmPrzychMM = 0;
					tableKastra_KOPLink1.UmRozOgMM = 0;
					tableKastra_KOPLink1.UmRozCzMM = 0;
					tableKastra_KOPLink1.UmBiezMM = 0;
					tableKastra_KOPLink1.UmKorMM = 0;
					tableKastra_KOPLink1.AmBilBORR = 0;
					tableKastra_KOPLink1.AmBilBiezRR = 0;
					tableKastra_KOPLink1.AmBilKorRR = 0;
					tableKastra_KOPLink1.AmBilRozCzRR = 0;
					tableKastra_KOPLink1.AmPodBORR = 0;
					tableKastra_KOPLink1.AmPodBiezRR = 0;
					tableKastra_KOPLink1.AmPodKorRR = 0;
					tableKastra_KOPLink1.AmPodRozCzRR = 0;
					tableKastra_KOPLink1.AmBilBOMM = 0;
					tableKastra_KOPLink1.AmBilBiezMM = 0;
					tableKastra_KOPLink1.AmBilKorMM = 0;
					tableKastra_KOPLink1.AmBilRozCzMM = 0;
					tableKastra_KOPLink1.AmPodBOMM = 0;
					tableKastra_KOPLink1.AmPodBiezMM = 0;
					tableKastra_KOPLink1.AmPodKorMM = 0;
					tableKastra_KOPLink1.AmPodRozCzMM = 0;
					tableKastra_KOPLink1.AmNKUPRR = 0;
					tableKastra_KOPLink1.AmNKUPMM = 0;
					tableKastra_KOPLink1.AmBilNarast = 0;
					tableKastra_KOPLink1.AmPodNarast = 0;
					tableKastra_KOPLink1.DotacNKUPNarast = 0;
					tableKastra_KOPLink1.DotacNKUPRR = 0;
					tableKastra_KOPLink1.DotacNKUPMM = 0;
					tableKastra_KOPLink1.DotacNRozCzRR = 0;
					tableKastra_KOPLink1.DotacNRozCzMM = 0;
					tableKastra_KOPLink1.UlgaInwNarast = 0;
					tableKastra_KOPLink1.UlgaInwRR = 0;
					tableKastra_KOPLink1.UlgaInwMM = 0;
					tableKastra_KOPLink1.UlgaInwRozCzRR = 0;
					tableKastra_KOPLink1.UlgaInwRozCzMM = 0;
					tableKastra_KOPLink1.SyRoMaj = "";
					tableKastra_KOPLink1.SyGrRoMaj = "";
					tableKastra_KOPLink1.SyGoWy = "";
					tableKastra_KOPLink1.SyRodzDz = "";
					tableKastra_KOPLink1.SumaIloCzSkl = "";
					tableKastra_KOPLink1.SyGrWNP = "";
					tableKastra_KOPLink1.SyDost.Konto_anal_ = 0;
					tableKastra_KOPLink1.SyDotacji = "";
					tableKastra_KOPLink1.WskRozchCa.Tak_Nie_P = false;
					tableKastra_KOPLink1.WskPrzerzutu.Tak_Nie_P = false;
					tableKastra_KOPLink1.WskLaczenia.Tak_Nie_P = false;
					tableKastra_KOPLink1.WskPodzialu.Tak_Nie_P = false;
					tableKastra_KOPLink1.WspPrzeceny.Tak_Nie_P = false;
					tableKastra_KOPLink1.WskZmianKRST.Tak_Nie_P = false;
					tableKastra_KOPLink1.WskModerniz.Tak_Nie_P = false;
					tableKastra_KOPLink1.WskDokOper.Tak_Nie_P = false;
					tableKastra_KOPLink1.WskWNP.Tak_Nie_P = false;
					tableKastra_KOPLink1.WskModOpis.Tak_Nie_P = false;
					tableKastra_KOPLink1.DzZakup = Dates.InitialDate;
					tableKastra_KOPLink1.DzPrzych = Dates.InitialDate;
					tableKastra_KOPLink1.DzRozch = Dates.InitialDate;
					tableKastra_KOPLink1.DzEkspl = Dates.InitialDate;
					tableKastra_KOPLink1.RokProd.Rok = 0;
					tableKastra_KOPLink1.MiesProd.Miesiac = 0;
					tableKastra_KOPLink1.NrFabr = "";
					tableKastra_KOPLink1.IloCzSkl = 0;
					tableKastra_KOPLink1.SyTyp = "";
					tableKastra_KOPLink1.IloKontMPK = 0;
					tableKastra_KOPLink1.Komentarz.Komentarz = "";
					// RowInitialize relies on this false to set parent.v_ok_kastra instead of
					// starting the tasks.
					v_jest_kop = false;
				}
			}
			
			return true;
		}
		#endregion
		#region ProcessKeys
		/// <summary>
		/// Passes sendKeyBack to each task that was created and ignores their results. It returns
		/// false in every case.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			// Pass keys to asynchronous tasks
			if (TaskKASTRA_kasuj != null) { TaskKASTRA_kasuj.ProcessKeys(sendKeyBack); }
			if (TaskKASTRA_Pisz != null) { TaskKASTRA_Pisz.ProcessKeys(sendKeyBack); }
			
			return false;
		}
		#endregion
		
		#endregion
	}
}
