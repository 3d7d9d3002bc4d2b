/*
 * Loads the tableKaOpis rows that match the PARRokS, PARKRST and PARNrInw values of the object
 * four parent links up. It then applies Insert, Update or Delete to each row according to the
 * ExecutionControl mode. Run creates that control and pushes it onto FormStack, then InitDatabase
 * builds the filtered source. The loop asks RowLoadData for row numbers until it returns false,
 * after which Terminate runs and the control is taken off the stack.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace ZenteNor
{
	namespace KartotekaEdycja
	{
		public class KEKaOpis
		{
			public ExecutionControl executionControl;
			public FieldStack reflect;
			[KMPRuntime.Attribute.ParentProgram(false, true)]
			public KEUsuwanie parent;
			public DataEngine DataSourcetableKaOpis;
			public RalsaDex.TableKaOpis tableKaOpis = new RalsaDex.TableKaOpis();
			public KEKaOpis() : base()
			{
				RegisterFields();
				return;
			}
			public KEKaOpis(KEUsuwanie parentControl) : base()
			{
				parent = parentControl;
				RegisterFields();
				return;
			}
			private void RegisterFields()
			{
				reflect = new FieldStack(this, false);
				tableKaOpis.RegisterRokS(reflect);
				tableKaOpis.RegisterKRST(reflect);
				tableKaOpis.RegisterNrInw(reflect);
				return;
			}
			private void ResetDirty()
			{
				tableKaOpis.ResetDirty();
				return;
			}
			public static KEKaOpis Provide(KEUsuwanie parentControl)
			{
				return new KEKaOpis(parentControl);
			}
			private void InitDatabase()
			{
				executionControl.RestoreCurrentMode();
				tableKaOpis.SetFields("RokS,KRST,NrInw,SyZak,SyStan,SyMod");
				tableKaOpis.CreateTable();
				// When @NrInwMinOption is 1 the NrInw clause is true for every row, so rows match
				// on RokS and KRST alone; otherwise NrInw must also equal @NrInwMin.
				tableKaOpis.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
				tableKaOpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKaOpis.GetKey(1, true));
				DataSourcetableKaOpis = tableKaOpis.GetSource();
				if (DataSourcetableKaOpis != null)
				{
					// The parent chain runs through KEUsuwanie, KEUsun and KEEdycja to KEEdycja's
					// parent, which holds the PAR values. Only the Min parameters are named in the
					// filter.
					DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS(parent.parent.parent.parent.PARRokS));
					DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS(parent.parent.parent.parent.PARRokS));
					DataSourcetableKaOpis.AddQuery("KRSTMin", tableKaOpis.PrepareKRST(parent.parent.parent.parent.PARKRST));
					DataSourcetableKaOpis.AddQuery("KRSTMax", tableKaOpis.PrepareKRST(parent.parent.parent.parent.PARKRST));
					DataSourcetableKaOpis.AddOption("NrInwMin", tableKaOpis.PrepareNrInw(parent.parent.parent.parent.PARNrInw));
					DataSourcetableKaOpis.AddOption("NrInwMax", tableKaOpis.PrepareNrInw(parent.parent.parent.parent.PARNrInw));
					DataSourcetableKaOpis.InitSource();
				}
				return;
			}
			public virtual void Run()
			{
				executionControl = new ExecutionControl('D', true, true, true, true);
				FormStack.Stack.Add(executionControl);
				InitDatabase();
				// rowCount advances only while RowLoadData returns true. Each pass applies every
				// mode whose flag is set, in the order insert, update, delete.
				for (int rowCount = 0; RowLoadData(rowCount); rowCount++)
				{
					if (executionControl.IsCreateMode)
					{
						tableKaOpis.Insert();
					}
					if (executionControl.IsUpdateMode)
					{
						tableKaOpis.Update();
					}
					if (executionControl.IsDeleteMode)
					{
						tableKaOpis.Delete();
					}
					executionControl.ApplicationEvents();
				}
				Terminate();
				FormStack.Stack.Remove(executionControl);
				return;
			}
			public virtual void Terminate()
			{
				return;
			}
			public virtual void CloseForm()
			{
				return;
			}
			public virtual bool RowLoadData(int RowNumber)
			{
				executionControl.DisableKeys = true;
				// Once a call has stored its RowNumber in CurrentDataRow, a later call returns
				// false unless CurrentDataRow is -1 again, so the first call decides whether the
				// loop body runs.
				if (executionControl.CurrentDataRow != -1)
				{
					if (true)
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
				bool Result = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				if (Result)
				{
					ResetDirty();
					executionControl.DisableKeys = false;
					return true;
				}
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
			private bool DataInitialize(int RowNumber)
			{
				// Outside create mode, a null source or a missing row returns false and ends Run's
				// loop. In create mode the key fields are zeroed or emptied and true is returned
				// without reading anything.
				if (!executionControl.IsCreateMode)
				{
					tableKaOpis.ResetIdentity();
					if (DataSourcetableKaOpis == null)
					{
						return false;
					}
					if (!DataSourcetableKaOpis.HasRow(RowNumber))
					{
						return false;
					}
					System.Data.DataRowView tableSource = DataSourcetableKaOpis.ReadRow(RowNumber);
					tableKaOpis.ReadIdentity(tableSource);
					tableKaOpis.ReadRokS(tableSource);
					tableKaOpis.ReadKRST(tableSource);
					tableKaOpis.ReadNrInw(tableSource);
				}
				else
				{
					tableKaOpis.ResetIdentity();
					tableKaOpis.RokS.Rok = 0;
					tableKaOpis.KRST.KRST = 0;
					tableKaOpis.NrInw.S_Indeks = "";
				}
				return true;
			}
			public virtual bool ProcessKeys(bool sendKeyBack)
			{
				return false;
			}
		}
	}
}
