/*
 * Keeps six running totals in a work table, one per marker letter (K, P, G, S, Z, O), for the
 * column number that the parent supplies. Run creates an ExecutionControl, builds the six filtered
 * sources in InitDatabase, and then enters a row loop driven by RowLoadData. DataInitialize loads
 * each link's matching row, or fills defaults with a zero amount when no row exists. RowInitialize
 * then adds one decimal taken from the reflected field stack to all six amounts, and Update writes
 * the links back under each mode flag that is set. The loop, parent, reflect and the six links
 * share state, so a call to Run needs a parent and runs InitDatabase before any data is read.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using RalsaDex;

namespace ZenteNor.PlusKaOpis_WYDR
{
	//GENERATED: class [ Sumuj ]
	public class Sumuj
	{
		/// <summary>
		/// Created fresh in Run and pushed on FormStack for the duration of the run. RowLoadData
		/// reads and writes its CurrentDataRow and DisableKeys, so it is only usable while Run is
		/// active.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields before the links register into it. RowInitialize reads its
		/// values by field number through this stack.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// This constructor leaves parent unset. DataInitialize and RowInitialize both dereference
		/// parent.tableDefPrzegl, so Run needs the parent assigned before it is called.
		/// </summary>
		public Sumuj()
		{
			RegisterFields();
		} // new Sumuj
		
		/// <summary>
		/// Sets parent before RegisterFields so the instance is complete once the constructor
		/// returns.
		/// </summary>
		public Sumuj(Linia_i_suma parentControl)
		{
			parent = parentControl;
			RegisterFields();
		} // new Sumuj

		/// <summary>
		/// Creates the field stack and then registers NrSumy, ZnakOnChange and Wartosc of each of
		/// the six links in a fixed order, link 0 through link 30. It runs from both constructors,
		/// so reflect is never null after construction.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			
			tableROB_Sumy_wydrukuLink0.RegisterNrSumy(reflect);
			
			tableROB_Sumy_wydrukuLink0.RegisterZnakOnChange(reflect);
			
			tableROB_Sumy_wydrukuLink0.RegisterWartosc(reflect);
			
			tableROB_Sumy_wydrukuLink6.RegisterNrSumy(reflect);
			
			tableROB_Sumy_wydrukuLink6.RegisterZnakOnChange(reflect);
			
			tableROB_Sumy_wydrukuLink6.RegisterWartosc(reflect);
			
			tableROB_Sumy_wydrukuLink12.RegisterNrSumy(reflect);
			
			tableROB_Sumy_wydrukuLink12.RegisterZnakOnChange(reflect);
			
			tableROB_Sumy_wydrukuLink12.RegisterWartosc(reflect);
			
			tableROB_Sumy_wydrukuLink18.RegisterNrSumy(reflect);
			
			tableROB_Sumy_wydrukuLink18.RegisterZnakOnChange(reflect);
			
			tableROB_Sumy_wydrukuLink18.RegisterWartosc(reflect);
			
			tableROB_Sumy_wydrukuLink24.RegisterNrSumy(reflect);
			
			tableROB_Sumy_wydrukuLink24.RegisterZnakOnChange(reflect);
			
			tableROB_Sumy_wydrukuLink24.RegisterWartosc(reflect);
			
			tableROB_Sumy_wydrukuLink30.RegisterNrSumy(reflect);
			
			tableROB_Sumy_wydrukuLink30.RegisterZnakOnChange(reflect);
			
			tableROB_Sumy_wydrukuLink30.RegisterWartosc(reflect);
		} // void RegisterFields
			
		/// <summary>
		/// Clears dirty state on all six links. RowLoadData calls it after DataInitialize on both
		/// the success path and the failure path.
		/// </summary>
		private void ResetDirty()
		{
			tableROB_Sumy_wydrukuLink0.ResetDirty();
			tableROB_Sumy_wydrukuLink6.ResetDirty();
			tableROB_Sumy_wydrukuLink12.ResetDirty();
			tableROB_Sumy_wydrukuLink18.ResetDirty();
			tableROB_Sumy_wydrukuLink24.ResetDirty();
			tableROB_Sumy_wydrukuLink30.ResetDirty();
		} // void ResetDirty

		/// <summary>
		/// Factory that is equivalent to calling the parent-taking constructor.
		/// </summary>
		public static Sumuj Provide(Linia_i_suma parentControl)
		{
			return new Sumuj(parentControl);
		} // Sumuj Provide
		
		/// <summary>
		/// Adds the same reflected decimal to the S_Kwota of all six links. Each link therefore
		/// gains an identical increment on top of the value that DataInitialize loaded or defaulted
		/// to zero.
		/// </summary>
		private void RowInitialize()
		{
			// The field index is FieldNum(117) offset by the parent's PoleZBazy.Nr_kolejny minus
			// one. With Nr_kolejny = 1 the field is FieldNum(117) itself, and with Nr_kolejny = 4
			// it is three fields past it. An amount of 10 plus a field value of 2.5 gives 12.5.
			tableROB_Sumy_wydrukuLink0.Wartosc.S_Kwota = tableROB_Sumy_wydrukuLink0.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(117) + parent.tableDefPrzegl.PoleZBazy.Nr_kolejny-1);
			
			tableROB_Sumy_wydrukuLink6.Wartosc.S_Kwota = tableROB_Sumy_wydrukuLink6.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(117) + parent.tableDefPrzegl.PoleZBazy.Nr_kolejny-1);
			
			tableROB_Sumy_wydrukuLink12.Wartosc.S_Kwota = tableROB_Sumy_wydrukuLink12.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(117) + parent.tableDefPrzegl.PoleZBazy.Nr_kolejny-1);
			
			tableROB_Sumy_wydrukuLink18.Wartosc.S_Kwota = tableROB_Sumy_wydrukuLink18.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(117) + parent.tableDefPrzegl.PoleZBazy.Nr_kolejny-1);
			
			tableROB_Sumy_wydrukuLink24.Wartosc.S_Kwota = tableROB_Sumy_wydrukuLink24.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(117) + parent.tableDefPrzegl.PoleZBazy.Nr_kolejny-1);
			
			tableROB_Sumy_wydrukuLink30.Wartosc.S_Kwota = tableROB_Sumy_wydrukuLink30.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(117) + parent.tableDefPrzegl.PoleZBazy.Nr_kolejny-1);
		} // void RowInitialize
		
		/// <summary>
		/// The link to the owning program. The column number used for filters and defaults
		/// (tableDefPrzegl.NrKolumny) and the field offset (tableDefPrzegl.PoleZBazy) both come
		/// from here.
		/// </summary>
		[ParentProgram(false, true)]
		public Linia_i_suma parent;
		
		/// <summary>
		/// One source per link, filled in InitDatabase. A null source makes DataInitialize skip
		/// both the query and the default branch for that link.
		/// </summary>
		private DataEngine DataSource0tableROB_Sumy_wydruku;
		private DataEngine DataSource6tableROB_Sumy_wydruku;
		private DataEngine DataSource12tableROB_Sumy_wydruku;
		private DataEngine DataSource18tableROB_Sumy_wydruku;
		private DataEngine DataSource24tableROB_Sumy_wydruku;
		private DataEngine DataSource30tableROB_Sumy_wydruku;
		
		//GENERATED_LINKS
		public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink0 = new RalsaDex.TableROB_Sumy_wydruku();
		public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink6 = new RalsaDex.TableROB_Sumy_wydruku();
		public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink12 = new RalsaDex.TableROB_Sumy_wydruku();
		public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink18 = new RalsaDex.TableROB_Sumy_wydruku();
		public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink24 = new RalsaDex.TableROB_Sumy_wydruku();
		public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink30 = new RalsaDex.TableROB_Sumy_wydruku();
		
		/// <summary>
		/// Gives each link the same three fields, the same two-parameter filter and an order based
		/// on key 1, then keeps its data source. The numeric suffixes only tell the links apart;
		/// the marker letters that separate them are bound later in DataInitialize.
		/// </summary>
		private void InitDatabase()
		{
			tableROB_Sumy_wydrukuLink0.SetFields("NrSumy,ZnakOnChange,Wartosc");
			tableROB_Sumy_wydrukuLink0.CreateTable();
			// The filter uses only the Min parameters, so a row matches when both NrSumy and
			// ZnakOnChange equal the values that DataInitialize binds to them.
			tableROB_Sumy_wydrukuLink0.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
			tableROB_Sumy_wydrukuLink0.SetOrder(tableROB_Sumy_wydrukuLink0.GetKey(1, true));
			// Must be kept before DataInitialize runs, because the AddQuery and ReinitSource calls
			// there go through these stored sources.
			DataSource0tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink0.GetSource();
			tableROB_Sumy_wydrukuLink6.SetFields("NrSumy,ZnakOnChange,Wartosc");
			tableROB_Sumy_wydrukuLink6.CreateTable();
			tableROB_Sumy_wydrukuLink6.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
			tableROB_Sumy_wydrukuLink6.SetOrder(tableROB_Sumy_wydrukuLink6.GetKey(1, true));
			DataSource6tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink6.GetSource();
			tableROB_Sumy_wydrukuLink12.SetFields("NrSumy,ZnakOnChange,Wartosc");
			tableROB_Sumy_wydrukuLink12.CreateTable();
			tableROB_Sumy_wydrukuLink12.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
			tableROB_Sumy_wydrukuLink12.SetOrder(tableROB_Sumy_wydrukuLink12.GetKey(1, true));
			DataSource12tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink12.GetSource();
			tableROB_Sumy_wydrukuLink18.SetFields("NrSumy,ZnakOnChange,Wartosc");
			tableROB_Sumy_wydrukuLink18.CreateTable();
			tableROB_Sumy_wydrukuLink18.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
			tableROB_Sumy_wydrukuLink18.SetOrder(tableROB_Sumy_wydrukuLink18.GetKey(1, true));
			DataSource18tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink18.GetSource();
			tableROB_Sumy_wydrukuLink24.SetFields("NrSumy,ZnakOnChange,Wartosc");
			tableROB_Sumy_wydrukuLink24.CreateTable();
			tableROB_Sumy_wydrukuLink24.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
			tableROB_Sumy_wydrukuLink24.SetOrder(tableROB_Sumy_wydrukuLink24.GetKey(1, true));
			DataSource24tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink24.GetSource();
			tableROB_Sumy_wydrukuLink30.SetFields("NrSumy,ZnakOnChange,Wartosc");
			tableROB_Sumy_wydrukuLink30.CreateTable();
			tableROB_Sumy_wydrukuLink30.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
			tableROB_Sumy_wydrukuLink30.SetOrder(tableROB_Sumy_wydrukuLink30.GetKey(1, true));
			DataSource30tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink30.GetSource();
		} // void InitDatabase
		
		/// <summary>
		/// Registers the control, prepares the data, and then repeats load, increment, write and
		/// event pumping until RowLoadData returns false.
		/// </summary>
		public virtual void Run()
		{
			// The constructor arguments are passed unchanged to ExecutionControl. Its
			// IsCreateMode, IsUpdateMode and IsDeleteMode flags decide which of the write blocks
			// below run.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			
			// RowLoadData is the loop condition. With CurrentDataRow at -1 the first call loads
			// row 0 and sets CurrentDataRow to 0, and the second call then returns false. The body
			// therefore runs once, or never if CurrentDataRow does not start at -1.
			for (int RowNumber=0; 
				RowLoadData(RowNumber);
				RowNumber++)
			{
				// Must follow RowLoadData, which has just loaded or defaulted the amounts that
				// this call increments.
				RowInitialize();
				
				// The three mode checks are independent and each one calls Update on all six
				// links. If two flags are set, every link is updated twice within the same pass.
				if (executionControl.IsCreateMode)
				{
					tableROB_Sumy_wydrukuLink0.Update();
					
					tableROB_Sumy_wydrukuLink6.Update();
					
					tableROB_Sumy_wydrukuLink12.Update();
					
					tableROB_Sumy_wydrukuLink18.Update();
					
					tableROB_Sumy_wydrukuLink24.Update();
					
					tableROB_Sumy_wydrukuLink30.Update();
				} // if executionControl.IsCreateMode
 
				if (executionControl.IsUpdateMode)
				{
					tableROB_Sumy_wydrukuLink0.Update();
					
					tableROB_Sumy_wydrukuLink6.Update();
					
					tableROB_Sumy_wydrukuLink12.Update();
					
					tableROB_Sumy_wydrukuLink18.Update();
					
					tableROB_Sumy_wydrukuLink24.Update();
					
					tableROB_Sumy_wydrukuLink30.Update();
				} // if executionControl.IsUpdateMode
 
				if (executionControl.IsDeleteMode)
				{
					tableROB_Sumy_wydrukuLink0.Update();
					
					tableROB_Sumy_wydrukuLink6.Update();
					
					tableROB_Sumy_wydrukuLink12.Update();
					
					tableROB_Sumy_wydrukuLink18.Update();
					
					tableROB_Sumy_wydrukuLink24.Update();
					
					tableROB_Sumy_wydrukuLink30.Update();
				} // if executionControl.IsDeleteMode
 
				// Lets the control process pending application events once per pass, after the
				// writes.
				executionControl.ApplicationEvents();
			} // for RowNumber

			// Terminate runs while executionControl is still on FormStack; the control is removed
			// only afterwards.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		} // void Run

		/// <summary>
		/// An empty hook that Run calls once after the loop ends.
		/// </summary>
		public virtual void Terminate()
		{
		} // void Terminate
		
		/// <summary>
		/// An empty hook.
		/// </summary>
		public virtual void CloseForm()
		{
		} // void CloseForm

		/// <summary>
		/// Returns true only when DataInitialize succeeds on a control whose CurrentDataRow is
		/// still -1. Every exit path sets DisableKeys back to false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the links are read and reset.
			executionControl.DisableKeys = true;
			
			bool Result;
			// AutoClose is fixed at true, so any CurrentDataRow other than -1 ends the loop at
			// once.
			bool AutoClose = true;
			
			if (executionControl.CurrentDataRow != -1)
			{
				if (AutoClose)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			} // if executionControl.CurrentDataRow

			// DataInitialize receives RowNumber, but it always queries row 0 of each source.
			Result = DataInitialize(RowNumber);

			// Recording the row here is what makes the next call return false through the check
			// above.
			executionControl.CurrentDataRow = RowNumber;
			
			if (Result)
			{
				// Clearing dirty state after the links are filled makes the loaded or defaulted
				// values the starting point for RowInitialize's increments.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			} // if Result
		} // bool RowLoadData
		
		/// <summary>
		/// For each link in turn, binds the parent's column number and that link's marker letter to
		/// the query, re-runs the source, and then either copies row 0 into the link or writes
		/// defaults. It always returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Identity is cleared on every link first, so a link whose row is missing or whose
			// source is null carries no identity left over from an earlier load.
			tableROB_Sumy_wydrukuLink0.ResetIdentity();
			tableROB_Sumy_wydrukuLink6.ResetIdentity();
			tableROB_Sumy_wydrukuLink12.ResetIdentity();
			tableROB_Sumy_wydrukuLink18.ResetIdentity();
			tableROB_Sumy_wydrukuLink24.ResetIdentity();
			tableROB_Sumy_wydrukuLink30.ResetIdentity();

			// Min and Max receive the same column number and the same letter, so the match is on
			// one exact pair. ReinitSource must come after the parameters so that the new values
			// take effect.
			if (DataSource0tableROB_Sumy_wydruku != null)
			{
				DataSource0tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink0.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource0tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink0.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource0tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink0.PrepareZnakOnChange("K"));
				DataSource0tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink0.PrepareZnakOnChange("K"));
				DataSource0tableROB_Sumy_wydruku.ReinitSource();
			} // if DataSource0

			// Only the first row is read. If the filter matched more than one row, only row 0 is
			// taken into the link.
			if (DataSource0tableROB_Sumy_wydruku != null)
			{
				if (DataSource0tableROB_Sumy_wydruku.HasRow(0))
				{
					DataRowView r = DataSource0tableROB_Sumy_wydruku.ReadRow(0);
						tableROB_Sumy_wydrukuLink0.ReadIdentity (r);
						tableROB_Sumy_wydrukuLink0.ReadNrSumy (r);
						tableROB_Sumy_wydrukuLink0.ReadZnakOnChange (r);
						tableROB_Sumy_wydrukuLink0.ReadWartosc (r);
				}
				else
				{ // if has no row
					// With no stored row, the link keeps the same key pair that the filter used
					// (the column number and "K") and starts its amount at 0. RowInitialize's
					// increment then becomes the whole total.
					tableROB_Sumy_wydrukuLink0.ResetIdentity();
					tableROB_Sumy_wydrukuLink0.NrSumy.Nr_kolejny = parent.tableDefPrzegl.NrKolumny.Nr_kolejny;
					tableROB_Sumy_wydrukuLink0.ZnakOnChange = "K";
					tableROB_Sumy_wydrukuLink0.Wartosc.S_Kwota = 0;
				} // if HasRow
			} // if DataSource0

			// Same steps as link 0; only the marker letter differs here ("P"), and likewise "G",
			// "S", "Z" and "O" for links 12 to 30.
			if (DataSource6tableROB_Sumy_wydruku != null)
			{
				DataSource6tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink6.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource6tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink6.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource6tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink6.PrepareZnakOnChange("P"));
				DataSource6tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink6.PrepareZnakOnChange("P"));
				DataSource6tableROB_Sumy_wydruku.ReinitSource();
			} // if DataSource6

			if (DataSource6tableROB_Sumy_wydruku != null)
			{
				if (DataSource6tableROB_Sumy_wydruku.HasRow(0))
				{
					DataRowView r = DataSource6tableROB_Sumy_wydruku.ReadRow(0);
						tableROB_Sumy_wydrukuLink6.ReadIdentity (r);
						tableROB_Sumy_wydrukuLink6.ReadNrSumy (r);
						tableROB_Sumy_wydrukuLink6.ReadZnakOnChange (r);
						tableROB_Sumy_wydrukuLink6.ReadWartosc (r);
				}
				else
				{ // if has no row
					tableROB_Sumy_wydrukuLink6.ResetIdentity();
					tableROB_Sumy_wydrukuLink6.NrSumy.Nr_kolejny = parent.tableDefPrzegl.NrKolumny.Nr_kolejny;
					tableROB_Sumy_wydrukuLink6.ZnakOnChange = "P";
					tableROB_Sumy_wydrukuLink6.Wartosc.S_Kwota = 0;
				} // if HasRow
			} // if DataSource6

			if (DataSource12tableROB_Sumy_wydruku != null)
			{
				DataSource12tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink12.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource12tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink12.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource12tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink12.PrepareZnakOnChange("G"));
				DataSource12tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink12.PrepareZnakOnChange("G"));
				DataSource12tableROB_Sumy_wydruku.ReinitSource();
			} // if DataSource12

			if (DataSource12tableROB_Sumy_wydruku != null)
			{
				if (DataSource12tableROB_Sumy_wydruku.HasRow(0))
				{
					DataRowView r = DataSource12tableROB_Sumy_wydruku.ReadRow(0);
						tableROB_Sumy_wydrukuLink12.ReadIdentity (r);
						tableROB_Sumy_wydrukuLink12.ReadNrSumy (r);
						tableROB_Sumy_wydrukuLink12.ReadZnakOnChange (r);
						tableROB_Sumy_wydrukuLink12.ReadWartosc (r);
				}
				else
				{ // if has no row
					tableROB_Sumy_wydrukuLink12.ResetIdentity();
					tableROB_Sumy_wydrukuLink12.NrSumy.Nr_kolejny = parent.tableDefPrzegl.NrKolumny.Nr_kolejny;
					tableROB_Sumy_wydrukuLink12.ZnakOnChange = "G";
					tableROB_Sumy_wydrukuLink12.Wartosc.S_Kwota = 0;
				} // if HasRow
			} // if DataSource12

			if (DataSource18tableROB_Sumy_wydruku != null)
			{
				DataSource18tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink18.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource18tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink18.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource18tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink18.PrepareZnakOnChange("S"));
				DataSource18tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink18.PrepareZnakOnChange("S"));
				DataSource18tableROB_Sumy_wydruku.ReinitSource();
			} // if DataSource18

			if (DataSource18tableROB_Sumy_wydruku != null)
			{
				if (DataSource18tableROB_Sumy_wydruku.HasRow(0))
				{
					DataRowView r = DataSource18tableROB_Sumy_wydruku.ReadRow(0);
						tableROB_Sumy_wydrukuLink18.ReadIdentity (r);
						tableROB_Sumy_wydrukuLink18.ReadNrSumy (r);
						tableROB_Sumy_wydrukuLink18.ReadZnakOnChange (r);
						tableROB_Sumy_wydrukuLink18.ReadWartosc (r);
				}
				else
				{ // if has no row
					tableROB_Sumy_wydrukuLink18.ResetIdentity();
					tableROB_Sumy_wydrukuLink18.NrSumy.Nr_kolejny = parent.tableDefPrzegl.NrKolumny.Nr_kolejny;
					tableROB_Sumy_wydrukuLink18.ZnakOnChange = "S";
					tableROB_Sumy_wydrukuLink18.Wartosc.S_Kwota = 0;
				} // if HasRow
			} // if DataSource18

			if (DataSource24tableROB_Sumy_wydruku != null)
			{
				DataSource24tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink24.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource24tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink24.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource24tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink24.PrepareZnakOnChange("Z"));
				DataSource24tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink24.PrepareZnakOnChange("Z"));
				DataSource24tableROB_Sumy_wydruku.ReinitSource();
			} // if DataSource24

			if (DataSource24tableROB_Sumy_wydruku != null)
			{
				if (DataSource24tableROB_Sumy_wydruku.HasRow(0))
				{
					DataRowView r = DataSource24tableROB_Sumy_wydruku.ReadRow(0);
						tableROB_Sumy_wydrukuLink24.ReadIdentity (r);
						tableROB_Sumy_wydrukuLink24.ReadNrSumy (r);
						tableROB_Sumy_wydrukuLink24.ReadZnakOnChange (r);
						tableROB_Sumy_wydrukuLink24.ReadWartosc (r);
				}
				else
				{ // if has no row
					tableROB_Sumy_wydrukuLink24.ResetIdentity();
					tableROB_Sumy_wydrukuLink24.NrSumy.Nr_kolejny = parent.tableDefPrzegl.NrKolumny.Nr_kolejny;
					tableROB_Sumy_wydrukuLink24.ZnakOnChange = "Z";
					tableROB_Sumy_wydrukuLink24.Wartosc.S_Kwota = 0;
				} // if HasRow
			} // if DataSource24

			if (DataSource30tableROB_Sumy_wydruku != null)
			{
				DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink30.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink30.PrepareNrSumy(parent.tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
				DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
				DataSource30tableROB_Sumy_wydruku.ReinitSource();
			} // if DataSource30

			if (DataSource30tableROB_Sumy_wydruku != null)
			{
				if (DataSource30tableROB_Sumy_wydruku.HasRow(0))
				{
					DataRowView r = DataSource30tableROB_Sumy_wydruku.ReadRow(0);
						tableROB_Sumy_wydrukuLink30.ReadIdentity (r);
						tableROB_Sumy_wydrukuLink30.ReadNrSumy (r);
						tableROB_Sumy_wydrukuLink30.ReadZnakOnChange (r);
						tableROB_Sumy_wydrukuLink30.ReadWartosc (r);
				}
				else
				{ // if has no row
					tableROB_Sumy_wydrukuLink30.ResetIdentity();
					tableROB_Sumy_wydrukuLink30.NrSumy.Nr_kolejny = parent.tableDefPrzegl.NrKolumny.Nr_kolejny;
					tableROB_Sumy_wydrukuLink30.ZnakOnChange = "O";
					tableROB_Sumy_wydrukuLink30.Wartosc.S_Kwota = 0;
				} // if HasRow
			} // if DataSource30
			
			// No step above reports failure, so RowLoadData's false branch is reached only through
			// the CurrentDataRow check.
			return true;
		} // bool DataInitialize
		
		/// <summary>
		/// Always returns false, whatever sendKeyBack holds.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		} // bool ProcessKeys
	};
}
