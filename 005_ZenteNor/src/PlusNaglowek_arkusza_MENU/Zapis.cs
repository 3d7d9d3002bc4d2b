/*
 * Saves the parent form's header fields to the inventory-sheet row keyed by the grandparent's
 * year, month and SyPoSpis. Run pushes an execution control, InitDatabase builds the filtered
 * source, and RowLoadData calls DataInitialize. That step reads the existing row, or seeds a new
 * record whose key columns come from the grandparent and whose other columns are blank.
 * RowInitialize then overwrites every non-key column with the parent's v_ values, and Write is
 * called once for each mode flag that is set. Key columns are never taken from the parent form,
 * only from the stored row or the grandparent.
 */
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Runtime;
using RalsaDex;
namespace ZenteNor.PlusNaglowek_arkusza_MENU {
public class Zapis
{
	/// <summary>
	/// Created in Run. Its CurrentDataRow limits the loop in Run to a single pass.
	/// </summary>
	public KMPRuntime.Flow.ExecutionControl executionControl;
	public KMPRuntime.Lang.FieldStack reflect;
	/// <summary>
	/// Owning form. It supplies every non-key value written, and its parent supplies the key
	/// values.
	/// </summary>
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public ZenteNor.PlusNaglowek_arkusza_MENU.Naglowek_arkusza_MENU parent;
	/// <summary>
	/// Null until InitDatabase runs. While it is null, DataInitialize neither queries nor seeds key
	/// values, so Write would see whatever the record already held.
	/// </summary>
	private KMPRuntime.Database.DataEngine DataSource0tableNagInw;
	/// <summary>
	/// Record buffer that is first filled from the database or seeded, then overwritten from the
	/// parent form before Write.
	/// </summary>
	public RalsaDex.TableNagInw tableNagInwLink0 = new RalsaDex.TableNagInw();
	/// <summary>
	/// Leaves parent null. DataInitialize and RowInitialize dereference parent, so it must be set
	/// before Run.
	/// </summary>
	public Zapis() {
		RegisterFields();
	}
	public Zapis(ZenteNor.PlusNaglowek_arkusza_MENU.Naglowek_arkusza_MENU parentControl) {
		parent = parentControl;
		RegisterFields();
	}
	/// <summary>
	/// Registers all 26 columns in the same order as the SetFields list in InitDatabase.
	/// </summary>
	private void RegisterFields() {
		reflect = new KMPRuntime.Lang.FieldStack(this, false);
		tableNagInwLink0.RegisterRok(reflect);
		tableNagInwLink0.RegisterMies(reflect);
		tableNagInwLink0.RegisterSyPoSpis(reflect);
		tableNagInwLink0.RegisterSyRoInw(reflect);
		tableNagInwLink0.RegisterNaPoSpis(reflect);
		tableNagInwLink0.RegisterOpis1(reflect);
		tableNagInwLink0.RegisterOpis2(reflect);
		tableNagInwLink0.RegisterDzSpisu(reflect);
		tableNagInwLink0.RegisterDzRozp(reflect);
		tableNagInwLink0.RegisterDzZak(reflect);
		tableNagInwLink0.RegisterGodzRozp(reflect);
		tableNagInwLink0.RegisterGodzZak(reflect);
		tableNagInwLink0.RegisterSposPrzepr(reflect);
		tableNagInwLink0.RegisterPrzewod(reflect);
		tableNagInwLink0.RegisterCzl1(reflect);
		tableNagInwLink0.RegisterCzl2(reflect);
		tableNagInwLink0.RegisterCzl3(reflect);
		tableNagInwLink0.RegisterCzl4(reflect);
		tableNagInwLink0.RegisterCzl5(reflect);
		tableNagInwLink0.RegisterCzl6(reflect);
		tableNagInwLink0.RegisterWycenil(reflect);
		tableNagInwLink0.RegisterSprawdzil(reflect);
		tableNagInwLink0.RegisterKoment(reflect);
		tableNagInwLink0.RegisterIloPust(reflect);
		tableNagInwLink0.RegisterPodkresl(reflect);
		tableNagInwLink0.RegisterZnakPodkr(reflect);
	}
	/// <summary>
	/// Called by RowLoadData after each load, whatever DataInitialize returned.
	/// </summary>
	private void ResetDirty() {
		tableNagInwLink0.ResetDirty();
	}
	public static ZenteNor.PlusNaglowek_arkusza_MENU.Zapis Provide(ZenteNor.PlusNaglowek_arkusza_MENU.Naglowek_arkusza_MENU parentControl) {
		return new ZenteNor.PlusNaglowek_arkusza_MENU.Zapis(parentControl);
	}
	/// <summary>
	/// Runs after DataInitialize, so the parent's values replace whatever was read or seeded. Rok,
	/// Mies and SyPoSpis are not touched here and keep the stored or seeded key.
	/// </summary>
	private void RowInitialize() {
		tableNagInwLink0.SyRoInw.SySlownik = parent.v_RoInw.SySlownik;
		tableNagInwLink0.NaPoSpis.Nazwa = parent.v_NaPolSpis.Nazwa;
		tableNagInwLink0.Opis1.S_Opis = parent.v_Opis_1.S_Opis;
		tableNagInwLink0.Opis2.S_Opis = parent.v_Opis_2.S_Opis;
		tableNagInwLink0.DzSpisu = parent.v_Data.Data;
		tableNagInwLink0.DzRozp = parent.v_DzRozp.Data;
		tableNagInwLink0.DzZak.Data = parent.v_DzZak.Data;
		tableNagInwLink0.GodzRozp = parent.v_Godz_Rozp;
		tableNagInwLink0.GodzZak = parent.v_Godz_Zak;
		tableNagInwLink0.SposPrzepr.Tresc = parent.v_SposPrzepr.Tresc;
		tableNagInwLink0.Przewod.nazwa_1 = parent.v_Przewod.nazwa_1;
		tableNagInwLink0.Czl1.nazwa_1 = parent.v_Czl_1.nazwa_1;
		tableNagInwLink0.Czl2.nazwa_1 = parent.v_Czl_2.nazwa_1;
		tableNagInwLink0.Czl3.nazwa_1 = parent.v_Czl_3.nazwa_1;
		tableNagInwLink0.Czl4.nazwa_1 = parent.v_Czl_4.nazwa_1;
		tableNagInwLink0.Czl5.nazwa_1 = parent.v_Czl_5.nazwa_1;
		tableNagInwLink0.Czl6.nazwa_1 = parent.v_Czl_6.nazwa_1;
		tableNagInwLink0.Wycenil.nazwa_1 = parent.v_Wycenil.nazwa_1;
		tableNagInwLink0.Sprawdzil.nazwa_1 = parent.v_Sprawdzil.nazwa_1;
		tableNagInwLink0.Koment.S_Opis = parent.v_Koment.S_Opis;
		tableNagInwLink0.IloPust = parent.v_ilepust;
		tableNagInwLink0.Podkresl.Tak_Nie_P = parent.v_podkreslac.Tak_Nie_P;
		// ZnakPodkr is written exactly as the parent holds it, including any "G" default applied
		// when the row was read.
		tableNagInwLink0.ZnakPodkr = parent.v_znak;
	}
	private void InitDatabase() {
		tableNagInwLink0.SetFields("Rok,Mies,SyPoSpis,SyRoInw,NaPoSpis,Opis1,Opis2,DzSpisu,DzRozp,DzZak,GodzRozp,GodzZak,SposPrzepr,Przewod,Czl1,Czl2,Czl3,Czl4,Czl5,Czl6,Wycenil,Sprawdzil,Koment,IloPust,Podkresl,ZnakPodkr");
		tableNagInwLink0.CreateTable();
		// Only the three Min parameters appear in this filter. They are rebound from the
		// grandparent on every DataInitialize call.
		tableNagInwLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
		// Only row 0 is read, so this order decides which stored record is overwritten when
		// several match.
		tableNagInwLink0.SetOrder(tableNagInwLink0.GetKey(1, true));
		DataSource0tableNagInw = tableNagInwLink0.GetSource();
	}
	public virtual void Run() {
		executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
		// The control stays on the form stack from before the load until after Terminate.
		KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		InitDatabase();
		// The first RowLoadData call sets CurrentDataRow to 0, so the second call returns false
		// and the body runs at most once.
		for (int rowLoadLoopCounter = 0; RowLoadData(rowLoadLoopCounter); rowLoadLoopCounter = rowLoadLoopCounter + 1) {
			RowInitialize();
			// Write is called once for each of the create, update, select and delete flags that is
			// set.
			if (executionControl.IsCreateMode) {
				tableNagInwLink0.Write();
			}
			if (executionControl.IsUpdateMode) {
				tableNagInwLink0.Write();
			}
			if (executionControl.IsSelectMode) {
				tableNagInwLink0.Write();
			}
			if (executionControl.IsDeleteMode) {
				tableNagInwLink0.Write();
			}
			executionControl.ApplicationEvents();
		}
		Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
	}
	public virtual void Terminate() {
	}
	public virtual void CloseForm() {
	}
	/// <summary>
	/// Keys are disabled during the load and re-enabled on every exit. Because skipInitialize is
	/// always true, a row already recorded in CurrentDataRow ends the loop.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		bool initializeResult;
		bool skipInitialize = true;
		if (executionControl.CurrentDataRow != -1) {
			if (skipInitialize) {
				executionControl.DisableKeys = false;
				return false;
			}
		}
		initializeResult = DataInitialize(RowNumber);
		// Storing the row number here is what stops the next RowLoadData call.
		executionControl.CurrentDataRow = RowNumber;
		if (initializeResult) {
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		} else {
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}
	/// <summary>
	/// Binds the grandparent's year, month and SyPoSpis as filter values and re-queries. It then
	/// loads the first matching row, or prepares a fresh record under that key when no row matches.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
		tableNagInwLink0.ResetIdentity();
		if (DataSource0tableNagInw != null) {
			// Year and month are cast to decimal before they are prepared as parameter values.
			DataSource0tableNagInw.AddQuery("RokMin", tableNagInwLink0.PrepareRok((decimal)parent.parent.v_Rok.Rok));
			DataSource0tableNagInw.AddQuery("RokMax", tableNagInwLink0.PrepareRok((decimal)parent.parent.v_Rok.Rok));
			DataSource0tableNagInw.AddQuery("MiesMin", tableNagInwLink0.PrepareMies((decimal)parent.parent.v_Mc.Miesiac));
			DataSource0tableNagInw.AddQuery("MiesMax", tableNagInwLink0.PrepareMies((decimal)parent.parent.v_Mc.Miesiac));
			DataSource0tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink0.PrepareSyPoSpis(parent.parent.v_SyPoSpis.SySlownik));
			DataSource0tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink0.PrepareSyPoSpis(parent.parent.v_SyPoSpis.SySlownik));
			DataSource0tableNagInw.ReinitSource();
		}
		if (DataSource0tableNagInw != null) {
			if (DataSource0tableNagInw.HasRow(0)) {
				System.Data.DataRowView CurrentRow;
				CurrentRow = DataSource0tableNagInw.ReadRow(0);
				tableNagInwLink0.ReadIdentity(CurrentRow);
				tableNagInwLink0.ReadRok(CurrentRow);
				tableNagInwLink0.ReadMies(CurrentRow);
				tableNagInwLink0.ReadSyPoSpis(CurrentRow);
				tableNagInwLink0.ReadSyRoInw(CurrentRow);
				tableNagInwLink0.ReadNaPoSpis(CurrentRow);
				tableNagInwLink0.ReadOpis1(CurrentRow);
				tableNagInwLink0.ReadOpis2(CurrentRow);
				tableNagInwLink0.ReadDzSpisu(CurrentRow);
				tableNagInwLink0.ReadDzRozp(CurrentRow);
				tableNagInwLink0.ReadDzZak(CurrentRow);
				tableNagInwLink0.ReadGodzRozp(CurrentRow);
				tableNagInwLink0.ReadGodzZak(CurrentRow);
				tableNagInwLink0.ReadSposPrzepr(CurrentRow);
				tableNagInwLink0.ReadPrzewod(CurrentRow);
				tableNagInwLink0.ReadCzl1(CurrentRow);
				tableNagInwLink0.ReadCzl2(CurrentRow);
				tableNagInwLink0.ReadCzl3(CurrentRow);
				tableNagInwLink0.ReadCzl4(CurrentRow);
				tableNagInwLink0.ReadCzl5(CurrentRow);
				tableNagInwLink0.ReadCzl6(CurrentRow);
				tableNagInwLink0.ReadWycenil(CurrentRow);
				tableNagInwLink0.ReadSprawdzil(CurrentRow);
				tableNagInwLink0.ReadKoment(CurrentRow);
				tableNagInwLink0.ReadIloPust(CurrentRow);
				tableNagInwLink0.ReadPodkresl(CurrentRow);
				tableNagInwLink0.ReadZnakPodkr(CurrentRow);
			} else {
				// With no match, the key columns are seeded from the grandparent. For year 2024,
				// month 3 and SyPoSpis "A", the record gets Rok 2024, Mies 3 and SyPoSpis "A", so
				// Write stores it under the same key the filter searches.
				tableNagInwLink0.ResetIdentity();
				tableNagInwLink0.Rok.Rok = parent.parent.v_Rok.Rok;
				tableNagInwLink0.Mies.Miesiac = parent.parent.v_Mc.Miesiac;
				tableNagInwLink0.SyPoSpis.SySlownik = parent.parent.v_SyPoSpis.SySlownik;
				// These blanks are overwritten by RowInitialize. They only give the record defined
				// values before that copy.
				tableNagInwLink0.SyRoInw.SySlownik = "";
				tableNagInwLink0.NaPoSpis.Nazwa = "";
				tableNagInwLink0.Opis1.S_Opis = "";
				tableNagInwLink0.Opis2.S_Opis = "";
				tableNagInwLink0.DzSpisu = KMPRuntime.Lang.Dates.InitialDate;
				tableNagInwLink0.DzRozp = KMPRuntime.Lang.Dates.InitialDate;
				tableNagInwLink0.DzZak.Data = KMPRuntime.Lang.Dates.InitialDate;
				tableNagInwLink0.GodzRozp = new TimeSpan(0);
				tableNagInwLink0.GodzZak = new TimeSpan(0);
				tableNagInwLink0.SposPrzepr.Tresc = "";
				tableNagInwLink0.Przewod.nazwa_1 = "";
				tableNagInwLink0.Czl1.nazwa_1 = "";
				tableNagInwLink0.Czl2.nazwa_1 = "";
				tableNagInwLink0.Czl3.nazwa_1 = "";
				tableNagInwLink0.Czl4.nazwa_1 = "";
				tableNagInwLink0.Czl5.nazwa_1 = "";
				tableNagInwLink0.Czl6.nazwa_1 = "";
				tableNagInwLink0.Wycenil.nazwa_1 = "";
				tableNagInwLink0.Sprawdzil.nazwa_1 = "";
				tableNagInwLink0.Koment.S_Opis = "";
				tableNagInwLink0.IloPust = 0;
				tableNagInwLink0.Podkresl.Tak_Nie_P = false;
				tableNagInwLink0.ZnakPodkr = "";
			}
		}
		return true;
	}
	/// <summary>
	/// Returns false for every key, so this class handles no keys itself.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {
		return false;
	}
}
}
