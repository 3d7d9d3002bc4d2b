/*
 * For every RozKosz_KOP row whose year equals the grandparent's vRok, this form builds a matching
 * row in a second RozKosz_KOP table and writes it. On that second table, the three MPK account
 * parts and the event symbol of each side (SKUP and NSKUP) become one text column, and those
 * accounts are passed to an IDopiszKontoDoKonwersji program. Run creates the ExecutionControl and
 * hands it InitializeForm. InitializeForm opens both data sources, calls RowLoadData,
 * RowInitialize, RowContent and RowFinalize for each row, writes according to the current mode,
 * and then calls Terminate. Field update events on both tables redraw the grid row through
 * BindControls, and DataInitialize detaches them while it fills fields. Keys are queued in
 * Keyboard and drained recursively by ProcessKeys, which maps navigation, refresh, delete and
 * close events onto the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;
using ZenteNor.Stare_konta_na_noweMagic_C;
using RalsaDex;

namespace ZenteNor.Stare_konta_na_noweMagic_C {
	/// <summary>
	/// PROCEDURE (PRZEPISANIE-ROZKOSZK)
	/// </summary>
	public class Przepisanie_RozKoszK : Form {

		/// <summary>
		/// Grid control holding the visible rows. Its parentTask is set to this form in both
		/// constructors, and ProcessKeys routes navigation and refresh events to it.
		/// </summary>
		private Przepisanie_RozKoszKTable TablePrzepisanie_RozKoszK;

		/// <summary>
		/// Created in Run. BindControls returns early while it is null, but most other methods
		/// dereference it, so they must not run before Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Registry filled by RegisterFields with every field of both tables, built once per
		/// constructor call.
		/// </summary>
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public RozKoszK parent;
		/// <summary>
		/// Source table read row by row, restricted to Rok = vRok in InitDatabase.
		/// </summary>
		public RalsaDex.TableRozKosz_KOP_1 tableRozKosz_KOP = new RalsaDex.TableRozKosz_KOP_1();
		public DataEngine DataSourcetableRozKosz_KOP;
		/// <summary>
		/// Target table with the same key and amount columns as the source, but with single text
		/// columns MPKSKUP and MPKNSKUP in place of the three account parts per side. RowInitialize
		/// fills it and InitializeForm writes it once per row.
		/// </summary>
		public RalsaDex.TableRozKosz_KOP tableRozKosz_KOPLink28 = new RalsaDex.TableRozKosz_KOP();
		/// <summary>
		/// Source of the target table. It is reinitialised before each row is filled and dropped in
		/// Terminate.
		/// </summary>
		private DataEngine DataSource28tableRozKosz_KOP;
		/// <summary>
		/// Replaced by a freshly provided instance on each account call in RowInitialize.
		/// Terminate, CloseForm and ProcessKeys act on whichever instance was provided last.
		/// </summary>
		public IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;
		/// <summary>
		/// Off-screen park controls at tab positions 0 and 55 that bracket the row editors.
		/// ProcessKeys asks CanAcceptKeys about the first, and PerformGUI wraps focus when it
		/// reaches the second.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		private IContainer components;

		/// <summary>
		/// Leaves parent null; see the parent field for what then cannot run.
		/// </summary>
		public Przepisanie_RozKoszK() {
			this.InitializeComponent();
			this.RegisterFields();
			this.TablePrzepisanie_RozKoszK.parentTask = this;
		}

		/// <summary>
		/// Used by Provide. Fields are registered after parent is set, and the grid is linked back
		/// last, once every field exists.
		/// </summary>
		public Przepisanie_RozKoszK(RozKoszK parentControl) {
			this.InitializeComponent();
			this.parent = parentControl;
			this.RegisterFields();
			this.TablePrzepisanie_RozKoszK.parentTask = this;
		}

		/// <summary>
		/// Subscribes BindControls to the update event of every field of both tables, so any field
		/// change refreshes the grid row. Each call adds one more subscription, which is why
		/// DataInitialize pairs it with UnregisterUpdateHandlers on every exit path.
		/// </summary>
		void RegisterUpdateHandlers() {
			this.tableRozKosz_KOP.Rok.eventUpdate_Rok += this.BindControls;
			this.tableRozKosz_KOP.Miesiac.eventUpdate_Miesiac += this.BindControls;
			this.tableRozKosz_KOP.KRST.eventUpdate_KRST += this.BindControls;
			this.tableRozKosz_KOP.NrInw.eventUpdate_S_Indeks += this.BindControls;
			this.tableRozKosz_KOP.NrKol.eventUpdate_Numer += this.BindControls;
			this.tableRozKosz_KOP.SyZak.eventUpdate_SY_zakladu_Z += this.BindControls;
			this.tableRozKosz_KOP.SyStan.eventUpdate_Konto_anal_ += this.BindControls;
			this.tableRozKosz_KOP.AmBil.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOP.AmPod.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOP.AmNKUP.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOP.FKAmPOd.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOP.FKAmNKUP.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOP.KOPFKAmPod.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOP.KOPFKAmNKUP.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOP.eventUpdate_WEdycji += this.BindControls;
			this.tableRozKosz_KOP.MPK1SKUP.eventUpdate_Konto_synt_ += this.BindControls;
			this.tableRozKosz_KOP.MPK2SKUP.eventUpdate_Konto_subs_ += this.BindControls;
			this.tableRozKosz_KOP.MPK3SKUP.eventUpdate_Konto_anal_ += this.BindControls;
			this.tableRozKosz_KOP.GrZdSKUP.eventUpdate_Symb_GRZ += this.BindControls;
			this.tableRozKosz_KOP.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += this.BindControls;
			this.tableRozKosz_KOP.MPK1NSKUP.eventUpdate_Konto_synt_ += this.BindControls;
			this.tableRozKosz_KOP.MPK2NSKUP.eventUpdate_Konto_subs_ += this.BindControls;
			this.tableRozKosz_KOP.MPK3NSKUP.eventUpdate_Konto_anal_ += this.BindControls;
			this.tableRozKosz_KOP.GrZdNSKUP.eventUpdate_Symb_GRZ += this.BindControls;
			this.tableRozKosz_KOP.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += this.BindControls;
			this.tableRozKosz_KOP.eventUpdate_LiczFK += this.BindControls;
			this.tableRozKosz_KOP.NrDowFK.eventUpdate_Nr_dokumentu_1 += this.BindControls;
			this.tableRozKosz_KOPLink28.Rok.eventUpdate_Rok += this.BindControls;
			this.tableRozKosz_KOPLink28.Miesiac.eventUpdate_Miesiac += this.BindControls;
			this.tableRozKosz_KOPLink28.KRST.eventUpdate_KRST += this.BindControls;
			this.tableRozKosz_KOPLink28.NrInw.eventUpdate_S_Indeks += this.BindControls;
			this.tableRozKosz_KOPLink28.NrKol.eventUpdate_Numer += this.BindControls;
			this.tableRozKosz_KOPLink28.SyZak.eventUpdate_SY_zakladu_Z += this.BindControls;
			this.tableRozKosz_KOPLink28.SyStan.eventUpdate_Konto_anal_ += this.BindControls;
			this.tableRozKosz_KOPLink28.AmBil.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOPLink28.AmPod.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOPLink28.AmNKUP.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOPLink28.FKAmPOd.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOPLink28.FKAmNKUP.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOPLink28.KOPFKAmPod.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOPLink28.KOPFKAmNKUP.eventUpdate_S_Kwota += this.BindControls;
			this.tableRozKosz_KOPLink28.eventUpdate_WEdycji += this.BindControls;
			this.tableRozKosz_KOPLink28.eventUpdate_MPKSKUP += this.BindControls;
			this.tableRozKosz_KOPLink28.GrZdSKUP.eventUpdate_Symb_GRZ += this.BindControls;
			this.tableRozKosz_KOPLink28.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += this.BindControls;
			this.tableRozKosz_KOPLink28.eventUpdate_MPKNSKUP += this.BindControls;
			this.tableRozKosz_KOPLink28.GrZdNSKUP.eventUpdate_Symb_GRZ += this.BindControls;
			this.tableRozKosz_KOPLink28.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += this.BindControls;
			this.tableRozKosz_KOPLink28.eventUpdate_LiczFK += this.BindControls;
			this.tableRozKosz_KOPLink28.NrDowFK.eventUpdate_Nr_dokumentu_1 += this.BindControls;
		}

		/// <summary>
		/// Exact mirror of RegisterUpdateHandlers. A field added there must be removed here too, or
		/// its handler keeps firing after Terminate.
		/// </summary>
		void UnregisterUpdateHandlers() {
			this.tableRozKosz_KOP.Rok.eventUpdate_Rok -= this.BindControls;
			this.tableRozKosz_KOP.Miesiac.eventUpdate_Miesiac -= this.BindControls;
			this.tableRozKosz_KOP.KRST.eventUpdate_KRST -= this.BindControls;
			this.tableRozKosz_KOP.NrInw.eventUpdate_S_Indeks -= this.BindControls;
			this.tableRozKosz_KOP.NrKol.eventUpdate_Numer -= this.BindControls;
			this.tableRozKosz_KOP.SyZak.eventUpdate_SY_zakladu_Z -= this.BindControls;
			this.tableRozKosz_KOP.SyStan.eventUpdate_Konto_anal_ -= this.BindControls;
			this.tableRozKosz_KOP.AmBil.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOP.AmPod.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOP.AmNKUP.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOP.FKAmPOd.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOP.FKAmNKUP.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOP.KOPFKAmPod.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOP.KOPFKAmNKUP.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOP.eventUpdate_WEdycji -= this.BindControls;
			this.tableRozKosz_KOP.MPK1SKUP.eventUpdate_Konto_synt_ -= this.BindControls;
			this.tableRozKosz_KOP.MPK2SKUP.eventUpdate_Konto_subs_ -= this.BindControls;
			this.tableRozKosz_KOP.MPK3SKUP.eventUpdate_Konto_anal_ -= this.BindControls;
			this.tableRozKosz_KOP.GrZdSKUP.eventUpdate_Symb_GRZ -= this.BindControls;
			this.tableRozKosz_KOP.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= this.BindControls;
			this.tableRozKosz_KOP.MPK1NSKUP.eventUpdate_Konto_synt_ -= this.BindControls;
			this.tableRozKosz_KOP.MPK2NSKUP.eventUpdate_Konto_subs_ -= this.BindControls;
			this.tableRozKosz_KOP.MPK3NSKUP.eventUpdate_Konto_anal_ -= this.BindControls;
			this.tableRozKosz_KOP.GrZdNSKUP.eventUpdate_Symb_GRZ -= this.BindControls;
			this.tableRozKosz_KOP.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= this.BindControls;
			this.tableRozKosz_KOP.eventUpdate_LiczFK -= this.BindControls;
			this.tableRozKosz_KOP.NrDowFK.eventUpdate_Nr_dokumentu_1 -= this.BindControls;
			this.tableRozKosz_KOPLink28.Rok.eventUpdate_Rok -= this.BindControls;
			this.tableRozKosz_KOPLink28.Miesiac.eventUpdate_Miesiac -= this.BindControls;
			this.tableRozKosz_KOPLink28.KRST.eventUpdate_KRST -= this.BindControls;
			this.tableRozKosz_KOPLink28.NrInw.eventUpdate_S_Indeks -= this.BindControls;
			this.tableRozKosz_KOPLink28.NrKol.eventUpdate_Numer -= this.BindControls;
			this.tableRozKosz_KOPLink28.SyZak.eventUpdate_SY_zakladu_Z -= this.BindControls;
			this.tableRozKosz_KOPLink28.SyStan.eventUpdate_Konto_anal_ -= this.BindControls;
			this.tableRozKosz_KOPLink28.AmBil.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOPLink28.AmPod.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOPLink28.AmNKUP.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOPLink28.FKAmPOd.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOPLink28.FKAmNKUP.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOPLink28.KOPFKAmPod.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOPLink28.KOPFKAmNKUP.eventUpdate_S_Kwota -= this.BindControls;
			this.tableRozKosz_KOPLink28.eventUpdate_WEdycji -= this.BindControls;
			this.tableRozKosz_KOPLink28.eventUpdate_MPKSKUP -= this.BindControls;
			this.tableRozKosz_KOPLink28.GrZdSKUP.eventUpdate_Symb_GRZ -= this.BindControls;
			this.tableRozKosz_KOPLink28.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= this.BindControls;
			this.tableRozKosz_KOPLink28.eventUpdate_MPKNSKUP -= this.BindControls;
			this.tableRozKosz_KOPLink28.GrZdNSKUP.eventUpdate_Symb_GRZ -= this.BindControls;
			this.tableRozKosz_KOPLink28.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= this.BindControls;
			this.tableRozKosz_KOPLink28.eventUpdate_LiczFK -= this.BindControls;
			this.tableRozKosz_KOPLink28.NrDowFK.eventUpdate_Nr_dokumentu_1 -= this.BindControls;
		}

		/// <summary>
		/// Build the data field registry
		/// </summary>
		void RegisterFields() {
			// Registration order follows the column lists set in InitDatabase: three MPK parts per
			// side for the source, then single MPKSKUP and MPKNSKUP entries for the target.
			this.reflect = new FieldStack(this, false);
			tableRozKosz_KOP.RegisterRok(this.reflect);
			tableRozKosz_KOP.RegisterMiesiac(this.reflect);
			tableRozKosz_KOP.RegisterKRST(this.reflect);
			tableRozKosz_KOP.RegisterNrInw(this.reflect);
			tableRozKosz_KOP.RegisterNrKol(this.reflect);
			tableRozKosz_KOP.RegisterSyZak(this.reflect);
			tableRozKosz_KOP.RegisterSyStan(this.reflect);
			tableRozKosz_KOP.RegisterAmBil(this.reflect);
			tableRozKosz_KOP.RegisterAmPod(this.reflect);
			tableRozKosz_KOP.RegisterAmNKUP(this.reflect);
			tableRozKosz_KOP.RegisterFKAmPOd(this.reflect);
			tableRozKosz_KOP.RegisterFKAmNKUP(this.reflect);
			tableRozKosz_KOP.RegisterKOPFKAmPod(this.reflect);
			tableRozKosz_KOP.RegisterKOPFKAmNKUP(this.reflect);
			tableRozKosz_KOP.RegisterWEdycji(this.reflect);
			tableRozKosz_KOP.RegisterMPK1SKUP(this.reflect);
			tableRozKosz_KOP.RegisterMPK2SKUP(this.reflect);
			tableRozKosz_KOP.RegisterMPK3SKUP(this.reflect);
			tableRozKosz_KOP.RegisterGrZdSKUP(this.reflect);
			tableRozKosz_KOP.RegisterSyZdarzSKUP(this.reflect);
			tableRozKosz_KOP.RegisterMPK1NSKUP(this.reflect);
			tableRozKosz_KOP.RegisterMPK2NSKUP(this.reflect);
			tableRozKosz_KOP.RegisterMPK3NSKUP(this.reflect);
			tableRozKosz_KOP.RegisterGrZdNSKUP(this.reflect);
			tableRozKosz_KOP.RegisterSyZdarzNSKUP(this.reflect);
			tableRozKosz_KOP.RegisterLiczFK(this.reflect);
			tableRozKosz_KOP.RegisterNrDowFK(this.reflect);
			tableRozKosz_KOPLink28.RegisterRok(this.reflect);
			tableRozKosz_KOPLink28.RegisterMiesiac(this.reflect);
			tableRozKosz_KOPLink28.RegisterKRST(this.reflect);
			tableRozKosz_KOPLink28.RegisterNrInw(this.reflect);
			tableRozKosz_KOPLink28.RegisterNrKol(this.reflect);
			tableRozKosz_KOPLink28.RegisterSyZak(this.reflect);
			tableRozKosz_KOPLink28.RegisterSyStan(this.reflect);
			tableRozKosz_KOPLink28.RegisterAmBil(this.reflect);
			tableRozKosz_KOPLink28.RegisterAmPod(this.reflect);
			tableRozKosz_KOPLink28.RegisterAmNKUP(this.reflect);
			tableRozKosz_KOPLink28.RegisterFKAmPOd(this.reflect);
			tableRozKosz_KOPLink28.RegisterFKAmNKUP(this.reflect);
			tableRozKosz_KOPLink28.RegisterKOPFKAmPod(this.reflect);
			tableRozKosz_KOPLink28.RegisterKOPFKAmNKUP(this.reflect);
			tableRozKosz_KOPLink28.RegisterWEdycji(this.reflect);
			tableRozKosz_KOPLink28.RegisterMPKSKUP(this.reflect);
			tableRozKosz_KOPLink28.RegisterGrZdSKUP(this.reflect);
			tableRozKosz_KOPLink28.RegisterSyZdarzSKUP(this.reflect);
			tableRozKosz_KOPLink28.RegisterMPKNSKUP(this.reflect);
			tableRozKosz_KOPLink28.RegisterGrZdNSKUP(this.reflect);
			tableRozKosz_KOPLink28.RegisterSyZdarzNSKUP(this.reflect);
			tableRozKosz_KOPLink28.RegisterLiczFK(this.reflect);
			tableRozKosz_KOPLink28.RegisterNrDowFK(this.reflect);
		}

		/// <summary>
		/// reset the dirty bits on all table controls owned by this program.
		/// </summary>
		void ResetDirty() {
			// Called by RowLoadData after the fields are read, so a freshly loaded row does not
			// count as changed.
			this.tableRozKosz_KOP.ResetDirty();
			this.tableRozKosz_KOPLink28.ResetDirty();
		}

		/// <summary>
		/// ( ZDEFINIUJ ZADANIE )
		/// </summary>
		public static Przepisanie_RozKoszK Provide(RozKoszK parentControl) {
			// Factory that creates the task already attached to its parent; same as the parent
			// constructor.
			return new Przepisanie_RozKoszK(parentControl);
		}

		/// <summary>
		/// ( ZADANIE KONCOWE )
		/// </summary>
		public virtual void TaskFinalize() {
			// The guard makes a second call a no-op. InitializeForm also clears IsActive after its
			// own Terminate call.
			if (this.executionControl.IsActive == false) {
				return;
			}
			this.executionControl.IsActive = false;
		}

		/// <summary>
		/// ( INICJACJA DO EDYCJI REKORDU )
		/// </summary>
		public virtual void RowInitialize() {
			// Re-arms RowFinalize, which runs only once per record while this flag stays true.
			this.executionControl.FinalizeRecord = false;
			// Key and amount columns are copied one to one from source to target.
			this.tableRozKosz_KOPLink28.Rok.Rok = this.tableRozKosz_KOP.Rok.Rok;
			this.tableRozKosz_KOPLink28.Miesiac.Miesiac = this.tableRozKosz_KOP.Miesiac.Miesiac;
			this.tableRozKosz_KOPLink28.KRST.KRST = this.tableRozKosz_KOP.KRST.KRST;
			this.tableRozKosz_KOPLink28.NrInw.S_Indeks = this.tableRozKosz_KOP.NrInw.S_Indeks;
			this.tableRozKosz_KOPLink28.NrKol.Numer = this.tableRozKosz_KOP.NrKol.Numer;
			this.tableRozKosz_KOPLink28.SyZak.SY_zakladu_Z = this.tableRozKosz_KOP.SyZak.SY_zakladu_Z;
			this.tableRozKosz_KOPLink28.SyStan.Konto_anal_ = this.tableRozKosz_KOP.SyStan.Konto_anal_;
			this.tableRozKosz_KOPLink28.AmBil.S_Kwota = this.tableRozKosz_KOP.AmBil.S_Kwota;
			this.tableRozKosz_KOPLink28.AmPod.S_Kwota = this.tableRozKosz_KOP.AmPod.S_Kwota;
			this.tableRozKosz_KOPLink28.AmNKUP.S_Kwota = this.tableRozKosz_KOP.AmNKUP.S_Kwota;
			this.tableRozKosz_KOPLink28.FKAmPOd.S_Kwota = this.tableRozKosz_KOP.FKAmPOd.S_Kwota;
			this.tableRozKosz_KOPLink28.FKAmNKUP.S_Kwota = this.tableRozKosz_KOP.FKAmNKUP.S_Kwota;
			this.tableRozKosz_KOPLink28.KOPFKAmPod.S_Kwota = this.tableRozKosz_KOP.KOPFKAmPod.S_Kwota;
			this.tableRozKosz_KOPLink28.KOPFKAmNKUP.S_Kwota = this.tableRozKosz_KOP.KOPFKAmNKUP.S_Kwota;
			this.tableRozKosz_KOPLink28.WEdycji = this.tableRozKosz_KOP.WEdycji;
			// Joins the three SKUP account parts with hyphens, each formatted by Language.Str. It
			// appends "-(symbol)" only when the trimmed event symbol is non-empty. Example: parts
			// A, B, C with symbol " X " give "A-B-C-(X)"; with an all-blank symbol the result is
			// "A-B-C".
			this.tableRozKosz_KOPLink28.MPKSKUP = Language.Str(this.tableRozKosz_KOP.MPK1SKUP.Konto_synt_, "###P0Z0") + "-" + Language.Str(this.tableRozKosz_KOP.MPK2SKUP.Konto_subs_, "####P0Z0") + "-" + Language.Str(this.tableRozKosz_KOP.MPK3SKUP.Konto_anal_, "#######P0Z0") + ((Strings.SLength(Strings.STrim(this.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia)) > 0) ? ("-(" + Strings.STrim(this.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia) + ")") : (""));
			this.tableRozKosz_KOPLink28.GrZdSKUP.Symb_GRZ = this.tableRozKosz_KOP.GrZdSKUP.Symb_GRZ;
			this.tableRozKosz_KOPLink28.SyZdarzSKUP.SYMB_Zdarzenia = this.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia;
			// Same layout as MPKSKUP, built from the NSKUP parts and symbol.
			this.tableRozKosz_KOPLink28.MPKNSKUP = Language.Str(this.tableRozKosz_KOP.MPK1NSKUP.Konto_synt_, "###P0Z0") + "-" + Language.Str(this.tableRozKosz_KOP.MPK2NSKUP.Konto_subs_, "####P0Z0") + "-" + Language.Str(this.tableRozKosz_KOP.MPK3NSKUP.Konto_anal_, "#######P0Z0") + ((Strings.SLength(Strings.STrim(this.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia)) > 0) ? ("-(" + Strings.STrim(this.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia) + ")") : (""));
			this.tableRozKosz_KOPLink28.GrZdNSKUP.Symb_GRZ = this.tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ;
			this.tableRozKosz_KOPLink28.SyZdarzNSKUP.SYMB_Zdarzenia = this.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia;
			this.tableRozKosz_KOPLink28.LiczFK = this.tableRozKosz_KOP.LiczFK;
			this.tableRozKosz_KOPLink28.NrDowFK.Nr_dokumentu_1 = this.tableRozKosz_KOP.NrDowFK.Nr_dokumentu_1;
			// Runs only for rows of the year in parent.parent.vRok, the same value bound to RokMin
			// in InitDatabase. The account string passed to Run is built exactly like MPKSKUP
			// above, so a format change must be made in both places.
			if (this.parent.parent.vRok == this.tableRozKosz_KOP.Rok.Rok) {
				this.ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<IDopiszKontoDoKonwersji>(this);
				this.ProgDopiszKontoDoKonwersji.Run(this.tableRozKosz_KOP.Rok.Rok, this.tableRozKosz_KOP.MPK1SKUP.Konto_synt_, this.tableRozKosz_KOP.MPK2SKUP.Konto_subs_, this.tableRozKosz_KOP.MPK3SKUP.Konto_anal_, Language.Str(this.tableRozKosz_KOP.MPK1SKUP.Konto_synt_, "###P0Z0") + "-" + Language.Str(this.tableRozKosz_KOP.MPK2SKUP.Konto_subs_, "####P0Z0") + "-" + Language.Str(this.tableRozKosz_KOP.MPK3SKUP.Konto_anal_, "#######P0Z0") + ((Strings.SLength(Strings.STrim(this.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia)) > 0) ? ("-(" + Strings.STrim(this.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia) + ")") : ("")), this.tableRozKosz_KOP.GrZdSKUP.Symb_GRZ, this.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia);
				// Drains any keys queued while the child program ran.
				this.ProcessKeys(true);
			}
			// Hides the init park control between the two account calls.
			this.recordInitControl.Visible = false;
			// Same step for the NSKUP account, with a newly provided program instance.
			if (this.parent.parent.vRok == this.tableRozKosz_KOP.Rok.Rok) {
				this.ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<IDopiszKontoDoKonwersji>(this);
				this.ProgDopiszKontoDoKonwersji.Run(this.tableRozKosz_KOP.Rok.Rok, this.tableRozKosz_KOP.MPK1NSKUP.Konto_synt_, this.tableRozKosz_KOP.MPK2NSKUP.Konto_subs_, this.tableRozKosz_KOP.MPK3NSKUP.Konto_anal_, Language.Str(this.tableRozKosz_KOP.MPK1NSKUP.Konto_synt_, "###P0Z0") + "-" + Language.Str(this.tableRozKosz_KOP.MPK2NSKUP.Konto_subs_, "####P0Z0") + "-" + Language.Str(this.tableRozKosz_KOP.MPK3NSKUP.Konto_anal_, "#######P0Z0") + ((Strings.SLength(Strings.STrim(this.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia)) > 0) ? ("-(" + Strings.STrim(this.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia) + ")") : ("")), this.tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ, this.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia);
				this.ProcessKeys(true);
			}
			// Final drain of the key buffer for this record.
			this.ProcessKeys(true);
		}

		/// <summary>
		/// ( CALY WIERSZ JEST W OBROCIE )
		/// </summary>
		public virtual void RowContent() {
			// Only drains queued keys; this phase does no per-row work.
			this.ProcessKeys(true);
		}

		/// <summary>
		/// ( WERYFIKACJA DANYCH WIERSZA )
		/// </summary>
		public virtual void RowFinalize() {
			// Prevents a second finalisation of the same record. This covers the call from
			// Terminate after the loop has already finalised the last row.
			if (this.executionControl.FinalizeRecord) {
				return;
			}
			this.executionControl.FinalizeRecord = true;
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Initialize the data connections for this task
		/// </summary>
		void InitDatabase() {
			// Restores the mode before the sources are rebuilt, since EventCancel and
			// EventViewRefresh call this method again while the task runs.
			this.executionControl.RestoreCurrentMode();
			this.tableRozKosz_KOP.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPOd,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPK1SKUP,MPK2SKUP,MPK3SKUP,GrZdSKUP,SyZdarzSKUP,MPK1NSKUP,MPK2NSKUP,MPK3NSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK");
			this.tableRozKosz_KOP.CreateTable();
			// Only RokMin appears in the filter; both query parameters receive the same vRok
			// value.
			this.tableRozKosz_KOP.SetWhereFilter("(Rok = @RokMin)");
			// Uses the custom sort when one is set, otherwise the table's first key.
			this.tableRozKosz_KOP.SetOrder(((this.executionControl.IsCustomSort) ? (this.executionControl.CustomSort) : (this.tableRozKosz_KOP.GetKey(1, true))));
			this.DataSourcetableRozKosz_KOP = this.tableRozKosz_KOP.GetSource();
			// With a null source no query is prepared. DataInitialize then reports no rows, so the
			// loop in InitializeForm ends at once.
			if (this.DataSourcetableRozKosz_KOP != null) {
				this.DataSourcetableRozKosz_KOP.AddQuery("RokMin", this.tableRozKosz_KOP.PrepareRok((decimal) this.parent.parent.vRok));
				this.DataSourcetableRozKosz_KOP.AddQuery("RokMax", this.tableRozKosz_KOP.PrepareRok((decimal) this.parent.parent.vRok));
				this.DataSourcetableRozKosz_KOP.InitSource();
			}
			this.tableRozKosz_KOPLink28.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPOd,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK");
			this.tableRozKosz_KOPLink28.CreateTable();
			// The target gets no filter. Its source is only reinitialised per row in
			// DataInitialize.
			this.tableRozKosz_KOPLink28.SetWhereFilter("");
			this.tableRozKosz_KOPLink28.SetOrder(this.tableRozKosz_KOPLink28.GetKey(1, true));
			this.DataSource28tableRozKosz_KOP = this.tableRozKosz_KOPLink28.GetSource();
		}

		/// <summary>
		/// Run the actual task
		/// </summary>
		public virtual void Run() {
			// ExecutionControl later calls back InitializeForm when the form is set up and
			// Terminate when it ends. PerformGUI drives the tab flow.
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			// Handlers are attached before the dialog opens so the first loaded row is drawn.
			this.RegisterUpdateHandlers();
			// Shows this form through ExecutionControl, which holds InitializeForm as its
			// FormInitMethod.
			this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Terminate the task
		/// </summary>
		public virtual void Terminate() {
			// IsTerminating makes the body run once. The Close issued by CloseForm raises
			// OnClosed, which calls back here and returns at once.
			if (this.executionControl.IsTerminating) {
				return;
			}
			this.executionControl.IsTerminating = true;
			// Order: finalise any open record, finish the task, stop the child program, then
			// detach grid and field handlers, so no BindControls fires on a closing form.
			this.RowFinalize();
			this.TaskFinalize();
			if (this.ProgDopiszKontoDoKonwersji != null) {
				this.ProgDopiszKontoDoKonwersji.Terminate();
			}
			this.TablePrzepisanie_RozKoszK.UnregisterUpdateHandlers();
			this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			// Closes child forms first, then this form unless it is already closing.
			this.CloseForm();
			// Sources are dropped and identities reset last, once no handler can touch the tables.
			this.DataSourcetableRozKosz_KOP = null;
			this.tableRozKosz_KOP.ResetIdentity();
			this.DataSource28tableRozKosz_KOP = null;
			this.tableRozKosz_KOPLink28.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e) {
			// Set before Terminate so CloseForm does not call Close on a form already being
			// closed.
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			// Returns focus to the calling form after teardown.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// close the forms latched to this program
		/// </summary>
		public virtual void CloseForm() {
			// Child forms close before this one.
			if (this.ProgDopiszKontoDoKonwersji != null) {
				this.ProgDopiszKontoDoKonwersji.CloseForm();
			}
			// Skips Close when the form is hidden or OnClosed has already started, so the form is
			// never closed twice.
			if (this.Visible == true && this.executionControl.IsOnClosed == false) {
				this.Close();
			}
		}

		void Przepisanie_RozKoszK_Click(object sender, EventArgs e) {
			// Clicking the form returns focus to the current control while the task is active.
			if (this.executionControl.IsActive) {
				this.executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Get data for one dataset row, return FALSE if no more data.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			// Keys and binding stay off while DataInitialize fills the fields, so the grid is not
			// redrawn from a half-filled row.
			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;
			bool result = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			bool Finalize = false;
			this.executionControl.BindControls = true;
			if (result && !Finalize) {
				// Binds, clears the dirty bits set by loading, re-enables keys, then binds again.
				this.BindControls();
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				this.BindControls();
				return true;
			}
			// No row: dirty bits are cleared and keys re-enabled, and false ends the loop in
			// InitializeForm.
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// initialize new data
		/// </summary>
		public virtual bool DataInitialize(int RowNumber) {
			// Handlers are detached while fields are assigned one by one and reattached before
			// every return. The grid is then redrawn by RowLoadData instead of once per field.
			this.UnregisterUpdateHandlers();
			// Outside create mode the source row at RowNumber is read. In create mode both tables
			// start from zeros and empty strings.
			if (!this.executionControl.IsCreateMode) {
				this.tableRozKosz_KOP.ResetIdentity();
				this.tableRozKosz_KOPLink28.ResetIdentity();
				// A null source, or a RowNumber past the last row, returns false, which stops the
				// row loop.
				if (this.DataSourcetableRozKosz_KOP == null) {
					this.RegisterUpdateHandlers();
					return false;
				}
				if (!this.DataSourcetableRozKosz_KOP.HasRow(RowNumber)) {
					this.RegisterUpdateHandlers();
					return false;
				}
				DataRowView ViewRow = this.DataSourcetableRozKosz_KOP.ReadRow(RowNumber);
				// Reads the row identity first, then each source column in the registered order.
				this.tableRozKosz_KOP.ReadIdentity(ViewRow);
				this.tableRozKosz_KOP.ReadRok(ViewRow);
				this.tableRozKosz_KOP.ReadMiesiac(ViewRow);
				this.tableRozKosz_KOP.ReadKRST(ViewRow);
				this.tableRozKosz_KOP.ReadNrInw(ViewRow);
				this.tableRozKosz_KOP.ReadNrKol(ViewRow);
				this.tableRozKosz_KOP.ReadSyZak(ViewRow);
				this.tableRozKosz_KOP.ReadSyStan(ViewRow);
				this.tableRozKosz_KOP.ReadAmBil(ViewRow);
				this.tableRozKosz_KOP.ReadAmPod(ViewRow);
				this.tableRozKosz_KOP.ReadAmNKUP(ViewRow);
				this.tableRozKosz_KOP.ReadFKAmPOd(ViewRow);
				this.tableRozKosz_KOP.ReadFKAmNKUP(ViewRow);
				this.tableRozKosz_KOP.ReadKOPFKAmPod(ViewRow);
				this.tableRozKosz_KOP.ReadKOPFKAmNKUP(ViewRow);
				this.tableRozKosz_KOP.ReadWEdycji(ViewRow);
				this.tableRozKosz_KOP.ReadMPK1SKUP(ViewRow);
				this.tableRozKosz_KOP.ReadMPK2SKUP(ViewRow);
				this.tableRozKosz_KOP.ReadMPK3SKUP(ViewRow);
				this.tableRozKosz_KOP.ReadGrZdSKUP(ViewRow);
				this.tableRozKosz_KOP.ReadSyZdarzSKUP(ViewRow);
				this.tableRozKosz_KOP.ReadMPK1NSKUP(ViewRow);
				this.tableRozKosz_KOP.ReadMPK2NSKUP(ViewRow);
				this.tableRozKosz_KOP.ReadMPK3NSKUP(ViewRow);
				this.tableRozKosz_KOP.ReadGrZdNSKUP(ViewRow);
				this.tableRozKosz_KOP.ReadSyZdarzNSKUP(ViewRow);
				this.tableRozKosz_KOP.ReadLiczFK(ViewRow);
				this.tableRozKosz_KOP.ReadNrDowFK(ViewRow);
				// The target source is reinitialised and every target field cleared, so values
				// from the previous row never carry into the next one. RowInitialize fills them
				// again.
				if (this.DataSource28tableRozKosz_KOP != null) {
					this.DataSource28tableRozKosz_KOP.ReinitSource();
				}
				this.tableRozKosz_KOPLink28.Rok.Rok = 0;
				this.tableRozKosz_KOPLink28.Miesiac.Miesiac = 0;
				this.tableRozKosz_KOPLink28.KRST.KRST = 0;
				this.tableRozKosz_KOPLink28.NrInw.S_Indeks = "";
				this.tableRozKosz_KOPLink28.NrKol.Numer = 0;
				this.tableRozKosz_KOPLink28.SyZak.SY_zakladu_Z = 0;
				this.tableRozKosz_KOPLink28.SyStan.Konto_anal_ = 0;
				this.tableRozKosz_KOPLink28.AmBil.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.AmPod.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.AmNKUP.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.FKAmPOd.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.FKAmNKUP.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.KOPFKAmPod.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.KOPFKAmNKUP.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.WEdycji = false;
				this.tableRozKosz_KOPLink28.MPKSKUP = "";
				this.tableRozKosz_KOPLink28.GrZdSKUP.Symb_GRZ = "";
				this.tableRozKosz_KOPLink28.SyZdarzSKUP.SYMB_Zdarzenia = "";
				this.tableRozKosz_KOPLink28.MPKNSKUP = "";
				this.tableRozKosz_KOPLink28.GrZdNSKUP.Symb_GRZ = "";
				this.tableRozKosz_KOPLink28.SyZdarzNSKUP.SYMB_Zdarzenia = "";
				this.tableRozKosz_KOPLink28.LiczFK = 0;
				this.tableRozKosz_KOPLink28.NrDowFK.Nr_dokumentu_1 = "";
			} else
			{
				// Create mode: both tables are blanked instead of read.
				this.tableRozKosz_KOP.ResetIdentity();
				this.tableRozKosz_KOPLink28.ResetIdentity();
				this.tableRozKosz_KOP.Rok.Rok = 0;
				this.tableRozKosz_KOP.Miesiac.Miesiac = 0;
				this.tableRozKosz_KOP.KRST.KRST = 0;
				this.tableRozKosz_KOP.NrInw.S_Indeks = "";
				this.tableRozKosz_KOP.NrKol.Numer = 0;
				this.tableRozKosz_KOP.SyZak.SY_zakladu_Z = 0;
				this.tableRozKosz_KOP.SyStan.Konto_anal_ = 0;
				this.tableRozKosz_KOP.AmBil.S_Kwota = 0M;
				this.tableRozKosz_KOP.AmPod.S_Kwota = 0M;
				this.tableRozKosz_KOP.AmNKUP.S_Kwota = 0M;
				this.tableRozKosz_KOP.FKAmPOd.S_Kwota = 0M;
				this.tableRozKosz_KOP.FKAmNKUP.S_Kwota = 0M;
				this.tableRozKosz_KOP.KOPFKAmPod.S_Kwota = 0M;
				this.tableRozKosz_KOP.KOPFKAmNKUP.S_Kwota = 0M;
				this.tableRozKosz_KOP.WEdycji = false;
				this.tableRozKosz_KOP.MPK1SKUP.Konto_synt_ = 0;
				this.tableRozKosz_KOP.MPK2SKUP.Konto_subs_ = 0;
				this.tableRozKosz_KOP.MPK3SKUP.Konto_anal_ = 0;
				this.tableRozKosz_KOP.GrZdSKUP.Symb_GRZ = "";
				this.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia = "";
				this.tableRozKosz_KOP.MPK1NSKUP.Konto_synt_ = 0;
				this.tableRozKosz_KOP.MPK2NSKUP.Konto_subs_ = 0;
				this.tableRozKosz_KOP.MPK3NSKUP.Konto_anal_ = 0;
				this.tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ = "";
				this.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia = "";
				this.tableRozKosz_KOP.LiczFK = 0;
				this.tableRozKosz_KOP.NrDowFK.Nr_dokumentu_1 = "";
				if (this.DataSource28tableRozKosz_KOP != null) {
					this.DataSource28tableRozKosz_KOP.ReinitSource();
				}
				this.tableRozKosz_KOPLink28.Rok.Rok = 0;
				this.tableRozKosz_KOPLink28.Miesiac.Miesiac = 0;
				this.tableRozKosz_KOPLink28.KRST.KRST = 0;
				this.tableRozKosz_KOPLink28.NrInw.S_Indeks = "";
				this.tableRozKosz_KOPLink28.NrKol.Numer = 0;
				this.tableRozKosz_KOPLink28.SyZak.SY_zakladu_Z = 0;
				this.tableRozKosz_KOPLink28.SyStan.Konto_anal_ = 0;
				this.tableRozKosz_KOPLink28.AmBil.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.AmPod.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.AmNKUP.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.FKAmPOd.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.FKAmNKUP.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.KOPFKAmPod.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.KOPFKAmNKUP.S_Kwota = 0M;
				this.tableRozKosz_KOPLink28.WEdycji = false;
				this.tableRozKosz_KOPLink28.MPKSKUP = "";
				this.tableRozKosz_KOPLink28.GrZdSKUP.Symb_GRZ = "";
				this.tableRozKosz_KOPLink28.SyZdarzSKUP.SYMB_Zdarzenia = "";
				this.tableRozKosz_KOPLink28.MPKNSKUP = "";
				this.tableRozKosz_KOPLink28.GrZdNSKUP.Symb_GRZ = "";
				this.tableRozKosz_KOPLink28.SyZdarzNSKUP.SYMB_Zdarzenia = "";
				this.tableRozKosz_KOPLink28.LiczFK = 0;
				this.tableRozKosz_KOPLink28.NrDowFK.Nr_dokumentu_1 = "";
			}
			// Reattached on the success path as well.
			this.RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// GLOBAL PROCESS KEYS
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// The finally block re-enables keys on every exit, including the early returns.
			try {
				// The child program, when present, gets to process keys first.
				if (this.ProgDopiszKontoDoKonwersji != null) {
					this.ProgDopiszKontoDoKonwersji.ProcessKeys(sendKeyBack);
				}
				// When this form cannot take keys, the whole buffer is cleared, not just the next
				// key.
				if (this.executionControl.CanAcceptKeys(this, this.recordInitControl) == false) {
					Keyboard.KeyClear();
					return false;
				}
				this.executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer return without consuming anything.
				String NextKeyString = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(NextKeyString)) {
					return false;
				}
				NextKeyString = Keyboard.PoolKeyBuffer();
				// A key handled by Main_Program is dropped. Each branch below likewise sets
				// NextKeyString to null, so no later check fires for the same key.
				if (Main_Program.Main_Program.This.ProcessKeys(NextKeyString, this)) {
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventClose)) {
					this.Terminate();
					NextKeyString = (String) (null);
				}
				// Cancel and ViewRefresh both rebuild the data sources and refresh the grid. If
				// the refresh fails, the task terminates.
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventCancel)) {
					this.InitDatabase();
					if (!this.TablePrzepisanie_RozKoszK.ViewRefresh()) {
						this.Terminate();
					}
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventExit)) {
					this.Terminate();
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventNextRow)) {
					this.TablePrzepisanie_RozKoszK.NextRow();
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventNextScreen)) {
					this.TablePrzepisanie_RozKoszK.NextScreen();
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventEndTable)) {
					this.TablePrzepisanie_RozKoszK.LastRow();
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventPreviousRow)) {
					this.TablePrzepisanie_RozKoszK.PreviousRow();
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventPreviousScreen)) {
					this.TablePrzepisanie_RozKoszK.PreviousScreen();
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventBeginTable)) {
					this.TablePrzepisanie_RozKoszK.FirstRow();
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventLocateaRecord)) {
					// A successful search queues a ViewRefresh event and runs Runtime.ProcessKeys
					// to handle it.
					if (this.executionControl.SearchRecord()) {
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventLocateNext)) {
					if (this.executionControl.SearchNextRecord()) {
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventDeleteLine)) {
					// Deletes the source row only in update mode and after the user confirms, then
					// refreshes the view the same way as after a search.
					if (this.executionControl.IsUpdateMode && UserMessages.AskDelete()) {
						this.tableRozKosz_KOP.Delete();
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventViewRefresh)) {
					this.InitDatabase();
					if (!this.TablePrzepisanie_RozKoszK.ViewRefresh()) {
						this.Terminate();
					}
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventPreviousField)) {
					// When the active control does not take the key itself, a Shift+Tab is sent to
					// move focus back.
					if (!(Keyboard.AcceptsKey(NextKeyString, this.ActiveControl))) {
						Keyboard.SendShiftTabKey();
					}
					NextKeyString = (String) (null);
				}
				if (Keyboard.IsEventKey(NextKeyString, EventDefs.EventNextField)) {
					// When the active control does not take the key, the grid moves to the next
					// row. The method then returns true at once, skipping the recursive drain
					// below.
					if (!(Keyboard.AcceptsKey(NextKeyString, this.ActiveControl))) {
						this.TablePrzepisanie_RozKoszK.NextRow();
						return true;
					}
					NextKeyString = (String) (null);
				}
				// Any key still unhandled goes to the global handler. Whatever it leaves is sent
				// back to the form when sendKeyBack is true.
				NextKeyString = GlobalEventHandler.HandleGlobalEvents(NextKeyString);
				if (sendKeyBack && NextKeyString != null) {
					Keyboard.SendKeys(NextKeyString);
				}
			} finally {
				this.executionControl.DisableKeys = false;
			}
			// Recurses to handle the next queued key. Recursion stops once the buffer is empty or
			// keys cannot be accepted, and each level then returns false.
			this.ProcessKeys(sendKeyBack);
			return false;
		}

		void InitializeForm() {
			// The execution control stays on the form stack for the whole loop and is removed
			// after Terminate.
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			this.TablePrzepisanie_RozKoszK.InitializeTable(true);
			this.TablePrzepisanie_RozKoszK.LoadData();
			// RowLoadData returns false once no row remains. A year with no rows therefore ends
			// the loop immediately and the task closes.
			for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++) {
				this.RowInitialize();
				this.RowContent();
				this.RowFinalize();
				// The source row is inserted, updated or deleted as the mode requires, and in each
				// of the four modes the target row built in RowInitialize is written.
				if (this.executionControl.IsCreateMode) {
					this.tableRozKosz_KOP.Insert();
					this.tableRozKosz_KOPLink28.Write();
				}
				if (this.executionControl.IsUpdateMode) {
					this.tableRozKosz_KOP.Update();
					this.tableRozKosz_KOPLink28.Write();
				}
				if (this.executionControl.IsSelectMode) {
					this.tableRozKosz_KOPLink28.Write();
				}
				if (this.executionControl.IsDeleteMode) {
					this.tableRozKosz_KOP.Delete();
					this.tableRozKosz_KOPLink28.Write();
				}
				this.executionControl.ApplicationEvents();
			}
			// The task ends on its own once all rows are processed, without user input.
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
			this.executionControl.IsActive = false;
			// Closes only if still visible, since CloseForm in Terminate may already have closed
			// the form.
			if (this.Visible) {
				this.Close();
			}
		}

		void Przepisanie_RozKoszK_Shown(object sender, EventArgs e) {
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			// Reaching the finalize park control (tab 55) runs this method for tab 0, which
			// matches nothing and just returns. Focus then moves forward, wrapping to the first
			// control. The method always returns true.
			if (tabIndex == this.recordFinalizeControl.TabIndex) {
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		void Przepisanie_RozKoszK_KeyDown(object sender, KeyEventArgs e) {
			// Queues the key and drains the buffer without sending unhandled keys back.
			Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}

		/// <summary>
		/// Bind controls to the data source
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e) {
			// Handler signature shared by every field update subscription.
			this.BindControls();
		}

		void BindControls() {
			// Field events can fire before Run creates the execution control, and also while
			// RowLoadData has binding switched off.
			if (this.executionControl == null) {
				return;
			}
			if (this.executionControl.BindControls == false) {
				return;
			}
			// Only seven source columns are shown in the grid row, and their editors are read-only
			// in select mode. A value is written only when it differs from the editor's current
			// one.
			if (this.TablePrzepisanie_RozKoszK.SelectedRow != null) {
				((TextEditor) this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_Rok_Rok).ReadOnly = this.executionControl.IsSelectMode;
				decimal t1 = (decimal) this.tableRozKosz_KOP.Rok.Rok;
				this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_Rok_Rok.SetValueIfDifferent(t1);
				((TextEditor) this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_Miesiac_Miesiac).ReadOnly = this.executionControl.IsSelectMode;
				decimal t2 = (decimal) this.tableRozKosz_KOP.Miesiac.Miesiac;
				this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_Miesiac_Miesiac.SetValueIfDifferent(t2);
				((TextEditor) this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_KRST_KRST).ReadOnly = this.executionControl.IsSelectMode;
				decimal t3 = (decimal) this.tableRozKosz_KOP.KRST.KRST;
				this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_KRST_KRST.SetValueIfDifferent(t3);
				this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_NrInw_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
				String t4 = this.tableRozKosz_KOP.NrInw.S_Indeks;
				this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_NrInw_S_Indeks.SetTextIfDifferent(t4);
				((TextEditor) this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_NrKol_Numer).ReadOnly = this.executionControl.IsSelectMode;
				decimal t5 = (decimal) this.tableRozKosz_KOP.NrKol.Numer;
				this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_NrKol_Numer.SetValueIfDifferent(t5);
				((TextEditor) this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z).ReadOnly = this.executionControl.IsSelectMode;
				decimal t6 = (decimal) this.tableRozKosz_KOP.SyZak.SY_zakladu_Z;
				this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.SetValueIfDifferent(t6);
				((TextEditor) this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_SyStan_Konto_anal_).ReadOnly = this.executionControl.IsSelectMode;
				decimal t7 = (decimal) this.tableRozKosz_KOP.SyStan.Konto_anal_;
				this.TablePrzepisanie_RozKoszK.SelectedRow.EdittableRozKosz_KOP_SyStan_Konto_anal_.SetValueIfDifferent(t7);
			}
			// Runs even when no row is selected.
			Runtime.UpdateActiveControl(this);
		}

		void recordInitControl_Validated(object sender, EventArgs e) {
			// Flow runs only when validation comes from a different control than last time, so
			// repeated validation of the same control does not rerun it.
			if (this.executionControl.PreviousControl != sender) {
				this.executionControl.PreviousControl = (Control) sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		void recordFinalizeControl_Enter(object sender, EventArgs e) {
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Keys flagged to be ignored go straight to the base handler.
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// True from ProcessKeys marks the key as consumed, so the base handler never sees it.
			if (this.ProcessKeys(false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both park controls sit off-screen at -500,-500. KeyPreview lets the form see keys before
		/// its child controls.
		/// </summary>
		void InitializeComponent() {
			this.TablePrzepisanie_RozKoszK = new Przepisanie_RozKoszKTable();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			this.TablePrzepisanie_RozKoszK.BackColor = SystemColors.ButtonFace;
			this.TablePrzepisanie_RozKoszK.BorderStyle = BorderStyle.Fixed3D;
			this.TablePrzepisanie_RozKoszK.ForeColor = SystemColors.WindowText;
			this.TablePrzepisanie_RozKoszK.Location = new Point(10, 13);
			this.TablePrzepisanie_RozKoszK.Name = "TablePrzepisanie_RozKoszK";
			this.TablePrzepisanie_RozKoszK.Size = new Size(386, 208);
			this.recordFinalizeControl.Location = new Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new Size(10, 20);
			this.recordFinalizeControl.TabIndex = 55;
			this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			this.ClientSize = new Size(439, 232);
			this.Controls.Add(this.TablePrzepisanie_RozKoszK);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = SystemColors.WindowText;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new Point(438, 98);
			this.MinimumSize = new Size(1, 1);
			this.Name = "Przepisanie_RozKoszK";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Przepisanie RozKoszK";
			this.Click += new EventHandler(this.Przepisanie_RozKoszK_Click);
			this.Shown += new EventHandler(this.Przepisanie_RozKoszK_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
