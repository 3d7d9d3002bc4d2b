/*
 * Checks whether the record selected by the grandparent's tableAMDokOperLink15 already has
 * documents, and stores the answer in WskDokOper of the parent's tableAMNKaSTraLink0. Run opens
 * one TableAMNKaSTra row keyed by KRST, NrInw and a year and month derived from that link's Rok
 * and Mies. It copies the row's stored WskDokOper up to the parent, then starts a Dokumenty child,
 * which can raise that flag to true, and finally writes the row back with Update. InitDatabase
 * must run before RowLoadData, because DataInitialize fills the parameters of the source that
 * InitDatabase creates.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
	public class Czy_byly_dok
	{
		/// <summary>
		/// Created in Run, and RowLoadData dereferences it, so the row methods work only once Run
		/// has started.
		/// </summary>
		public ExecutionControl executionControl = null;
		public FieldStack reflect = null;
		[ParentProgram(false, true)]
		public Przekazywanie parent = null;
		/// <summary>
		/// Null until InitDatabase runs. If GetSource returns null, DataInitialize neither queries
		/// nor reads.
		/// </summary>
		private DataEngine DataSource0tableAMNKaSTra = null;
		public Dokumenty TaskDokumenty = null;
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new RalsaDex.TableAMNKaSTra();
	
		public Czy_byly_dok()
		{
			RegisterFields();
		}
	
		/// <summary>
		/// Provide uses this constructor. The parameterless one leaves parent null, yet
		/// DataInitialize and RowInitialize both dereference it.
		/// </summary>
		public Czy_byly_dok(Przekazywanie parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
	
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMNKaSTraLink0.RegisterRok(reflect);
			tableAMNKaSTraLink0.RegisterMiesiac(reflect);
			tableAMNKaSTraLink0.RegisterKRST(reflect);
			tableAMNKaSTraLink0.RegisterNrInw(reflect);
			tableAMNKaSTraLink0.RegisterWskDokOper(reflect);
		}
	
		private void ResetDirty()
		{
			tableAMNKaSTraLink0.ResetDirty();
		}
	
		public static Czy_byly_dok Provide(Przekazywanie parentControl)
		{
			Czy_byly_dok instance = new Czy_byly_dok(parentControl);
			return instance;
		}
	
		/// <summary>
		/// Inicjalizacja wiersza
		/// </summary>
		private void RowInitialize()
		{
			// The stored flag is copied before the child runs. Dokumenty only ever sets this flag
			// to true, so doing these steps in the other order would let this copy overwrite a
			// true found among the documents. With no matching row the copied value is false.
			parent.tableAMNKaSTraLink0.WskDokOper = tableAMNKaSTraLink0.WskDokOper;
			TaskDokumenty = Dokumenty.Provide(this);
			TaskDokumenty.Run();
		}
	
		/// <summary>
		/// Inicjalizacja bazy danych
		/// </summary>
		private void InitDatabase()
		{
			tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,WskDokOper");
			tableAMNKaSTraLink0.CreateTable();
			tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
			DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
		}
	
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData returns false once CurrentDataRow is no longer -1, so this loop makes at
			// most one pass.
			for (int o = 0; RowLoadData(o); o++) {
				RowInitialize();
				if (executionControl.IsCreateMode) {
					// Create, update and delete mode all call Update, so delete mode does not
					// remove the TableAMNKaSTra row.
					tableAMNKaSTraLink0.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMNKaSTraLink0.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMNKaSTraLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
	
		public virtual void Terminate()
		{
			if (TaskDokumenty != null) {
				TaskDokumenty.Terminate();
			}
		}
	
		public virtual void CloseForm()
		{
			if (TaskDokumenty != null) {
				TaskDokumenty.CloseForm();
			}
		}
	
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			try {
				if (executionControl.CurrentDataRow != -1) {
					return false;
				}
				bool loaded = DataInitialize(RowNumber);
				// This is set whether or not a row was found, which is what makes the next call
				// end the loop.
				executionControl.CurrentDataRow = RowNumber;
				if (loaded) {
					ResetDirty();
					return true;
				} else {
					ResetDirty();
					return false;
				}
			} finally {
				executionControl.DisableKeys = false;
			}
		}
	
		private bool DataInitialize(int RowNumber)
		{
			tableAMNKaSTraLink0.ResetIdentity();
			if (DataSource0tableAMNKaSTra != null) {
				// The date string is built as "01." plus Mies formatted "#2" and Rok formatted
				// "#4", parsed as DD.MM.YYYY, then passed to Dates.Add with offsets 0, -1, 0. The
				// Year and Month of the result feed RokMin and MiesiacMin, while Dokumenty filters
				// on Rok and Mies unchanged.
				DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok(Dates.Add(Language.DVal("01." + Language.Str(parent.parent.tableAMDokOperLink15.Mies, "#2") + "." + Language.Str(parent.parent.tableAMDokOperLink15.Rok, "#4"), "DD.MM.YYYY"), 0, -1, 0).Year));
				DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok(Dates.Add(Language.DVal("01." + Language.Str(parent.parent.tableAMDokOperLink15.Mies, "#2") + "." + Language.Str(parent.parent.tableAMDokOperLink15.Rok, "#4"), "DD.MM.YYYY"), 0, -1, 0).Year));
				DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac(Dates.Month(Dates.Add(Language.DVal("01." + Language.Str(parent.parent.tableAMDokOperLink15.Mies, "#2") + "." + Language.Str(parent.parent.tableAMDokOperLink15.Rok, "#4"), "DD.MM.YYYY"), 0, -1, 0))));
				DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac(Dates.Month(Dates.Add(Language.DVal("01." + Language.Str(parent.parent.tableAMDokOperLink15.Mies, "#2") + "." + Language.Str(parent.parent.tableAMDokOperLink15.Rok, "#4"), "DD.MM.YYYY"), 0, -1, 0))));
				DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
				DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
				DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
				DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
				DataSource0tableAMNKaSTra.ReinitSource();
			}
			if (DataSource0tableAMNKaSTra != null) {
				// Only row 0 is read, whatever RowNumber is. With no row, the fields are zeroed,
				// so the WskDokOper later copied to the parent is false.
				if (DataSource0tableAMNKaSTra.HasRow(0)) {
					System.Data.DataRowView R8 = DataSource0tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink0.ReadIdentity(R8);
					tableAMNKaSTraLink0.ReadRok(R8);
					tableAMNKaSTraLink0.ReadMiesiac(R8);
					tableAMNKaSTraLink0.ReadKRST(R8);
					tableAMNKaSTraLink0.ReadNrInw(R8);
					tableAMNKaSTraLink0.ReadWskDokOper(R8);
				} else {
					tableAMNKaSTraLink0.ResetIdentity();
					tableAMNKaSTraLink0.Rok = 0;
					tableAMNKaSTraLink0.Miesiac = 0;
					tableAMNKaSTraLink0.KRST = 0;
					tableAMNKaSTraLink0.NrInw = "";
					tableAMNKaSTraLink0.WskDokOper = false;
				}
			}
			// This returns true even with no source or no row, so the end of the loop comes only
			// from the CurrentDataRow check.
			return true;
		}
	
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys are forwarded to the child, but the result is always false.
			if (TaskDokumenty != null) {
				TaskDokumenty.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
