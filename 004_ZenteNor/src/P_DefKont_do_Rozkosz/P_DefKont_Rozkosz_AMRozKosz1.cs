/*
 * Adjusts stored amounts in AMRozKosz rows for one Rok, month, KRST and NrInw selection taken from
 * the PAR_ fields of DefKont's parent. Reszta_do_ostatniego_lub_pierw loads at most one DefKontMPK
 * row for that selection and runs Rozkosz_1 for it. Rozkosz_1 adds the gaps between totals kept on
 * DefKont (for example v_AmBil against v_SUMA_AmBil) to the matching AMRozKosz row and to the row
 * with NrKol 1. Napraw_AMNKUP separately walks all matching AMRozKosz rows and recomputes AmNKUP
 * as AmBil minus AmPod. Each class follows the same cycle: Run pushes a new ExecutionControl onto
 * FormStack.Stack, InitDatabase prepares the query, a RowLoadData and RowInitialize loop reads,
 * changes and writes rows, then Terminate runs and the control is removed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;

using RalsaDex;

namespace ZenteNor.P_DefKont_do_Rozkosz
{
	/// <summary>
	/// Task run under DefKont that picks one DefKontMPK row and hands it to Rozkosz_1, which reads
	/// this class's tableDefKontMPKLink0 through its parent field.
	/// </summary>
	public class Reszta_do_ostatniego_lub_pierw
	{
		/// <summary>
		/// Query source returned by GetSource in InitDatabase; DataInitialize checks it for null
		/// before every use.
		/// </summary>
		DataEngine DataSource0tableDefKontMPK;
		/// <summary>
		/// Replaced with a new Rozkosz_1 each time RowInitialize runs, and kept so Terminate,
		/// CloseForm and ProcessKeys can reach it.
		/// </summary>
		public Rozkosz_1 TaskRozkosz_1;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public DefKont parent;
		/// <summary>
		/// Holds the loaded DefKontMPK row, or zeros and an empty NrInw when no row matched;
		/// Rozkosz_1 builds its own filter from these fields.
		/// </summary>
		public RalsaDex.TableDefKontMPK tableDefKontMPKLink0 = new RalsaDex.TableDefKontMPK();
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;

		public Reszta_do_ostatniego_lub_pierw()
		{
			RegisterFields();
		}
		public Reszta_do_ostatniego_lub_pierw(DefKont parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Both constructors call this, so every instance registers its row fields with its own
		/// FieldStack before Run.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableDefKontMPKLink0.RegisterRok(reflect);
			tableDefKontMPKLink0.RegisterMies(reflect);
			tableDefKontMPKLink0.RegisterKRST(reflect);
			tableDefKontMPKLink0.RegisterNrInw(reflect);
			tableDefKontMPKLink0.RegisterNrKol(reflect);
		}

		private void ResetDirty()
		{
			tableDefKontMPKLink0.ResetDirty();
		}

		public static Reszta_do_ostatniego_lub_pierw Provide(DefKont parentControl)
		{
			return new Reszta_do_ostatniego_lub_pierw(parentControl);
		}

		/// <summary>
		/// Runs only after RowLoadData has filled tableDefKontMPKLink0, because Rozkosz_1 queries
		/// AMRozKosz with that row's key values.
		/// </summary>
		private void RowInitialize()
		{
			TaskRozkosz_1 = Rozkosz_1.Provide(this);
			TaskRozkosz_1.Run();
		}

		private void InitDatabase()
		{
			// The field list must cover every column that DataInitialize reads back from a row.
			tableDefKontMPKLink0.SetFields("Rok,Mies,KRST,NrInw,NrKol");
			tableDefKontMPKLink0.CreateTable();
			// The filter refers only to the Min parameters, so each key column is matched exactly
			// on one value.
			tableDefKontMPKLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableDefKontMPKLink0.SetOrder(tableDefKontMPKLink0.GetKey(1, false));
			DataSource0tableDefKontMPK = tableDefKontMPKLink0.GetSource();
		}

		/// <summary>
		/// Loops over RowLoadData; because of the guard in RowLoadData the body runs at most once
		/// for each call to Run.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowLoadDataCount = 0;
			while(RowLoadData(RowLoadDataCount))
			{
				RowInitialize();
				// All three modes end in Update, so the row is written the same way whatever mode
				// the control reports.
				if(executionControl.IsCreateMode)
				 {
					tableDefKontMPKLink0.Update();
				}
				if(executionControl.IsUpdateMode)
				 {
					tableDefKontMPKLink0.Update();
				}
				if(executionControl.IsDeleteMode)
				 {
					tableDefKontMPKLink0.Update();
				}
				executionControl.ApplicationEvents();
				RowLoadDataCount++;
			}
			// Called while the control is still on FormStack.Stack, so the child task can finish
			// before the control is removed.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Passes termination down to the last Rozkosz_1 created, if RowInitialize ever ran.
		/// </summary>
		public virtual void Terminate()
		{
			if(TaskRozkosz_1 != null)
			 {
				TaskRozkosz_1.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if(TaskRozkosz_1 != null)
			 {
				TaskRozkosz_1.CloseForm();
			}
		}
		/// <summary>
		/// Returns true when a row is ready for RowInitialize and false to end the Run loop;
		/// DisableKeys stays true only while the row loads.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool ReturnRowLoadData;
			bool IfRowLoadData1 = true;
			// Trace, assuming CurrentDataRow starts at -1: call 0 loads and sets it to 0, and call
			// 1 sees 0 and returns false, so only the first row is handled.
			if(executionControl.CurrentDataRow != -1)
			 {
				if(IfRowLoadData1)
				 {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			ReturnRowLoadData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(ReturnRowLoadData)
			 {
				// Clears the change flags right after the read, so a flag that is set later
				// reflects a change made during RowInitialize.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Rebinds the query to the current PAR_ values on DefKont's parent and reads only the
		/// first result; RowNumber plays no part.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableDefKontMPKLink0.ResetIdentity();
			if(DataSource0tableDefKontMPK != null)
			 {
				// Each key gets both a Min and a Max parameter with the same value, which makes a
				// single-value range.
				DataSource0tableDefKontMPK.AddQuery("RokMin",tableDefKontMPKLink0.PrepareRok(parent.parent.PAR_Rok.Rok));
				DataSource0tableDefKontMPK.AddQuery("RokMax",tableDefKontMPKLink0.PrepareRok(parent.parent.PAR_Rok.Rok));
				DataSource0tableDefKontMPK.AddQuery("MiesMin",tableDefKontMPKLink0.PrepareMies(parent.parent.PAR_Mc.Miesiac));
				DataSource0tableDefKontMPK.AddQuery("MiesMax",tableDefKontMPKLink0.PrepareMies(parent.parent.PAR_Mc.Miesiac));
				DataSource0tableDefKontMPK.AddQuery("KRSTMin",tableDefKontMPKLink0.PrepareKRST(parent.parent.PAR_KRST.KRST));
				DataSource0tableDefKontMPK.AddQuery("KRSTMax",tableDefKontMPKLink0.PrepareKRST(parent.parent.PAR_KRST.KRST));
				DataSource0tableDefKontMPK.AddQuery("NrInwMin",tableDefKontMPKLink0.PrepareNrInw(parent.parent.PAR_Nr_Inw.S_Indeks));
				DataSource0tableDefKontMPK.AddQuery("NrInwMax",tableDefKontMPKLink0.PrepareNrInw(parent.parent.PAR_Nr_Inw.S_Indeks));
				// Re-runs the query with the parameters just added, so values changed since the
				// last load are picked up.
				DataSource0tableDefKontMPK.ReinitSource();
			}
			if(DataSource0tableDefKontMPK != null)
			 {
				// Only row 0 is used, so when several rows match, the one that comes first in the
				// key 1 order from InitDatabase wins.
				if(DataSource0tableDefKontMPK.HasRow(0))
				 {
					DataRowView row = DataSource0tableDefKontMPK.ReadRow(0);
					tableDefKontMPKLink0.ReadIdentity(row);
					tableDefKontMPKLink0.ReadRok(row);
					tableDefKontMPKLink0.ReadMies(row);
					tableDefKontMPKLink0.ReadKRST(row);
					tableDefKontMPKLink0.ReadNrInw(row);
					tableDefKontMPKLink0.ReadNrKol(row);
				}
				else
				 {
					// With no match the row is cleared to zeros and an empty NrInw rather than
					// left with stale values, and Rozkosz_1 then queries with those zeros.
					tableDefKontMPKLink0.ResetIdentity();
					tableDefKontMPKLink0.Rok.Rok = 0;
					tableDefKontMPKLink0.Mies.Miesiac = 0;
					tableDefKontMPKLink0.KRST.KRST = 0;
					tableDefKontMPKLink0.NrInw.S_Indeks = "";
					tableDefKontMPKLink0.NrKol.Numer = 0;
				}
			}
			// Always true, so reaching the end of the data never stops the loop; the
			// CurrentDataRow guard in RowLoadData does.
			return true;
		}
		/// <summary>
		/// Forwards the key to the child task, if one exists, and always reports the key as not
		/// handled here.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskRozkosz_1 != null)
			 {
				TaskRozkosz_1.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
namespace ZenteNor.P_DefKont_do_Rozkosz
{
	/// <summary>
	/// Applies the corrections for one DefKontMPK row loaded by its parent, working on two
	/// AMRozKosz records read by separate queries.
	/// </summary>
	public class Rozkosz_1
	{
		DataEngine DataSource0tableAMRozKosz;
		DataEngine DataSource11tableAMRozKosz;

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Reszta_do_ostatniego_lub_pierw parent;
		/// <summary>
		/// Row with the same Rok, month, KRST, NrInw and NrKol as the parent's DefKontMPK row; it
		/// receives the AmBil and AmNKUP differences and the AmPod difference in the first case.
		/// </summary>
		public RalsaDex.TableAMRozKosz tableAMRozKoszLink0 = new RalsaDex.TableAMRozKosz();
		private RalsaDex.DataTak_Nie_P data_vPierwszyRekordDefKontMPK = new RalsaDex.DataTak_Nie_P();
		public virtual RalsaDex.DataTak_Nie_P vPierwszyRekordDefKontMPK
		{
			get
			 {
				return data_vPierwszyRekordDefKontMPK;
			}
		}
		/// <summary>
		/// Row with the parent's Rok, month, KRST and NrInw but NrKol fixed at 1; it receives AmPod
		/// in the second case and the KOPFKAmPod difference.
		/// </summary>
		public RalsaDex.TableAMRozKosz tableAMRozKoszLink11 = new RalsaDex.TableAMRozKosz();
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;

		public Rozkosz_1()
		{
			RegisterFields();
		}
		public Rozkosz_1(Reszta_do_ostatniego_lub_pierw parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableAMRozKoszLink0.RegisterRok(reflect);
			tableAMRozKoszLink0.RegisterMiesiac(reflect);
			tableAMRozKoszLink0.RegisterKRST(reflect);
			tableAMRozKoszLink0.RegisterNrInw(reflect);
			tableAMRozKoszLink0.RegisterNrKol(reflect);
			tableAMRozKoszLink0.RegisterAmBil(reflect);
			tableAMRozKoszLink0.RegisterAmPod(reflect);
			tableAMRozKoszLink0.RegisterAmNKUP(reflect);
			data_vPierwszyRekordDefKontMPK.Register(reflect,"vPierwszyRekordDefKontMPK");
			tableAMRozKoszLink11.RegisterRok(reflect);
			tableAMRozKoszLink11.RegisterMiesiac(reflect);
			tableAMRozKoszLink11.RegisterKRST(reflect);
			tableAMRozKoszLink11.RegisterNrInw(reflect);
			tableAMRozKoszLink11.RegisterNrKol(reflect);
			tableAMRozKoszLink11.RegisterAmBil(reflect);
			tableAMRozKoszLink11.RegisterAmPod(reflect);
			tableAMRozKoszLink11.RegisterAmNKUP(reflect);
			tableAMRozKoszLink11.RegisterKOPFKAmPod(reflect);
		}

		/// <summary>
		/// Clears the flags of both rows and of vPierwszyRekordDefKontMPK after each load, so only
		/// changes made by RowInitialize remain marked.
		/// </summary>
		private void ResetDirty()
		{
			vPierwszyRekordDefKontMPK.isDirty_Tak_Nie_P = false;
			tableAMRozKoszLink0.ResetDirty();
			tableAMRozKoszLink11.ResetDirty();
		}

		public static Rozkosz_1 Provide(Reszta_do_ostatniego_lub_pierw parentControl)
		{
			return new Rozkosz_1(parentControl);
		}

		/// <summary>
		/// Adds the gaps between DefKont's running values and its summed values onto the loaded
		/// amounts, so each stored amount moves by exactly the gap.
		/// </summary>
		private void RowInitialize()
		{
			// Example: AmBil 100.00, v_AmBil 1200.00 and v_SUMA_AmBil 1199.97 give 100.00 + 0.03 =
			// 100.03.
			tableAMRozKoszLink0.AmBil.S_Kwota = tableAMRozKoszLink0.AmBil.S_Kwota + (parent.parent.v_AmBil.S_Kwota - parent.parent.v_SUMA_AmBil.S_Kwota);
			// The test below is this test negated, so the AmPod difference goes to exactly one of
			// the two rows: this row when DotacNKUPNarast is 0, SyDotacji is blank or the Logiczny
			// flag is false.
			if(parent.parent.parent.tableAMNKaSTraLink7.DotacNKUPNarast == 0 || Strings.SLength(Strings.STrim(parent.parent.parent.tableAMNKaSTraLink7.SyDotacji)) == 0 || parent.parent.parent.tableparamdodLink23.Logiczny.Tak_Nie_P == false)
			 {
				tableAMRozKoszLink0.AmPod.S_Kwota = tableAMRozKoszLink0.AmPod.S_Kwota + (parent.parent.v_AmPod.S_Kwota - parent.parent.v_SUMA_AmPOd.S_Kwota);
			}
			// All three conditions hold here, so the AmPod difference goes to the NrKol 1 row
			// instead.
			if(parent.parent.parent.tableAMNKaSTraLink7.DotacNKUPNarast != 0 && Strings.SLength(Strings.STrim(parent.parent.parent.tableAMNKaSTraLink7.SyDotacji)) > 0 && parent.parent.parent.tableparamdodLink23.Logiczny.Tak_Nie_P == true)
			 {
				tableAMRozKoszLink11.AmPod.S_Kwota = tableAMRozKoszLink11.AmPod.S_Kwota + (parent.parent.v_AmPod.S_Kwota - parent.parent.v_SUMA_AmPOd.S_Kwota);
			}
			tableAMRozKoszLink0.AmNKUP.S_Kwota = tableAMRozKoszLink0.AmNKUP.S_Kwota + (parent.parent.v_AmNKUP.S_Kwota - parent.parent.v_SUMA_AmNKIP.S_Kwota);
			// Only a gap under 0.1 in absolute value is applied; for example 500.04 against 500.00
			// adds 0.04, while a gap of 0.25 adds nothing.
			if(Math.Abs(parent.parent.parent.vSumaPolis - parent.parent.parent.vSumaKontrolnaPolis) < 0.1m)
			 {
				tableAMRozKoszLink11.KOPFKAmPod.S_Kwota = tableAMRozKoszLink11.KOPFKAmPod.S_Kwota + (parent.parent.parent.vSumaPolis - parent.parent.parent.vSumaKontrolnaPolis);
			}
		}

		/// <summary>
		/// Both rows use the same filter shape; the NrKol parameter differs, and DataInitialize
		/// supplies it for each source.
		/// </summary>
		private void InitDatabase()
		{
			tableAMRozKoszLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,AmBil,AmPod,AmNKUP,SyZak,SyStan");
			tableAMRozKoszLink0.CreateTable();
			tableAMRozKoszLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			tableAMRozKoszLink0.SetOrder(tableAMRozKoszLink0.GetKey(1, true));
			DataSource0tableAMRozKosz = tableAMRozKoszLink0.GetSource();
			// This list adds KOPFKAmPod, which exists only on the NrKol 1 row.
			tableAMRozKoszLink11.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,AmBil,AmPod,AmNKUP,KOPFKAmPod,SyZak,SyStan");
			tableAMRozKoszLink11.CreateTable();
			tableAMRozKoszLink11.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			tableAMRozKoszLink11.SetOrder(tableAMRozKoszLink11.GetKey(1, true));
			DataSource11tableAMRozKosz = tableAMRozKoszLink11.GetSource();
		}

		/// <summary>
		/// Same cycle as the parent task; with the same CurrentDataRow guard the body runs at most
		/// once.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowLoadDataCount = 0;
			while(RowLoadData(RowLoadDataCount))
			{
				RowInitialize();
				// Both rows are written in every mode, link0 first and then link11.
				if(executionControl.IsCreateMode)
				 {
					tableAMRozKoszLink0.Update();
					tableAMRozKoszLink11.Update();
				}
				if(executionControl.IsUpdateMode)
				 {
					tableAMRozKoszLink0.Update();
					tableAMRozKoszLink11.Update();
				}
				if(executionControl.IsDeleteMode)
				 {
					tableAMRozKoszLink0.Update();
					tableAMRozKoszLink11.Update();
				}
				executionControl.ApplicationEvents();
				RowLoadDataCount++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
		}
		public virtual void CloseForm()
		{
		}
		/// <summary>
		/// Same once-only guard as in Reszta_do_ostatniego_lub_pierw: once CurrentDataRow is no
		/// longer -1, the next call returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool ReturnRowLoadData;
			bool IfRowLoadData1 = true;
			if(executionControl.CurrentDataRow != -1)
			 {
				if(IfRowLoadData1)
				 {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			ReturnRowLoadData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(ReturnRowLoadData)
			 {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Reads the two rows in turn; each one is either loaded from the first match or cleared to
		/// zeros, and the method always returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableAMRozKoszLink0.ResetIdentity();
			tableAMRozKoszLink11.ResetIdentity();
			if(DataSource0tableAMRozKosz != null)
			 {
				// Key values come from the parent's current DefKontMPK row, so the parent must
				// have loaded it first.
				DataSource0tableAMRozKosz.AddQuery("RokMin",tableAMRozKoszLink0.PrepareRok(parent.tableDefKontMPKLink0.Rok.Rok));
				DataSource0tableAMRozKosz.AddQuery("RokMax",tableAMRozKoszLink0.PrepareRok(parent.tableDefKontMPKLink0.Rok.Rok));
				DataSource0tableAMRozKosz.AddQuery("MiesiacMin",tableAMRozKoszLink0.PrepareMiesiac(parent.tableDefKontMPKLink0.Mies.Miesiac));
				DataSource0tableAMRozKosz.AddQuery("MiesiacMax",tableAMRozKoszLink0.PrepareMiesiac(parent.tableDefKontMPKLink0.Mies.Miesiac));
				DataSource0tableAMRozKosz.AddQuery("KRSTMin",tableAMRozKoszLink0.PrepareKRST(parent.tableDefKontMPKLink0.KRST.KRST));
				DataSource0tableAMRozKosz.AddQuery("KRSTMax",tableAMRozKoszLink0.PrepareKRST(parent.tableDefKontMPKLink0.KRST.KRST));
				DataSource0tableAMRozKosz.AddQuery("NrInwMin",tableAMRozKoszLink0.PrepareNrInw(parent.tableDefKontMPKLink0.NrInw.S_Indeks));
				DataSource0tableAMRozKosz.AddQuery("NrInwMax",tableAMRozKoszLink0.PrepareNrInw(parent.tableDefKontMPKLink0.NrInw.S_Indeks));
				DataSource0tableAMRozKosz.AddQuery("NrKolMin",tableAMRozKoszLink0.PrepareNrKol(parent.tableDefKontMPKLink0.NrKol.Numer));
				DataSource0tableAMRozKosz.AddQuery("NrKolMax",tableAMRozKoszLink0.PrepareNrKol(parent.tableDefKontMPKLink0.NrKol.Numer));
				DataSource0tableAMRozKosz.ReinitSource();
			}
			if(DataSource0tableAMRozKosz != null)
			 {
				// Only the first match is used, in the key 1 order set in InitDatabase.
				if(DataSource0tableAMRozKosz.HasRow(0))
				 {
					DataRowView row = DataSource0tableAMRozKosz.ReadRow(0);
					tableAMRozKoszLink0.ReadIdentity(row);
					tableAMRozKoszLink0.ReadRok(row);
					tableAMRozKoszLink0.ReadMiesiac(row);
					tableAMRozKoszLink0.ReadKRST(row);
					tableAMRozKoszLink0.ReadNrInw(row);
					tableAMRozKoszLink0.ReadNrKol(row);
					tableAMRozKoszLink0.ReadAmBil(row);
					tableAMRozKoszLink0.ReadAmPod(row);
					tableAMRozKoszLink0.ReadAmNKUP(row);
				}
				else
				 {
					// No match: the row is cleared and Update then runs on these zeroed values.
					tableAMRozKoszLink0.ResetIdentity();
					tableAMRozKoszLink0.Rok.Rok = 0;
					tableAMRozKoszLink0.Miesiac.Miesiac = 0;
					tableAMRozKoszLink0.KRST.KRST = 0;
					tableAMRozKoszLink0.NrInw.S_Indeks = "";
					tableAMRozKoszLink0.NrKol.Numer = 0;
					tableAMRozKoszLink0.AmBil.S_Kwota = 0;
					tableAMRozKoszLink0.AmPod.S_Kwota = 0;
					tableAMRozKoszLink0.AmNKUP.S_Kwota = 0;
				}
			}
			if(DataSource11tableAMRozKosz != null)
			 {
				DataSource11tableAMRozKosz.AddQuery("RokMin",tableAMRozKoszLink11.PrepareRok(parent.tableDefKontMPKLink0.Rok.Rok));
				DataSource11tableAMRozKosz.AddQuery("RokMax",tableAMRozKoszLink11.PrepareRok(parent.tableDefKontMPKLink0.Rok.Rok));
				DataSource11tableAMRozKosz.AddQuery("MiesiacMin",tableAMRozKoszLink11.PrepareMiesiac(parent.tableDefKontMPKLink0.Mies.Miesiac));
				DataSource11tableAMRozKosz.AddQuery("MiesiacMax",tableAMRozKoszLink11.PrepareMiesiac(parent.tableDefKontMPKLink0.Mies.Miesiac));
				DataSource11tableAMRozKosz.AddQuery("KRSTMin",tableAMRozKoszLink11.PrepareKRST(parent.tableDefKontMPKLink0.KRST.KRST));
				DataSource11tableAMRozKosz.AddQuery("KRSTMax",tableAMRozKoszLink11.PrepareKRST(parent.tableDefKontMPKLink0.KRST.KRST));
				DataSource11tableAMRozKosz.AddQuery("NrInwMin",tableAMRozKoszLink11.PrepareNrInw(parent.tableDefKontMPKLink0.NrInw.S_Indeks));
				DataSource11tableAMRozKosz.AddQuery("NrInwMax",tableAMRozKoszLink11.PrepareNrInw(parent.tableDefKontMPKLink0.NrInw.S_Indeks));
				// The NrKol filter is a fixed 1 rather than the parent's NrKol, which is how this
				// source reaches the NrKol 1 row.
				DataSource11tableAMRozKosz.AddQuery("NrKolMin",tableAMRozKoszLink11.PrepareNrKol(1m));
				DataSource11tableAMRozKosz.AddQuery("NrKolMax",tableAMRozKoszLink11.PrepareNrKol(1m));
				DataSource11tableAMRozKosz.ReinitSource();
			}
			if(DataSource11tableAMRozKosz != null)
			 {
				if(DataSource11tableAMRozKosz.HasRow(0))
				 {
					DataRowView row = DataSource11tableAMRozKosz.ReadRow(0);
					tableAMRozKoszLink11.ReadIdentity(row);
					tableAMRozKoszLink11.ReadRok(row);
					tableAMRozKoszLink11.ReadMiesiac(row);
					tableAMRozKoszLink11.ReadKRST(row);
					tableAMRozKoszLink11.ReadNrInw(row);
					tableAMRozKoszLink11.ReadNrKol(row);
					tableAMRozKoszLink11.ReadAmBil(row);
					tableAMRozKoszLink11.ReadAmPod(row);
					tableAMRozKoszLink11.ReadAmNKUP(row);
					tableAMRozKoszLink11.ReadKOPFKAmPod(row);
				}
				else
				 {
					tableAMRozKoszLink11.ResetIdentity();
					tableAMRozKoszLink11.Rok.Rok = 0;
					tableAMRozKoszLink11.Miesiac.Miesiac = 0;
					tableAMRozKoszLink11.KRST.KRST = 0;
					tableAMRozKoszLink11.NrInw.S_Indeks = "";
					tableAMRozKoszLink11.NrKol.Numer = 0;
					tableAMRozKoszLink11.AmBil.S_Kwota = 0;
					tableAMRozKoszLink11.AmPod.S_Kwota = 0;
					tableAMRozKoszLink11.AmNKUP.S_Kwota = 0;
					tableAMRozKoszLink11.KOPFKAmPod.S_Kwota = 0;
				}
			}
			return true;
		}
		/// <summary>
		/// Always reports the key as not handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
namespace ZenteNor.P_DefKont_do_Rozkosz
{
	/// <summary>
	/// Runs under DefKont and recomputes AmNKUP on every AMRozKosz row that fits the PAR_
	/// selection, with Insert, Update or Delete chosen by the mode.
	/// </summary>
	public class Napraw_AMNKUP
	{
		/// <summary>
		/// Unlike the other two tasks, this source is opened once in InitDatabase and then read row
		/// by row.
		/// </summary>
		public DataEngine DataSourcetableAMRozKosz;

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public DefKont parent;
		public RalsaDex.TableAMRozKosz tableAMRozKosz = new RalsaDex.TableAMRozKosz();
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;

		public Napraw_AMNKUP()
		{
			RegisterFields();
		}
		public Napraw_AMNKUP(DefKont parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMiesiac(reflect);
			tableAMRozKosz.RegisterKRST(reflect);
			tableAMRozKosz.RegisterNrInw(reflect);
			tableAMRozKosz.RegisterNrKol(reflect);
			tableAMRozKosz.RegisterAmBil(reflect);
			tableAMRozKosz.RegisterAmPod(reflect);
			tableAMRozKosz.RegisterAmNKUP(reflect);
		}

		private void ResetDirty()
		{
			tableAMRozKosz.ResetDirty();
		}

		public static Napraw_AMNKUP Provide(DefKont parentControl)
		{
			return new Napraw_AMNKUP(parentControl);
		}

		/// <summary>
		/// Sets AmNKUP to AmBil minus AmPod unless the subsidy setup is active and the row does not
		/// qualify.
		/// </summary>
		private void RowInitialize()
		{
			// && binds tighter than ||, so the recalculation runs when DotacNKUPNarast is 0,
			// SyDotacji is blank or Logiczny is false, or when all subsidy conditions hold with
			// DotacNKUPNarast above 0 and NrKol above 1; an active setup with NrKol 1 or a
			// negative DotacNKUPNarast leaves AmNKUP as it is.
			if(parent.parent.tableAMNKaSTraLink7.DotacNKUPNarast > 0 && Strings.SLength(Strings.STrim(parent.parent.tableAMNKaSTraLink7.SyDotacji)) > 0 && parent.parent.tableparamdodLink23.Logiczny.Tak_Nie_P == true && tableAMRozKosz.NrKol.Numer > 1 || parent.parent.tableAMNKaSTraLink7.DotacNKUPNarast == 0 || Strings.SLength(Strings.STrim(parent.parent.tableAMNKaSTraLink7.SyDotacji)) == 0 || parent.parent.tableparamdodLink23.Logiczny.Tak_Nie_P == false)
			 {
				// Example: AmBil 500.00 and AmPod 200.00 give AmNKUP 300.00.
				tableAMRozKosz.AmNKUP.S_Kwota = tableAMRozKosz.AmBil.S_Kwota - tableAMRozKosz.AmPod.S_Kwota;
			}
		}
		private void InitDatabase()
		{
			// Restores the mode first, because the IsCustomSort check below and the mode checks in
			// DataInitialize and Run rely on it.
			executionControl.RestoreCurrentMode();
			tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,AmBil,AmPod,AmNKUP,SyZak,SyStan");
			tableAMRozKosz.CreateTable();
			// When @NrInwMinOption is 1 the NrInw test is dropped and every NrInw in the Rok,
			// month and KRST matches.
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			if(executionControl.IsCustomSort)
			 {
				tableAMRozKosz.SetOrder(executionControl.CustomSort);
			}
			else
			 {
				tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(1, true));
			}
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			if(DataSourcetableAMRozKosz != null)
			 {
				DataSourcetableAMRozKosz.AddQuery("RokMin",tableAMRozKosz.PrepareRok(parent.parent.PAR_Rok.Rok));
				DataSourcetableAMRozKosz.AddQuery("RokMax",tableAMRozKosz.PrepareRok(parent.parent.PAR_Rok.Rok));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMin",tableAMRozKosz.PrepareMiesiac(parent.parent.PAR_Mc.Miesiac));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMax",tableAMRozKosz.PrepareMiesiac(parent.parent.PAR_Mc.Miesiac));
				DataSourcetableAMRozKosz.AddQuery("KRSTMin",tableAMRozKosz.PrepareKRST(parent.parent.PAR_KRST.KRST));
				DataSourcetableAMRozKosz.AddQuery("KRSTMax",tableAMRozKosz.PrepareKRST(parent.parent.PAR_KRST.KRST));
				// NrInw is supplied through AddOption, not AddQuery, which ties it to the
				// NrInwMinOption switch in the filter.
				DataSourcetableAMRozKosz.AddOption("NrInwMin",tableAMRozKosz.PrepareNrInw(parent.parent.PAR_Nr_Inw.S_Indeks));
				DataSourcetableAMRozKosz.AddOption("NrInwMax",tableAMRozKosz.PrepareNrInw(parent.parent.PAR_Nr_Inw.S_Indeks));
				// Opens the source once with these fixed parameters; the rows are then read by
				// index in DataInitialize.
				DataSourcetableAMRozKosz.InitSource();
			}
		}

		/// <summary>
		/// Walks the result rows in order until DataInitialize finds no row at the current index.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowLoadDataCount = 0;
			while(RowLoadData(RowLoadDataCount))
			{
				RowInitialize();
				// The mode decides whether the loaded row is inserted, updated or deleted after
				// RowInitialize has changed it.
				if(executionControl.IsCreateMode)
				 {
					tableAMRozKosz.Insert();
				}
				if(executionControl.IsUpdateMode)
				 {
					tableAMRozKosz.Update();
				}
				if(executionControl.IsDeleteMode)
				 {
					tableAMRozKosz.Delete();
				}
				executionControl.ApplicationEvents();
				RowLoadDataCount++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
		}
		public virtual void CloseForm()
		{
		}
		/// <summary>
		/// No CurrentDataRow guard here, so the loop moves through rows 0, 1, 2 and so on while
		/// DataInitialize returns true.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool ReturnRowLoadData;
			ReturnRowLoadData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(ReturnRowLoadData)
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
			// Outside create mode the row at RowNumber is read; a missing source or an index past
			// the end returns false and ends Run's loop.
			if(!(executionControl.IsCreateMode))
			 {
				tableAMRozKosz.ResetIdentity();
				if(DataSourcetableAMRozKosz == null) {
					return false;
				}
				if(!(DataSourcetableAMRozKosz.HasRow(RowNumber))) {
					return false;
				}
				DataRowView row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(row);
				tableAMRozKosz.ReadRok(row);
				tableAMRozKosz.ReadMiesiac(row);
				tableAMRozKosz.ReadKRST(row);
				tableAMRozKosz.ReadNrInw(row);
				tableAMRozKosz.ReadNrKol(row);
				tableAMRozKosz.ReadAmBil(row);
				tableAMRozKosz.ReadAmPod(row);
				tableAMRozKosz.ReadAmNKUP(row);
			}
			else
			 {
				// In create mode nothing is read: the fields are cleared and true is returned
				// without checking the source.
				tableAMRozKosz.ResetIdentity();
				tableAMRozKosz.Rok.Rok = 0;
				tableAMRozKosz.Miesiac.Miesiac = 0;
				tableAMRozKosz.KRST.KRST = 0;
				tableAMRozKosz.NrInw.S_Indeks = "";
				tableAMRozKosz.NrKol.Numer = 0;
				tableAMRozKosz.AmBil.S_Kwota = 0;
				tableAMRozKosz.AmPod.S_Kwota = 0;
				tableAMRozKosz.AmNKUP.S_Kwota = 0;
			}
			return true;
		}
		/// <summary>
		/// Always reports the key as not handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			{
				return false;
			}
		}
	}
}
