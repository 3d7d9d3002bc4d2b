/*
 * Walks every RozKoszDodZd row of the parent's year and month, loading with each one the AMNKaSTra
 * row that has the same year, month, KRST and inventory number. Run records the starting step,
 * opens both sources and, for each row, calls RowInitialize. It writes the row back in update mode
 * and then lets the UI process pending events. The loop ends after the last row or when Escape is
 * polled. The asset query is re-run with new parameters for every row. The finishing step is
 * recorded with an empty text.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusOdblokowanie_FK
{
	/// <summary>
	/// Unlocks the month's card when an asset carries several cost events: goes through the
	/// RozKoszDodZd rows of the parent's year and month as Kartoteka does through AMRozKosz. A row
	/// in edit is given back its saved amounts when the caller asked for the copy and the asset's
	/// Komentarz marker is the current user's; that marker is then cleared. The processing step is
	/// recorded on start and on finish.
	/// </summary>
	public class Kartoteka_DOD
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

// Tables
		public TableRozKoszDodZd tableRozKoszDodZd = new TableRozKoszDodZd();
		/// <summary>
		/// This asset row is re-read for every cost row, and all of its fields are reset when no
		/// asset matches.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink11 = new TableAMNKaSTra();

// Links
		[ParentProgram(false, true)]
		public PlusOdblokowanie_FK parent;

// Data Source
		public DataEngine DataSourcetableRozKoszDodZd;
		/// <summary>
		/// The engine is created unparameterised in InitDatabase; its query values are supplied per
		/// row in LoadTableRow11tableAMNKaSTra.
		/// </summary>
		private DataEngine DataSource11tableAMNKaSTra;

// Child Tasks
		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

		public Kartoteka_DOD()
		{
			RegisterFields();
		}

		public Kartoteka_DOD(PlusOdblokowanie_FK parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			// Only the columns this task reads or writes are registered with the field stack.
			tableRozKoszDodZd.RegisterRok(reflect);
			tableRozKoszDodZd.RegisterMiesiac(reflect);
			tableRozKoszDodZd.RegisterKRST(reflect);
			tableRozKoszDodZd.RegisterNrInw(reflect);
			tableRozKoszDodZd.RegisterWEdycji(reflect);
			tableRozKoszDodZd.RegisterFKAmPod(reflect);
			tableRozKoszDodZd.RegisterFKAmNKUP(reflect);
			tableRozKoszDodZd.RegisterKOPFKAmPod(reflect);
			tableRozKoszDodZd.RegisterKOPFKAmNKUP(reflect);
			tableAMNKaSTraLink11.RegisterKRST(reflect);
			tableAMNKaSTraLink11.RegisterNrInw(reflect);
			tableAMNKaSTraLink11.RegisterKomentarz(reflect);
		}

		private void ResetDirty()
		{
			// Dirty flags are cleared after each row load, so only the changes made by
			// RowInitialize count as edits.
			tableRozKoszDodZd.ResetDirty();
			tableAMNKaSTraLink11.ResetDirty();
		}

		public static Kartoteka_DOD Provide(PlusOdblokowanie_FK parentControl)
		{
			return new Kartoteka_DOD(parentControl);
		}

		private void TaskInitialize()
		{
			// The same step text as Kartoteka: "FKO", year, month, 32 spaces, "W" when restoring.
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			ProgP_Zapis_kroku_dokumentTRANS.Run(("FKO" + Language.Str(parent.PAR_Rok.Rok, "#4") + Language.Str(parent.PAR_M_c.Miesiac, "#2") + Strings.Repeat(" ", 32) + (parent.PAR_Wrocic_do_kopii ? "W" : " ")));
		}

		private void TaskFinalize()
		{
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			// The empty text records that the step has finished; it is written even when no rows
			// were processed.
			ProgP_Zapis_kroku_dokumentTRANS.Run("");
		}

		private void RowInitialize()
		{
			// The restore is checked before the marker is cleared, as in Kartoteka.
			if (tableRozKoszDodZd.WEdycji && parent.PAR_Wrocic_do_kopii && Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink11.Komentarz), KMPRuntime.Auth.Users.User(0).ToUpper()))
			{
				// The saved copies replace the working amounts only when the row is in edit, a
				// restore was asked for and the marker is the current user's. The row is then
				// taken out of edit.
				tableRozKoszDodZd.FKAmPod.S_Kwota = tableRozKoszDodZd.KOPFKAmPod.S_Kwota;
				tableRozKoszDodZd.FKAmNKUP.S_Kwota = tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota;
				tableRozKoszDodZd.WEdycji = false;
			}
			// This check is independent of the one above, so the marker is cleared even without a
			// restore. The trimmed Komentarz is compared with the upper-cased user name; Komentarz
			// itself is not upper-cased. The asset row is written at once, while the cost row is
			// written by Run only in update mode.
			if (Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink11.Komentarz), KMPRuntime.Auth.Users.User(0).ToUpper()))
			{
				tableAMNKaSTraLink11.Komentarz = "";
				tableAMNKaSTraLink11.Update();
			}
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// SyZak, SyStan and NrKol are selected from the table but are never read into fields
			// here.
			tableRozKoszDodZd.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,WEdycji,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,SyStan,NrKol");
			tableRozKoszDodZd.CreateTable();
			tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
			// A custom sort from the execution control takes precedence; otherwise the table's
			// first key sets the order.
			tableRozKoszDodZd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd.GetKey(1, true));
			DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
			// With no source, DataInitialize returns false for row 0, so no rows are processed,
			// but both steps are still recorded.
			if (DataSourcetableRozKoszDodZd != null)
			{
				DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZd.PrepareMiesiac(parent.PAR_M_c.Miesiac));
				DataSourcetableRozKoszDodZd.InitSource();
			}
			tableAMNKaSTraLink11.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz");
			tableAMNKaSTraLink11.CreateTable();
			tableAMNKaSTraLink11.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink11.SetOrder(tableAMNKaSTraLink11.GetKey(1, true));
			DataSource11tableAMNKaSTra = tableAMNKaSTraLink11.GetSource();
		}

		/// <summary>
		/// Reads the asset row that matches the current RozKoszDodZd row; an empty one when there is none.
		/// </summary>
		private void LoadTableRow11tableAMNKaSTra()
		{
			if (DataSource11tableAMNKaSTra == null)
			{
				return;
			}
			DataSource11tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink11.PrepareRok(parent.PAR_Rok.Rok));
			DataSource11tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink11.PrepareMiesiac(parent.PAR_M_c.Miesiac));
			DataSource11tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink11.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
			DataSource11tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink11.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
			// Only row 0 of the re-run query is read, so when several assets match, the first one
			// in key order is used.
			DataSource11tableAMNKaSTra.ReinitSource();
			if (DataSource11tableAMNKaSTra.HasRow(0))
			{
				DataRowView record = DataSource11tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink11.ReadIdentity(record);
				tableAMNKaSTraLink11.ReadRok(record);
				tableAMNKaSTraLink11.ReadMiesiac(record);
				tableAMNKaSTraLink11.ReadKRST(record);
				tableAMNKaSTraLink11.ReadNrInw(record);
				tableAMNKaSTraLink11.ReadKomentarz(record);
			}
			else
			{
				tableAMNKaSTraLink11.ResetIdentity();
				tableAMNKaSTraLink11.Rok = 0;
				tableAMNKaSTraLink11.Miesiac = 0;
				tableAMNKaSTraLink11.KRST = 0;
				tableAMNKaSTraLink11.NrInw = "";
				tableAMNKaSTraLink11.Komentarz = "";
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// RowLoadData both loads the row and decides whether the loop continues; RowNumber
			// indexes the source that InitDatabase already opened.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if (executionControl.IsUpdateMode)
				{
					// Outside update mode the restored amounts and the cleared WEdycji flag are
					// not saved, though the asset marker is still cleared.
					tableRozKoszDodZd.Update();
				}
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads. If Escape is seen, false is returned and the
			// row just loaded is not processed.
			executionControl.DisableKeys = true;
			bool inputLoop = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool breakFlag = Keyboard.PoolEscKey();
			ResetDirty();
			executionControl.DisableKeys = false;
			return inputLoop && !breakFlag;
		}

		private bool DataInitialize(int RowNumber)
		{
			// The identity is reset before the existence check, so past the last row the table
			// holds no identity.
			tableRozKoszDodZd.ResetIdentity();
			if (DataSourcetableRozKoszDodZd == null || !DataSourcetableRozKoszDodZd.HasRow(RowNumber))
			{
				return false;
			}
			DataRowView buff = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
			tableRozKoszDodZd.ReadIdentity(buff);
			tableRozKoszDodZd.ReadRok(buff);
			tableRozKoszDodZd.ReadMiesiac(buff);
			tableRozKoszDodZd.ReadKRST(buff);
			tableRozKoszDodZd.ReadNrInw(buff);
			tableRozKoszDodZd.ReadWEdycji(buff);
			tableRozKoszDodZd.ReadFKAmPod(buff);
			tableRozKoszDodZd.ReadFKAmNKUP(buff);
			tableRozKoszDodZd.ReadKOPFKAmPod(buff);
			tableRozKoszDodZd.ReadKOPFKAmNKUP(buff);
			LoadTableRow11tableAMNKaSTra();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
			}
			// The method always returns false; the child program's key handling is only forwarded.
			return false;
		}
	}
}
