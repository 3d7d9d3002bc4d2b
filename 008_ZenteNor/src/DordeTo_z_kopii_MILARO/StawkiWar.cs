/*
 * Loads at most one rate record from the StawkiWar table for a year, KRST and NrInw, runs a
 * LinkWriteStawkiWar task for it, then calls Update on the table. The year comes from the
 * grandparent's PAR_Rok_S. KRST and NrInw come from the grandparent's tablePrzekazywanieLink13,
 * unlike Sezon, which reads v_KRST and v_NrInw. Run calls InitDatabase; RowLoadData and
 * DataInitialize then fill tableStawkiWarLink0 either from the first matching row or with zeros
 * and empty strings. RowInitialize starts the child task for the loaded row, and Terminate,
 * CloseForm and ProcessKeys forward to that child once it exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using static KMPRuntime.Lang.Strings;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	public class StawkiWar
	{
		/// <summary>
		/// Owning program. DataInitialize reaches its key values through parent.parent, so both
		/// levels must be set before Run.
		/// </summary>
		[ParentProgram(false, true)] public Wyc_Zmiany_opisow parent;
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Created in InitDatabase. While it is null, DataInitialize skips the query and leaves the
		/// fields as they were after ResetIdentity.
		/// </summary>
		private DataEngine DataSource0tableStawkiWar;
		/// <summary>
		/// Child task created anew in each RowInitialize call. It is null until a row has been
		/// processed, which is why the forwarding methods check it.
		/// </summary>
		public LinkWriteStawkiWar TaskLinkWriteStawkiWar;
		/// <summary>
		/// Current row buffer, filled by DataInitialize and stored by Update after the child task
		/// has run.
		/// </summary>
		public TableStawkiWar tableStawkiWarLink0 = new TableStawkiWar();
		
		public StawkiWar()
		{
			RegisterFields();
		}
		
		public StawkiWar(Wyc_Zmiany_opisow parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Registration order matches the column list in InitDatabase: the keys, DSP, then
			// twelve AmBil and twelve AmPod columns.
			tableStawkiWarLink0.RegisterRok(reflect);
			tableStawkiWarLink0.RegisterKRST(reflect);
			tableStawkiWarLink0.RegisterNrInw(reflect);
			tableStawkiWarLink0.RegisterDSP(reflect);
			tableStawkiWarLink0.RegisterAmBil01(reflect);
			tableStawkiWarLink0.RegisterAmBil02(reflect);
			tableStawkiWarLink0.RegisterAmBil03(reflect);
			tableStawkiWarLink0.RegisterAmBil04(reflect);
			tableStawkiWarLink0.RegisterAmBil05(reflect);
			tableStawkiWarLink0.RegisterAmBil06(reflect);
			tableStawkiWarLink0.RegisterAmBil07(reflect);
			tableStawkiWarLink0.RegisterAmBil08(reflect);
			tableStawkiWarLink0.RegisterAmBil09(reflect);
			tableStawkiWarLink0.RegisterAmBil10(reflect);
			tableStawkiWarLink0.RegisterAmBil11(reflect);
			tableStawkiWarLink0.RegisterAmBil12(reflect);
			tableStawkiWarLink0.RegisterAmPod01(reflect);
			tableStawkiWarLink0.RegisterAmPod02(reflect);
			tableStawkiWarLink0.RegisterAmPod03(reflect);
			tableStawkiWarLink0.RegisterAmPod04(reflect);
			tableStawkiWarLink0.RegisterAmPod05(reflect);
			tableStawkiWarLink0.RegisterAmPod06(reflect);
			tableStawkiWarLink0.RegisterAmPod07(reflect);
			tableStawkiWarLink0.RegisterAmPod08(reflect);
			tableStawkiWarLink0.RegisterAmPod09(reflect);
			tableStawkiWarLink0.RegisterAmPod10(reflect);
			tableStawkiWarLink0.RegisterAmPod11(reflect);
			tableStawkiWarLink0.RegisterAmPod12(reflect);
		}
		
		private void ResetDirty()
		{
			// Clears only the table's dirty state; this class has no flag fields of its own.
			tableStawkiWarLink0.ResetDirty();
		}
		
		public static StawkiWar Provide(Wyc_Zmiany_opisow parentControl)
		{
			return new StawkiWar(parentControl);
		}
		
		private void RowInitialize()
		{
			// A new child is built for every row, and its Run is called before the mode checks in
			// Run's loop reach Update.
			TaskLinkWriteStawkiWar = LinkWriteStawkiWar.Provide(this);
			TaskLinkWriteStawkiWar.Run();
		}
		
		private void InitDatabase()
		{
			tableStawkiWarLink0.SetFields("Rok,KRST,NrInw,DSP,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
			tableStawkiWarLink0.CreateTable();
			// Only the Min parameters are referenced, so each key is matched exactly.
			tableStawkiWarLink0.SetWhereFilter(
				"(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)"
			);
			tableStawkiWarLink0.SetOrder(tableStawkiWarLink0.GetKey(1, true));
			DataSource0tableStawkiWar = tableStawkiWarLink0.GetSource();
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData returns false once a row has been loaded, so this body runs at most
			// once.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				// Create, update and delete modes each call Update; select mode alone stores
				// nothing.
				if (executionControl.IsCreateMode)
				{
					tableStawkiWarLink0.Update();
				}
				
				if (executionControl.IsUpdateMode)
				{
					tableStawkiWarLink0.Update();
				}
				
				if (executionControl.IsDeleteMode)
				{
					tableStawkiWarLink0.Update();
				}
				
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			// The child is shut down only if a row was processed and the task was created.
			if (TaskLinkWriteStawkiWar != null)
			{
				TaskLinkWriteStawkiWar.Terminate();
			}
			
		}
		
		public virtual void CloseForm()
		{
			// CloseForm is forwarded only when a child task exists.
			if (TaskLinkWriteStawkiWar != null)
			{
				TaskLinkWriteStawkiWar.CloseForm();
			}
			
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled during the load and enabled again on every return path.
			executionControl.DisableKeys = true;
			bool ret;
			bool evalTemp = true;
			// After the first load sets CurrentDataRow, any later call returns false; evalTemp is
			// always true, so this check decides alone.
			if (executionControl.CurrentDataRow != -1)
			{
				if (evalTemp)
				{
					executionControl.DisableKeys = false;
					return false;
				}
				
			}
			
			ret = DataInitialize(RowNumber);
			// Storing the index here is what makes the next call end the loop.
			executionControl.CurrentDataRow = RowNumber;
			if (ret)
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
		
		private bool DataInitialize(int RowNumber)
		{
			// The identity is cleared before querying so that a missing row cannot keep the
			// previous identity.
			tableStawkiWarLink0.ResetIdentity();
			if (DataSource0tableStawkiWar != null)
			{
				DataSource0tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink0.PrepareRok(parent.parent.PAR_Rok_S.Rok));
				DataSource0tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink0.PrepareRok(parent.parent.PAR_Rok_S.Rok));
				// KRST and NrInw come from the grandparent's tablePrzekazywanieLink13, while the
				// year still comes from PAR_Rok_S; Min and Max receive the same value.
				DataSource0tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink0.PrepareKRST(parent.parent.tablePrzekazywanieLink13.KRST.KRST));
				DataSource0tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink0.PrepareKRST(parent.parent.tablePrzekazywanieLink13.KRST.KRST));
				DataSource0tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink0.PrepareNrInw(parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
				DataSource0tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink0.PrepareNrInw(parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
				DataSource0tableStawkiWar.ReinitSource();
			}
			
			if (DataSource0tableStawkiWar != null)
			{
				// Only row 0 of the result is read.
				if (DataSource0tableStawkiWar.HasRow(0))
				{
					var Row_tableStawkiWar = DataSource0tableStawkiWar.ReadRow(0);
					tableStawkiWarLink0.ReadIdentity(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadRok(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadKRST(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadNrInw(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadDSP(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil01(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil02(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil03(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil04(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil05(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil06(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil07(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil08(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil09(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil10(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil11(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmBil12(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod01(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod02(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod03(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod04(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod05(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod06(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod07(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod08(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod09(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod10(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod11(Row_tableStawkiWar);
					tableStawkiWarLink0.ReadAmPod12(Row_tableStawkiWar);
				}
				else
				{
					// With no match, the keys are set to 0 and the empty string rather than to the
					// query values, and every amount to 0m. Update then runs on this state.
					tableStawkiWarLink0.ResetIdentity();
					tableStawkiWarLink0.Rok.Rok = 0;
					tableStawkiWarLink0.KRST.KRST = 0;
					tableStawkiWarLink0.NrInw.S_Indeks = "";
					tableStawkiWarLink0.DSP.DSP = "";
					tableStawkiWarLink0.AmBil01.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil02.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil03.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil04.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil05.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil06.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil07.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil08.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil09.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil10.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil11.S_Kwota = 0m;
					tableStawkiWarLink0.AmBil12.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod01.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod02.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod03.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod04.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod05.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod06.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod07.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod08.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod09.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod10.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod11.S_Kwota = 0m;
					tableStawkiWarLink0.AmPod12.S_Kwota = 0m;
				}
				
			}
			
			// Returns true on every path, so RowLoadData always takes its success branch on a
			// first load.
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskLinkWriteStawkiWar != null)
			{
				// The child's result is ignored; this method returns false either way.
				TaskLinkWriteStawkiWar.ProcessKeys(sendKeyBack);
			}
			
			return false;
		}
		
		
	}
}
