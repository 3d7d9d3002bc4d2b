/*
 * Runs six sub-tasks in turn and copies the parent's answer into vs_usun. It then loads the table
 * AMNKaSTra rows matching the PAR values of KEEdycja's parent and applies the ExecutionControl
 * mode to them. Run creates and pushes its control before TaskInitialize, so KEKaOpis pushes its
 * own control above it on FormStack. InitDatabase opens this table's source only after every
 * sub-task has returned. Terminate, CloseForm and ProcessKeys forward to each sub-task that was
 * created.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace ZenteNor
{
	namespace KartotekaEdycja
	{
		public class KEUsuwanie
		{
			public ExecutionControl executionControl;
			public FieldStack reflect;
			/// <summary>
			/// The sub-tasks reach upward through this link; KEKaOpis climbs through KEUsun and
			/// KEEdycja to read its PAR values.
			/// </summary>
			[KMPRuntime.Attribute.ParentProgram(false, true)]
			public KEUsun parent;
			public DataEngine DataSourcetableAMNKaSTra;
			public KEKaOpis TaskKEKaOpis;
			public KEDefKont TaskKEDefKont;
			public KESezon TaskKESezon;
			public KEStawki TaskKEStawki;
			public KECzSklad TaskKECzSklad;
			public KERozKosz TaskKERozKosz;
			public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
			public KEUsuwanie() : base()
			{
				RegisterFields();
				return;
			}
			public KEUsuwanie(KEUsun parentControl) : base()
			{
				parent = parentControl;
				RegisterFields();
				return;
			}
			private void RegisterFields()
			{
				reflect = new FieldStack(this, false);
				tableAMNKaSTra.RegisterRok(reflect);
				tableAMNKaSTra.RegisterMiesiac(reflect);
				tableAMNKaSTra.RegisterKRST(reflect);
				tableAMNKaSTra.RegisterNrInw(reflect);
				return;
			}
			private void ResetDirty()
			{
				tableAMNKaSTra.ResetDirty();
				return;
			}
			public static KEUsuwanie Provide(KEUsun parentControl)
			{
				return new KEUsuwanie(parentControl);
			}
			/// <summary>
			/// Each sub-task is provided with this object as its parent. They run one after another
			/// in the order KEKaOpis, KEDefKont, KESezon, KEStawki, KECzSklad, KERozKosz.
			/// </summary>
			private void TaskInitialize()
			{
				TaskKEKaOpis = KEKaOpis.Provide(this);
				TaskKEKaOpis.Run();
				TaskKEDefKont = KEDefKont.Provide(this);
				TaskKEDefKont.Run();
				TaskKESezon = KESezon.Provide(this);
				TaskKESezon.Run();
				TaskKEStawki = KEStawki.Provide(this);
				TaskKEStawki.Run();
				TaskKECzSklad = KECzSklad.Provide(this);
				TaskKECzSklad.Run();
				TaskKERozKosz = KERozKosz.Provide(this);
				TaskKERozKosz.Run();
				// parent.parent.parent is KEEdycja's parent, the same object whose PARRok, PARMc,
				// PARKRST and PARNrInw feed InitDatabase. It receives v_odp only after all six
				// sub-tasks have run.
				parent.parent.parent.vs_usun = parent.v_odp;
				return;
			}
			private void InitDatabase()
			{
				// Needs the executionControl created in Run. The mode is restored before the sort
				// choice and before the loop reads the mode flags.
				executionControl.RestoreCurrentMode();
				tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw");
				tableAMNKaSTra.CreateTable();
				// When @NrInwMinOption is 1 the NrInw clause holds for every row, so rows match on
				// Rok, Miesiac and KRST alone. NrInw values are passed with AddOption.
				tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
				tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
				DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
				if (DataSourcetableAMNKaSTra != null)
				{
					// Only the Min parameters are named in the filter; the Max parameters carry
					// the same values.
					DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.parent.PARRok));
					DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.parent.PARRok));
					DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.parent.PARMc));
					DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.parent.PARMc));
					DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.parent.PARKRST));
					DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.parent.PARKRST));
					DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.parent.parent.PARNrInw));
					DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.parent.PARNrInw));
					DataSourcetableAMNKaSTra.InitSource();
				}
				return;
			}
			public virtual void Run()
			{
				executionControl = new ExecutionControl('M', true, true, true, true);
				FormStack.Stack.Add(executionControl);
				TaskInitialize();
				InitDatabase();
				for (int rowCount = 0; RowLoadData(rowCount); rowCount++)
				{
					if (executionControl.IsCreateMode)
					{
						tableAMNKaSTra.Insert();
					}
					if (executionControl.IsUpdateMode)
					{
						tableAMNKaSTra.Update();
						// parent.v_odp is read on every pass, so when KEUsun's answer is true the
						// row is deleted right after its update.
						if (parent.v_odp)
						{
							tableAMNKaSTra.Delete();
						}
					}
					if (executionControl.IsDeleteMode)
					{
						tableAMNKaSTra.Delete();
					}
					executionControl.ApplicationEvents();
				}
				Terminate();
				FormStack.Stack.Remove(executionControl);
				return;
			}
			public virtual void Terminate()
			{
				if (TaskKEKaOpis != null)
				{
					TaskKEKaOpis.Terminate();
				}
				if (TaskKEDefKont != null)
				{
					TaskKEDefKont.Terminate();
				}
				if (TaskKESezon != null)
				{
					TaskKESezon.Terminate();
				}
				if (TaskKEStawki != null)
				{
					TaskKEStawki.Terminate();
				}
				if (TaskKECzSklad != null)
				{
					TaskKECzSklad.Terminate();
				}
				if (TaskKERozKosz != null)
				{
					TaskKERozKosz.Terminate();
				}
				return;
			}
			public virtual void CloseForm()
			{
				if (TaskKEKaOpis != null)
				{
					TaskKEKaOpis.CloseForm();
				}
				if (TaskKEDefKont != null)
				{
					TaskKEDefKont.CloseForm();
				}
				if (TaskKESezon != null)
				{
					TaskKESezon.CloseForm();
				}
				if (TaskKEStawki != null)
				{
					TaskKEStawki.CloseForm();
				}
				if (TaskKECzSklad != null)
				{
					TaskKECzSklad.CloseForm();
				}
				if (TaskKERozKosz != null)
				{
					TaskKERozKosz.CloseForm();
				}
				return;
			}
			public virtual bool RowLoadData(int RowNumber)
			{
				executionControl.DisableKeys = true;
				// Once CurrentDataRow holds a row number, further calls return false unless it is
				// -1 again, so the first call decides whether the loop body runs.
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
				// A null source or a missing row returns false and ends Run's loop. In create mode
				// the key fields are zeroed or emptied and true is returned without reading
				// anything.
				if (!executionControl.IsCreateMode)
				{
					tableAMNKaSTra.ResetIdentity();
					if (DataSourcetableAMNKaSTra == null)
					{
						return false;
					}
					if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
					{
						return false;
					}
					System.Data.DataRowView tableSource = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
					tableAMNKaSTra.ReadIdentity(tableSource);
					tableAMNKaSTra.ReadRok(tableSource);
					tableAMNKaSTra.ReadMiesiac(tableSource);
					tableAMNKaSTra.ReadKRST(tableSource);
					tableAMNKaSTra.ReadNrInw(tableSource);
				}
				else
				{
					tableAMNKaSTra.ResetIdentity();
					tableAMNKaSTra.Rok = 0;
					tableAMNKaSTra.Miesiac = 0;
					tableAMNKaSTra.KRST = 0;
					tableAMNKaSTra.NrInw = "";
				}
				return true;
			}
			/// <summary>
			/// Forwards to each sub-task that was created, ignores their results and returns false.
			/// </summary>
			public virtual bool ProcessKeys(bool sendKeyBack)
			{
				if (TaskKEKaOpis != null)
				{
					TaskKEKaOpis.ProcessKeys(sendKeyBack);
				}
				if (TaskKEDefKont != null)
				{
					TaskKEDefKont.ProcessKeys(sendKeyBack);
				}
				if (TaskKESezon != null)
				{
					TaskKESezon.ProcessKeys(sendKeyBack);
				}
				if (TaskKEStawki != null)
				{
					TaskKEStawki.ProcessKeys(sendKeyBack);
				}
				if (TaskKECzSklad != null)
				{
					TaskKECzSklad.ProcessKeys(sendKeyBack);
				}
				if (TaskKERozKosz != null)
				{
					TaskKERozKosz.ProcessKeys(sendKeyBack);
				}
				return false;
			}
		}
	}
}
