/*
 * Reads the CzSklad_KOP rows that match the year, month, KRST and optional NrInw of the parent's
 * current tableAMDokOperLink11 record, and inserts, updates or deletes each row according to the
 * execution mode. Run creates the ExecutionControl and calls InitDatabase to build the filtered,
 * ordered source. It then loops over RowLoadData, which uses DataInitialize to copy row i into
 * tableCzSklad_KOP. The parent's tables must hold the key values before Run, because they are read
 * once to bind the parameters.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Collections;
using RalsaDex;
using KMPRuntime.Database;

namespace ZenteNor.PlusKasowanie_kopii_MILARO
{
	public class CzSklad_KOP
	{
		/// <summary>
		/// Created anew by each Run, and dereferenced by InitDatabase, RowLoadData and
		/// DataInitialize, so those must not be called before Run.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram( false,  true)]
		public PlusKasowanie_kopii_MILARO parent;
		public RalsaDex.TableCzSklad_KOP tableCzSklad_KOP = new RalsaDex.TableCzSklad_KOP();
		/// <summary>
		/// Stays null when GetSource returns null; DataInitialize then reports no row, so outside
		/// create mode nothing is processed.
		/// </summary>
		public DataEngine DataSourcetableCzSklad_KOP;
		public CzSklad_KOP()
		{
			RegisterFields();
		}
		public CzSklad_KOP(PlusKasowanie_kopii_MILARO parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect=new FieldStack(this, false);
			tableCzSklad_KOP.RegisterRok(reflect);
			tableCzSklad_KOP.RegisterMiesiac(reflect);
			tableCzSklad_KOP.RegisterKRST(reflect);
			tableCzSklad_KOP.RegisterNrInw(reflect);
			tableCzSklad_KOP.RegisterNrCzSkl(reflect);
		}
		
		private void ResetDirty()
		{
			tableCzSklad_KOP.ResetDirty();
		}
		public static CzSklad_KOP Provide(PlusKasowanie_kopii_MILARO parentControl)
		{
			return new CzSklad_KOP(parentControl);
		}
		
		/// <summary>
		/// The order matters: fields are set before CreateTable, filter and sort are fixed before
		/// GetSource, and parameters are bound before InitSource.
		/// </summary>
		private void InitDatabase()
		{
		    executionControl.RestoreCurrentMode();
			tableCzSklad_KOP.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
			tableCzSklad_KOP.CreateTable();
			// The NrInw test is bypassed whenever @NrInwMinOption equals 1, so a run can match
			// every NrInw for the given year, month and KRST.
			tableCzSklad_KOP.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		    tableCzSklad_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableCzSklad_KOP.GetKey(1, true));
		
			DataSourcetableCzSklad_KOP=tableCzSklad_KOP.GetSource();
			if (DataSourcetableCzSklad_KOP!=null)
			{
			DataSourcetableCzSklad_KOP.AddQuery("RokMin", tableCzSklad_KOP.PrepareRok(parent.tableAMDokOperLink11.Rok));
			DataSourcetableCzSklad_KOP.AddQuery("RokMax", tableCzSklad_KOP.PrepareRok(parent.tableAMDokOperLink11.Rok));
			DataSourcetableCzSklad_KOP.AddQuery("MiesiacMin", tableCzSklad_KOP.PrepareMiesiac(parent.tableAMDokOperLink11.Mies));
			DataSourcetableCzSklad_KOP.AddQuery("MiesiacMax", tableCzSklad_KOP.PrepareMiesiac(parent.tableAMDokOperLink11.Mies));
			// PartKRST is bound only when WskZmianyOdpisu and PrzeTran are both true; for example,
			// WskZmianyOdpisu true with PrzeTran false still binds KRST.
			DataSourcetableCzSklad_KOP.AddQuery("KRSTMin", tableCzSklad_KOP.PrepareKRST(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartKRST : parent.tableAMDokOperLink11.KRST));
			DataSourcetableCzSklad_KOP.AddQuery("KRSTMax", tableCzSklad_KOP.PrepareKRST(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartKRST : parent.tableAMDokOperLink11.KRST));
			// NrInw follows the same PartNrInw/NrInw choice, but is added with AddOption rather
			// than AddQuery.
			DataSourcetableCzSklad_KOP.AddOption("NrInwMin", tableCzSklad_KOP.PrepareNrInw(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartNrInw : parent.tableAMDokOperLink11.NrInw));
			DataSourcetableCzSklad_KOP.AddOption("NrInwMax", tableCzSklad_KOP.PrepareNrInw(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartNrInw : parent.tableAMDokOperLink11.NrInw));
			DataSourcetableCzSklad_KOP.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl=new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl); 
			
			InitDatabase();
			// The loop stops at the first index for which RowLoadData returns false; outside
			// create mode, that is the first index the source has no row for.
			for (int i=0; RowLoadData(i); i++)
			{
				// The mode checks are independent, so if several modes are set, the row is
				// inserted, updated and deleted in that order.
				if(executionControl.IsCreateMode)
				{
					tableCzSklad_KOP.Insert(); 
				}
				if(executionControl.IsUpdateMode)
				{
					tableCzSklad_KOP.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableCzSklad_KOP.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {}
		public virtual void CloseForm() {}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys=true;
			bool success;
			// With SingleRecord false the early return below never fires, so every row the source
			// holds is loaded.
			bool SingleRecord = false;

			if(executionControl.CurrentDataRow != -1)
			{
				if (SingleRecord)
				{
					executionControl.DisableKeys=false;
					return false;
				}
			}
			success = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;
			if (success)
			{
				// Clearing dirty flags after a load makes the freshly read values count as
				// unchanged.
				ResetDirty();
				executionControl.DisableKeys=false;
				return true;
			}

			ResetDirty();
			executionControl.DisableKeys=false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			if(!executionControl.IsCreateMode)
			{
				// Identity is cleared first, so a failed read leaves no identity from the previous
				// row.
				tableCzSklad_KOP.ResetIdentity();
				if (DataSourcetableCzSklad_KOP == null)
				{
					return false;
				}
				if (!DataSourcetableCzSklad_KOP.HasRow(RowNumber))
				{
					return false;
				}
				var tableDataRow = DataSourcetableCzSklad_KOP.ReadRow(RowNumber);
				tableCzSklad_KOP.ReadIdentity(tableDataRow);
				tableCzSklad_KOP.ReadRok(tableDataRow);
				tableCzSklad_KOP.ReadMiesiac(tableDataRow);
				tableCzSklad_KOP.ReadKRST(tableDataRow);
				tableCzSklad_KOP.ReadNrInw(tableDataRow);
				tableCzSklad_KOP.ReadNrCzSkl(tableDataRow);
			}
			else
			{
				// In create mode no row is read: the fields are zeroed or emptied, and true is
				// returned for every index.
				tableCzSklad_KOP.ResetIdentity();
				tableCzSklad_KOP.Rok.Rok = 0;
				tableCzSklad_KOP.Miesiac.Miesiac = 0;
				tableCzSklad_KOP.KRST.KRST = 0;
				tableCzSklad_KOP.NrInw.S_Indeks = "";
				tableCzSklad_KOP.NrCzSkl.NrCzSkl = 0;
			}
			return true;
		}
        public virtual bool ProcessKeys(bool sendKeyBack) {return false;}

	}
}
