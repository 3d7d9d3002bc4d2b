/*
 * Runs a fixed chain of child tasks once, and only when the current INFODOK record's KRST, NrInw
 * or DSP differs from its PartKRST, PartNrInw or PartDSP counterpart. There is no table: Run
 * pushes an ExecutionControl, makes a single pass through the row loop, and RowInitialize decides
 * whether the children run. The children run one after another, and Terminate, CloseForm and
 * ProcessKeys forward to whichever of them were created.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.DordeTo_z_kopii_MILARO;
namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	public class Zmiana_odpisow
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Every check in RowInitialize reads through this reference, so it must be set through the
		/// DordeTo_z_kopii_MILARO constructor or Provide.
		/// </summary>
		[ParentProgram(false, true)]
		public DordeTo_z_kopii_MILARO parent;
		/// <summary>
		/// Child task fields stay null unless RowInitialize created them, and the null checks in
		/// Terminate, CloseForm and ProcessKeys rely on that.
		/// </summary>
		public KAS_DefKontZdarz TaskKAS_DefKontZdarz;
		public Wart_KaOpis TaskWart_KaOpis;
		public Kas_Sezon TaskKas_Sezon;
		public Kas_StawkiWar TaskKas_StawkiWar;
		public Kas_KaOpis TaskKas_KaOpis;
		
		public Zmiana_odpisow()
		{
			RegisterFields();
		}
		
		public Zmiana_odpisow(DordeTo_z_kopii_MILARO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}
		
		public static Zmiana_odpisow Provide(DordeTo_z_kopii_MILARO parentControl)
		{
			return new Zmiana_odpisow(parentControl);
		}
		
		private void RowInitialize()
		{
			// Any one difference is enough, and the NrInw and DSP strings are compared with
			// Strings.StrEquals. For example, an equal KRST and NrInw with a different DSP still
			// runs the chain.
			if ((parent.tableINFODOKLink25.KRST != parent.tableINFODOKLink25.PartKRST) || (!Strings.StrEquals(parent.tableINFODOKLink25.NrInw, parent.tableINFODOKLink25.PartNrInw)) || (!Strings.StrEquals(parent.tableINFODOKLink25.DSP, parent.tableINFODOKLink25.PartDSP)))
			{
				// KAS_DefKontZdarz runs only when v_obsluga_mpk is set, and before the other four
				// tasks, which always run in this order once the outer condition holds.
				if (parent.v_obsluga_mpk)
				{
					TaskKAS_DefKontZdarz = KAS_DefKontZdarz.Provide(this);
					TaskKAS_DefKontZdarz.Run();
				}
				TaskWart_KaOpis = Wart_KaOpis.Provide(this);
				TaskWart_KaOpis.Run();
				TaskKas_Sezon = Kas_Sezon.Provide(this);
				TaskKas_Sezon.Run();
				TaskKas_StawkiWar = Kas_StawkiWar.Provide(this);
				TaskKas_StawkiWar.Run();
				TaskKas_KaOpis = Kas_KaOpis.Provide(this);
				TaskKas_KaOpis.Run();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Single pass: the first RowLoadData returns true and sets CurrentDataRow to 0, and
			// the next call finds it no longer -1 and returns false.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (TaskKAS_DefKontZdarz != null)
			{
				TaskKAS_DefKontZdarz.Terminate();
			}
			if (TaskWart_KaOpis != null)
			{
				TaskWart_KaOpis.Terminate();
			}
			if (TaskKas_Sezon != null)
			{
				TaskKas_Sezon.Terminate();
			}
			if (TaskKas_StawkiWar != null)
			{
				TaskKas_StawkiWar.Terminate();
			}
			if (TaskKas_KaOpis != null)
			{
				TaskKas_KaOpis.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if (TaskKAS_DefKontZdarz != null)
			{
				TaskKAS_DefKontZdarz.CloseForm();
			}
			if (TaskWart_KaOpis != null)
			{
				TaskWart_KaOpis.CloseForm();
			}
			if (TaskKas_Sezon != null)
			{
				TaskKas_Sezon.CloseForm();
			}
			if (TaskKas_StawkiWar != null)
			{
				TaskKas_StawkiWar.CloseForm();
			}
			if (TaskKas_KaOpis != null)
			{
				TaskKas_KaOpis.CloseForm();
			}
		}
		
		/// <summary>
		/// There is no table buffer here to reset, so only DisableKeys and CurrentDataRow are
		/// maintained.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool cancelData;
			cancelData = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (cancelData)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		/// <summary>
		/// Forwards to each existing child in creation order and always returns false, whatever the
		/// children return.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskKAS_DefKontZdarz != null)
			{
				TaskKAS_DefKontZdarz.ProcessKeys(sendKeyBack);
			}
			if (TaskWart_KaOpis != null)
			{
				TaskWart_KaOpis.ProcessKeys(sendKeyBack);
			}
			if (TaskKas_Sezon != null)
			{
				TaskKas_Sezon.ProcessKeys(sendKeyBack);
			}
			if (TaskKas_StawkiWar != null)
			{
				TaskKas_StawkiWar.ProcessKeys(sendKeyBack);
			}
			if (TaskKas_KaOpis != null)
			{
				TaskKas_KaOpis.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
