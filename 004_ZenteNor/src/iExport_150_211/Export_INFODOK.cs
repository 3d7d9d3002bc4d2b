/*
 * Exports every row of the INFODOK table to a buffered text file. Each row is read into the
 * tableINFODOK field objects, each column is formatted with a picture string, and the row is
 * appended as one record through a TextOutputEngine whose path is the trimmed P_Sciezka of the
 * parent program. Run builds the ExecutionControl, hooks every column's update event to
 * BindControls, creates the output engine and shows the form. InitializeForm, registered as the
 * form-init callback, opens the source and calls RowLoadData, RowInitialize, RowContent and
 * RowFinalize for row numbers from 0 until a row is missing. The ExecutionControl flags
 * FinalizeRecord, IsTerminating, IsOnClosed and IsActive are shared so that a record is appended
 * once and shutdown runs once, whether the loop ends, a key fires or the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.iExport_150_211 {
	/// <summary>
	/// Form that drives the export. Its only visible content is a record caption and a read-only
	/// counter. Two cursor-park controls sit outside the client area at tab indexes 0 and 163; the
	/// key and flow logic checks them to know where a record begins and ends in the tab order.
	/// </summary>
	public class Export_INFODOK: System.Windows.Forms.Form {
			/// <summary>
			/// Created in Run, so every method that reads it must run after Run. Its flags
			/// (FinalizeRecord, IsTerminating, IsOnClosed, IsActive, DisableKeys, BindControls)
			/// hold the state that the row loop, key handling and shutdown share. BindControls
			/// returns early while this is still null.
			/// </summary>
			public KMPRuntime.Flow.ExecutionControl        executionControl;
			
			/// <summary>
			/// Built in RegisterFields with this form as owner. Each table column registers itself
			/// on it, in the same order as the InitDatabase field list.
			/// </summary>
			public  KMPRuntime.Lang.FieldStack reflect;
			
			/* main table */ 
			public RalsaDex.TableINFODOK tableINFODOK = new RalsaDex.TableINFODOK();

			/// <summary>
			/// Text writer created in Run. RowFinalize appends one record per row. Generate is
			/// called at shutdown, and the field is then set to null so the null checks before a
			/// later Generate skip it.
			/// </summary>
			public KMPRuntime.Report.TextOutputEngine       IOExport_INFODOK;
			
			/// <summary>
			/// Owning program, set by the parameterized constructor. Run reads its P_Sciezka as the
			/// output path, so it must be non-null before Run is called.
			/// </summary>
			[ParentProgram(false, true)]
			public iExport_150_211 parent;
			
			/// <summary>
			/// Row source taken from the table in InitDatabase and replaced on each call. When
			/// GetSource yields null, DataInitialize returns false for every row number outside
			/// create mode, and nothing is exported. Terminate sets it back to null.
			/// </summary>
			public KMPRuntime.Database.DataEngine DataSourcetableINFODOK;
			
			/// <summary>
			/// Report object created in Run with this form as argument. RowFinalize passes its
			/// type, not this instance, to Append, and shutdown drops the reference.
			/// </summary>
			private Report_Export_INFODOK_Export_INFODOK textDataExport_INFODOK_Export_INFODOK;
			/// <summary>
			/// Designer component container; Dispose releases it only when it is non-null.
			/// </summary>
			private System.ComponentModel.IContainer components;

			/* $$Item11> */

			/*
				EditEmpty_Name - control for the record counter
			*/
			public KMPRuntime.UI.NumberEditor EditEmpty_Name;
			/// <summary>
			/// Static "Rekord:" caption shown to the left of the counter. It is not a tab stop.
			/// </summary>
			public KMPRuntime.UI.WideLabel LabelRekord;
			
			/// <summary>
			/// Park control at tab index 0, placed off screen. RowInitialize hides it at the start
			/// of each record, and ProcessKeys passes it to CanAcceptKeys when deciding whether
			/// buffered keys may be handled.
			/// </summary>
			public KMPRuntime.UI.CursorParkControl recordInitControl;
			/// <summary>
			/// Park control at tab index 163, placed off screen. PerformGUI treats a request for
			/// this tab index as the end of the record and wraps focus back to the first control.
			/// </summary>
			public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
			
			/* $$Item11< */


		public Export_INFODOK() {
			// The designer setup runs before RegisterFields so the controls exist first. parent
			// stays null with this constructor, and Run dereferences parent.P_Sciezka, so parent
			// must be assigned before Run is called.
			InitializeComponent();
			this.RegisterFields();
		}
						
		//-- ctor -------------------------------------------------
		
		public Export_INFODOK(iExport_150_211 parentControl)  {
			// parent is set between the designer setup and field registration. Provide uses this
			// constructor.
			InitializeComponent();
			this.parent = parentControl;
			this.RegisterFields();
		}
		
		/// <summary>
		/// Subscribes BindControls to the update event of every column of tableINFODOK, so a change
		/// to any column value refreshes the record counter. Some events are raised by the table
		/// itself and some by nested field objects such as Rok or SyDok. DataInitialize
		/// unsubscribes before filling a row and calls this again afterwards. This list must
		/// therefore stay in step with UnregisterUpdateHandlers: a column subscribed here but
		/// missing there would gain a further subscription for every row loaded.
		/// </summary>
		private void RegisterUpdateHandlers() {
			// Each += names BindControls. The public overload with the (object, EventArgs)
			// signature is chosen because EventHandler requires that shape, and that overload
			// forwards to the private parameterless one.
			this.tableINFODOK.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableINFODOK.Mies.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			this.tableINFODOK.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_GrDok += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyOper += new EventHandler(this.BindControls);
			this.tableINFODOK.NrDokumentu.eventUpdate_NR_dokumentu += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_GrpNum += new EventHandler(this.BindControls);
			this.tableINFODOK.RokS.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DzSyst += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DzWyst += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DzReal += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DzEksl += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DzZakup += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_KRST += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DSP += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_NrInw += new EventHandler(this.BindControls);
			this.tableINFODOK.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(this.BindControls);
			this.tableINFODOK.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
			this.tableINFODOK.SyStan.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
			this.tableINFODOK.SyMod.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_LiczUmAm += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_RachBilPod += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_MetodaBil += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_MetodaPod += new EventHandler(this.BindControls);
			this.tableINFODOK.StopaUstBil.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.StopaUstPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_StopaBil += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_StopaPod += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WspPodwBil += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WspPodwPod += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WspSkupNkup += new EventHandler(this.BindControls);
			this.tableINFODOK.OdpisBmcBil.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.OdpisBpcPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.BlokadaBil.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.BlokadaPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.Sezon.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_MiesSezon += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_OdpisBil += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_OdpisPod += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilKor += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodKor += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBrutto += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmNarast += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilNarast += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodNarast += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmNkup += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Dotacja_NKUP += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInw += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WarUlepsz += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBORR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBORR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBrutto1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WpBrutto2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBORR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBORR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBiezRR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBiezRR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmKorRR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmKorRR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmNarast1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmNarast2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBOMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBOMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBOMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBOMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBiezMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBiezMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmKorMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmKorMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBORR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBORR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBiezRR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBiezRR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilKorRR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilKorRR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBORR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBORR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBiezRR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBiezRR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodKorRR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodKorRR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBOMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBOMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBiezMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBiezMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilKorMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilKorMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBOMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBOMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBiezMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBiezMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodKorMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodKorMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmNKUPRR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmNKUPRR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmNKUPMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmNKUPMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPNar1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPNar2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPRR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPRR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwNar1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwNar2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwRR1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwRR2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwMM1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwMM2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WarUlepsz1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WarUlepsz2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyRoMaj += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyGrRoMaj += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyGoWy += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyDotac += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyRodzDz += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyRodzWNP += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyGrWNP += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyTyp += new EventHandler(this.BindControls);
			this.tableINFODOK.SyDostaw.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
			this.tableINFODOK.WskPrzychCa.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskPrzychCz.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskRozchCa.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskRozchCz.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskPrzerzutu.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskLaczenia.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskPodzialu.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskZmianKRST.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskUzywania.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskUlepszania.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskWNP.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.WskModOdpisu.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.RokProd.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableINFODOK.MiesProd.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_NrFabr += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Tresc1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Tresc2 += new EventHandler(this.BindControls);
			this.tableINFODOK.LpDz.eventUpdate_Nr_kolejny += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_PartKRST += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_PartDSP += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_PartNrInw += new EventHandler(this.BindControls);
			this.tableINFODOK.PartSyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
			this.tableINFODOK.PartSyStan.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
			this.tableINFODOK.PartSyMod.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_IloCzSklad += new EventHandler(this.BindControls);
			this.tableINFODOK.PrzeTran.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.Koment.eventUpdate_Tresc += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_P1Ok += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_P2Ok += new EventHandler(this.BindControls);
			this.tableINFODOK.RokDot.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableINFODOK.M_cDot.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			this.tableINFODOK.Operator.eventUpdate_Operator += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodNarast1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodNarast2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilNarast1 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilNarast2 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Puste157 += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Puste158 += new EventHandler(this.BindControls);
			this.tableINFODOK.Puste159.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.Puste160.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Puste161 += new EventHandler(this.BindControls);
		}
		
		/// <summary>
		/// Removes the subscriptions made by RegisterUpdateHandlers, line for line and in the same
		/// order. A fresh EventHandler instance is enough for -= because delegate equality compares
		/// the target object and the method, so each removal matches the earlier subscription made
		/// on this same form.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			this.tableINFODOK.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableINFODOK.Mies.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			this.tableINFODOK.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_GrDok -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyOper -= new EventHandler(this.BindControls);
			this.tableINFODOK.NrDokumentu.eventUpdate_NR_dokumentu -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_GrpNum -= new EventHandler(this.BindControls);
			this.tableINFODOK.RokS.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DzSyst -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DzWyst -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DzReal -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DzEksl -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DzZakup -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_KRST -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DSP -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_NrInw -= new EventHandler(this.BindControls);
			this.tableINFODOK.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(this.BindControls);
			this.tableINFODOK.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
			this.tableINFODOK.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
			this.tableINFODOK.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_LiczUmAm -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_RachBilPod -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_MetodaBil -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_MetodaPod -= new EventHandler(this.BindControls);
			this.tableINFODOK.StopaUstBil.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.StopaUstPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_StopaBil -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_StopaPod -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WspPodwBil -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WspPodwPod -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WspSkupNkup -= new EventHandler(this.BindControls);
			this.tableINFODOK.OdpisBmcBil.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.OdpisBpcPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.BlokadaBil.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.BlokadaPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.Sezon.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_MiesSezon -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_OdpisBil -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_OdpisPod -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilKor -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodKor -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBrutto -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmNarast -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilNarast -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodNarast -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmNkup -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Dotacja_NKUP -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInw -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WarUlepsz -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBORR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBORR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBrutto1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WpBrutto2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBORR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBORR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBiezRR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBiezRR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmKorRR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmKorRR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmNarast1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmNarast2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBOMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WPBOMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBOMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBOMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBiezMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmBiezMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmKorMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UmKorMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBORR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBORR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBiezRR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBiezRR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilKorRR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilKorRR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBORR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBORR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBiezRR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBiezRR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodKorRR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodKorRR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBOMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBOMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBiezMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilBiezMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilKorMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilKorMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBOMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBOMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBiezMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodBiezMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodKorMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodKorMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmNKUPRR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmNKUPRR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmNKUPMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmNKUPMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPNar1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPNar2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPRR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPRR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_DotacjaNKUPMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwNar1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwNar2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwRR1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwRR2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwMM1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_UlgaInwMM2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WarUlepsz1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_WarUlepsz2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyRoMaj -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyGrRoMaj -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyGoWy -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyDotac -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyRodzDz -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyRodzWNP -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyGrWNP -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_SyTyp -= new EventHandler(this.BindControls);
			this.tableINFODOK.SyDostaw.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskPrzychCa.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskPrzychCz.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskRozchCa.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskRozchCz.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskPrzerzutu.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskLaczenia.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskPodzialu.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskZmianKRST.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskUzywania.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskUlepszania.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskWNP.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.WskModOdpisu.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.RokProd.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableINFODOK.MiesProd.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_NrFabr -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Tresc1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Tresc2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.LpDz.eventUpdate_Nr_kolejny -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_PartKRST -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_PartDSP -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_PartNrInw -= new EventHandler(this.BindControls);
			this.tableINFODOK.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
			this.tableINFODOK.PartSyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
			this.tableINFODOK.PartSyMod.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_IloCzSklad -= new EventHandler(this.BindControls);
			this.tableINFODOK.PrzeTran.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.Koment.eventUpdate_Tresc -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_P1Ok -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_P2Ok -= new EventHandler(this.BindControls);
			this.tableINFODOK.RokDot.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableINFODOK.M_cDot.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			this.tableINFODOK.Operator.eventUpdate_Operator -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodNarast1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmPodNarast2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilNarast1 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_AmBilNarast2 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Puste157 -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Puste158 -= new EventHandler(this.BindControls);
			this.tableINFODOK.Puste159.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.Puste160.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableINFODOK.eventUpdate_Puste161 -= new EventHandler(this.BindControls);
		}
			
		/// <summary>
		/// Creates the FieldStack and hands it to the Register method of each column. Both
		/// constructors call this after InitializeComponent, so it runs once per form instance and
		/// before Run.
		/// </summary>
		private void RegisterFields() {
			this.reflect=new KMPRuntime.Lang.FieldStack(this, false);
			
			this.tableINFODOK.RegisterRok(this.reflect);
			this.tableINFODOK.RegisterMies(this.reflect);
			this.tableINFODOK.RegisterSyDok(this.reflect);
			this.tableINFODOK.RegisterGrDok(this.reflect);
			this.tableINFODOK.RegisterSyOper(this.reflect);
			this.tableINFODOK.RegisterNrDokumentu(this.reflect);
			this.tableINFODOK.RegisterGrpNum(this.reflect);
			this.tableINFODOK.RegisterRokS(this.reflect);
			this.tableINFODOK.RegisterDzSyst(this.reflect);
			this.tableINFODOK.RegisterDzWyst(this.reflect);
			this.tableINFODOK.RegisterDzReal(this.reflect);
			this.tableINFODOK.RegisterDzEksl(this.reflect);
			this.tableINFODOK.RegisterDzZakup(this.reflect);
			this.tableINFODOK.RegisterKRST(this.reflect);
			this.tableINFODOK.RegisterDSP(this.reflect);
			this.tableINFODOK.RegisterNrInw(this.reflect);
			this.tableINFODOK.RegisterNazwa(this.reflect);
			this.tableINFODOK.RegisterSyZak(this.reflect);
			this.tableINFODOK.RegisterSyStan(this.reflect);
			this.tableINFODOK.RegisterSyMod(this.reflect);
			this.tableINFODOK.RegisterLiczUmAm(this.reflect);
			this.tableINFODOK.RegisterRachBilPod(this.reflect);
			this.tableINFODOK.RegisterMetodaBil(this.reflect);
			this.tableINFODOK.RegisterMetodaPod(this.reflect);
			this.tableINFODOK.RegisterStopaUstBil(this.reflect);
			this.tableINFODOK.RegisterStopaUstPod(this.reflect);
			this.tableINFODOK.RegisterStopaBil(this.reflect);
			this.tableINFODOK.RegisterStopaPod(this.reflect);
			this.tableINFODOK.RegisterWspPodwBil(this.reflect);
			this.tableINFODOK.RegisterWspPodwPod(this.reflect);
			this.tableINFODOK.RegisterWspSkupNkup(this.reflect);
			this.tableINFODOK.RegisterOdpisBmcBil(this.reflect);
			this.tableINFODOK.RegisterOdpisBpcPod(this.reflect);
			this.tableINFODOK.RegisterBlokadaBil(this.reflect);
			this.tableINFODOK.RegisterBlokadaPod(this.reflect);
			this.tableINFODOK.RegisterSezon(this.reflect);
			this.tableINFODOK.RegisterMiesSezon(this.reflect);
			this.tableINFODOK.RegisterOdpisBil(this.reflect);
			this.tableINFODOK.RegisterOdpisPod(this.reflect);
			this.tableINFODOK.RegisterAmBilKor(this.reflect);
			this.tableINFODOK.RegisterAmPodKor(this.reflect);
			this.tableINFODOK.RegisterWPBrutto(this.reflect);
			this.tableINFODOK.RegisterUmNarast(this.reflect);
			this.tableINFODOK.RegisterAmBilNarast(this.reflect);
			this.tableINFODOK.RegisterAmPodNarast(this.reflect);
			this.tableINFODOK.RegisterAmNkup(this.reflect);
			this.tableINFODOK.RegisterDotacja_NKUP(this.reflect);
			this.tableINFODOK.RegisterUlgaInw(this.reflect);
			this.tableINFODOK.RegisterWarUlepsz(this.reflect);
			this.tableINFODOK.RegisterWPBORR1(this.reflect);
			this.tableINFODOK.RegisterWPBORR2(this.reflect);
			this.tableINFODOK.RegisterWPBrutto1(this.reflect);
			this.tableINFODOK.RegisterWpBrutto2(this.reflect);
			this.tableINFODOK.RegisterUmBORR1(this.reflect);
			this.tableINFODOK.RegisterUmBORR2(this.reflect);
			this.tableINFODOK.RegisterUmBiezRR1(this.reflect);
			this.tableINFODOK.RegisterUmBiezRR2(this.reflect);
			this.tableINFODOK.RegisterUmKorRR1(this.reflect);
			this.tableINFODOK.RegisterUmKorRR2(this.reflect);
			this.tableINFODOK.RegisterUmNarast1(this.reflect);
			this.tableINFODOK.RegisterUmNarast2(this.reflect);
			this.tableINFODOK.RegisterWPBOMM1(this.reflect);
			this.tableINFODOK.RegisterWPBOMM2(this.reflect);
			this.tableINFODOK.RegisterUmBOMM1(this.reflect);
			this.tableINFODOK.RegisterUmBOMM2(this.reflect);
			this.tableINFODOK.RegisterUmBiezMM1(this.reflect);
			this.tableINFODOK.RegisterUmBiezMM2(this.reflect);
			this.tableINFODOK.RegisterUmKorMM1(this.reflect);
			this.tableINFODOK.RegisterUmKorMM2(this.reflect);
			this.tableINFODOK.RegisterAmBilBORR1(this.reflect);
			this.tableINFODOK.RegisterAmBilBORR2(this.reflect);
			this.tableINFODOK.RegisterAmBilBiezRR1(this.reflect);
			this.tableINFODOK.RegisterAmBilBiezRR2(this.reflect);
			this.tableINFODOK.RegisterAmBilKorRR1(this.reflect);
			this.tableINFODOK.RegisterAmBilKorRR2(this.reflect);
			this.tableINFODOK.RegisterAmPodBORR1(this.reflect);
			this.tableINFODOK.RegisterAmPodBORR2(this.reflect);
			this.tableINFODOK.RegisterAmPodBiezRR1(this.reflect);
			this.tableINFODOK.RegisterAmPodBiezRR2(this.reflect);
			this.tableINFODOK.RegisterAmPodKorRR1(this.reflect);
			this.tableINFODOK.RegisterAmPodKorRR2(this.reflect);
			this.tableINFODOK.RegisterAmBilBOMM1(this.reflect);
			this.tableINFODOK.RegisterAmBilBOMM2(this.reflect);
			this.tableINFODOK.RegisterAmBilBiezMM1(this.reflect);
			this.tableINFODOK.RegisterAmBilBiezMM2(this.reflect);
			this.tableINFODOK.RegisterAmBilKorMM1(this.reflect);
			this.tableINFODOK.RegisterAmBilKorMM2(this.reflect);
			this.tableINFODOK.RegisterAmPodBOMM1(this.reflect);
			this.tableINFODOK.RegisterAmPodBOMM2(this.reflect);
			this.tableINFODOK.RegisterAmPodBiezMM1(this.reflect);
			this.tableINFODOK.RegisterAmPodBiezMM2(this.reflect);
			this.tableINFODOK.RegisterAmPodKorMM1(this.reflect);
			this.tableINFODOK.RegisterAmPodKorMM2(this.reflect);
			this.tableINFODOK.RegisterAmNKUPRR1(this.reflect);
			this.tableINFODOK.RegisterAmNKUPRR2(this.reflect);
			this.tableINFODOK.RegisterAmNKUPMM1(this.reflect);
			this.tableINFODOK.RegisterAmNKUPMM2(this.reflect);
			this.tableINFODOK.RegisterDotacjaNKUPNar1(this.reflect);
			this.tableINFODOK.RegisterDotacjaNKUPNar2(this.reflect);
			this.tableINFODOK.RegisterDotacjaNKUPRR1(this.reflect);
			this.tableINFODOK.RegisterDotacjaNKUPRR2(this.reflect);
			this.tableINFODOK.RegisterDotacjaNKUPMM1(this.reflect);
			this.tableINFODOK.RegisterDotacjaNKUPMM2(this.reflect);
			this.tableINFODOK.RegisterUlgaInwNar1(this.reflect);
			this.tableINFODOK.RegisterUlgaInwNar2(this.reflect);
			this.tableINFODOK.RegisterUlgaInwRR1(this.reflect);
			this.tableINFODOK.RegisterUlgaInwRR2(this.reflect);
			this.tableINFODOK.RegisterUlgaInwMM1(this.reflect);
			this.tableINFODOK.RegisterUlgaInwMM2(this.reflect);
			this.tableINFODOK.RegisterWarUlepsz1(this.reflect);
			this.tableINFODOK.RegisterWarUlepsz2(this.reflect);
			this.tableINFODOK.RegisterSyRoMaj(this.reflect);
			this.tableINFODOK.RegisterSyGrRoMaj(this.reflect);
			this.tableINFODOK.RegisterSyGoWy(this.reflect);
			this.tableINFODOK.RegisterSyDotac(this.reflect);
			this.tableINFODOK.RegisterSyRodzDz(this.reflect);
			this.tableINFODOK.RegisterSyRodzWNP(this.reflect);
			this.tableINFODOK.RegisterSyGrWNP(this.reflect);
			this.tableINFODOK.RegisterSyTyp(this.reflect);
			this.tableINFODOK.RegisterSyDostaw(this.reflect);
			this.tableINFODOK.RegisterWskPrzychCa(this.reflect);
			this.tableINFODOK.RegisterWskPrzychCz(this.reflect);
			this.tableINFODOK.RegisterWskRozchCa(this.reflect);
			this.tableINFODOK.RegisterWskRozchCz(this.reflect);
			this.tableINFODOK.RegisterWskPrzerzutu(this.reflect);
			this.tableINFODOK.RegisterWskLaczenia(this.reflect);
			this.tableINFODOK.RegisterWskPodzialu(this.reflect);
			this.tableINFODOK.RegisterWskZmianKRST(this.reflect);
			this.tableINFODOK.RegisterWskUzywania(this.reflect);
			this.tableINFODOK.RegisterWskUlepszania(this.reflect);
			this.tableINFODOK.RegisterWskWNP(this.reflect);
			this.tableINFODOK.RegisterWskModOdpisu(this.reflect);
			this.tableINFODOK.RegisterRokProd(this.reflect);
			this.tableINFODOK.RegisterMiesProd(this.reflect);
			this.tableINFODOK.RegisterNrFabr(this.reflect);
			this.tableINFODOK.RegisterTresc1(this.reflect);
			this.tableINFODOK.RegisterTresc2(this.reflect);
			this.tableINFODOK.RegisterLpDz(this.reflect);
			this.tableINFODOK.RegisterPartKRST(this.reflect);
			this.tableINFODOK.RegisterPartDSP(this.reflect);
			this.tableINFODOK.RegisterPartNrInw(this.reflect);
			this.tableINFODOK.RegisterPartSyZak(this.reflect);
			this.tableINFODOK.RegisterPartSyStan(this.reflect);
			this.tableINFODOK.RegisterPartSyMod(this.reflect);
			this.tableINFODOK.RegisterIloCzSklad(this.reflect);
			this.tableINFODOK.RegisterPrzeTran(this.reflect);
			this.tableINFODOK.RegisterKoment(this.reflect);
			this.tableINFODOK.RegisterP1Ok(this.reflect);
			this.tableINFODOK.RegisterP2Ok(this.reflect);
			this.tableINFODOK.RegisterRokDot(this.reflect);
			this.tableINFODOK.RegisterM_cDot(this.reflect);
			this.tableINFODOK.RegisterOperator(this.reflect);
			this.tableINFODOK.RegisterAmPodNarast1(this.reflect);
			this.tableINFODOK.RegisterAmPodNarast2(this.reflect);
			this.tableINFODOK.RegisterAmBilNarast1(this.reflect);
			this.tableINFODOK.RegisterAmBilNarast2(this.reflect);
			this.tableINFODOK.RegisterPuste157(this.reflect);
			this.tableINFODOK.RegisterPuste158(this.reflect);
			this.tableINFODOK.RegisterPuste159(this.reflect);
			this.tableINFODOK.RegisterPuste160(this.reflect);
			this.tableINFODOK.RegisterPuste161(this.reflect);
		}

		/// <summary>
		/// Delegates to the table's ResetDirty. RowLoadData calls it after the first BindControls
		/// of a loaded row, and also when no row could be loaded.
		/// </summary>
		private void ResetDirty() {
			this.tableINFODOK.ResetDirty();
		}

		
		/// <summary>
		/// Factory for callers that hold an iExport_150_211. It only constructs the form; the
		/// export starts only when the caller calls Run.
		/// </summary>
		public static Export_INFODOK Provide(iExport_150_211 parentControl) {
			Export_INFODOK form=new Export_INFODOK(parentControl);
			return form;
		}
		
		/* $$Item01[ */
			
			/* Call Stack : Terminate */
			public virtual void TaskFinalize() {
				// Only the first call while the task is active does anything. Terminate calls this
				// and then clears IsActive itself, so repeated calls change nothing.
				if (!this.executionControl.IsActive) return;
				this.executionControl.IsActive = false;
			} 
			
			/* Call Stack : Run */
			public virtual void RowInitialize() {
				// Hides the start-of-record park control and opens the record by clearing
				// FinalizeRecord. RowFinalize sets the flag again, which pairs each RowInitialize
				// with at most one append.
				this.recordInitControl.Visible = false;
				this.executionControl.FinalizeRecord = false;
				// Drains the runtime key buffer before the record is processed. With sendKeyBack
				// true, keys that no branch consumes are sent back through Keyboard.SendKeys.
				this.ProcessKeys(true);
			}
			
			/* Call Stack : Run */
			public virtual void RowContent() {
				// Gives the key buffer another pass between the start and the end of the record;
				// no column work is done here.
				this.ProcessKeys(true);
			}
			
			/* Call Stack : Run */
			public virtual void RowFinalize() {
				// Guards against a second append for the same record. Example: the loop calls
				// RowFinalize for row 5, which sets FinalizeRecord to true and writes the record.
				// If F10 then triggers Terminate, its call to RowFinalize returns here, so row 5
				// is written once.
				if (this.executionControl.FinalizeRecord) return;
				this.executionControl.FinalizeRecord=true;
				
				// Appends one output record laid out by Report_Export_INFODOK_Export_INFODOK. Each
				// column of the current row becomes text through Language.Str with a picture
				// string, in the column order of the InitDatabase field list. Columns backed by a
				// range (the Tak_Nie_P flags and LiczUmAm, RachBilPod, MetodaBil, MetodaPod) also
				// pass that range. Both object arrays carry the same formatted values, and the
				// third argument is an empty array. Adding or moving a column means editing both
				// arrays together with its Register, Read, reset and SetFields entries.
				this.IOExport_INFODOK.Append(
					typeof(Report_Export_INFODOK_Export_INFODOK),
					new object[] { 
						Language.Str(this.tableINFODOK.Rok.Rok,"####"),
						Language.Str(this.tableINFODOK.Mies.Miesiac,"##"),
						Language.Str(this.tableINFODOK.SyDok.SY_dokumentu_Z,"UUU"),
						Language.Str(this.tableINFODOK.GrDok,"UUU"),
						Language.Str(this.tableINFODOK.SyOper,"UUUUUU"),
						Language.Str(this.tableINFODOK.NrDokumentu.NR_dokumentu,"######"),
						Language.Str(this.tableINFODOK.GrpNum,"UUU"),
						Language.Str(this.tableINFODOK.RokS.Rok,"####"),
						Language.Str(this.tableINFODOK.DzSyst,"YYYY/MM/DDZ"),
						Language.Str(this.tableINFODOK.DzWyst,"YYYY/MM/DDZ"),
						Language.Str(this.tableINFODOK.DzReal,"YYYY/MM/DDZ"),
						Language.Str(this.tableINFODOK.DzEksl,"YYYY/MM/DDZ"),
						Language.Str(this.tableINFODOK.DzZakup,"YYYY/MM/DDZ"),
						Language.Str(this.tableINFODOK.KRST,"###Z0"),
						Language.Str(this.tableINFODOK.DSP,"UUUU"),
						Language.Str(this.tableINFODOK.NrInw,"UUUUUUUUUU"),
						Language.Str(this.tableINFODOK.Nazwa.NZ_asortymentu,"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
						Language.Str(this.tableINFODOK.SyZak.SY_zakladu_Z,"###P0Z0"),
						Language.Str(this.tableINFODOK.SyStan.Konto_anal_,"#######P0Z0"),
						Language.Str(this.tableINFODOK.SyMod.Konto_anal_,"#######P0Z0"),
						Language.Str(this.tableINFODOK.LiczUmAm,"XX",this.tableINFODOK.range_LiczUmAm),
						Language.Str(this.tableINFODOK.RachBilPod,"X",this.tableINFODOK.range_RachBilPod),
						Language.Str(this.tableINFODOK.MetodaBil,"XX",this.tableINFODOK.range_MetodaBil),
						Language.Str(this.tableINFODOK.MetodaPod,"XX",this.tableINFODOK.range_MetodaPod),
						Language.Str(this.tableINFODOK.StopaUstBil.Tak_Nie_P,"X",this.tableINFODOK.StopaUstBil.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.StopaUstPod.Tak_Nie_P,"X",this.tableINFODOK.StopaUstPod.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.StopaBil,"###.##"),
						Language.Str(this.tableINFODOK.StopaPod,"###.##"),
						Language.Str(this.tableINFODOK.WspPodwBil,"###.##"),
						Language.Str(this.tableINFODOK.WspPodwPod,"###.##"),
						Language.Str(this.tableINFODOK.WspSkupNkup,"#.####"),
						Language.Str(this.tableINFODOK.OdpisBmcBil.Tak_Nie_P,"X",this.tableINFODOK.OdpisBmcBil.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.OdpisBpcPod.Tak_Nie_P,"X",this.tableINFODOK.OdpisBpcPod.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.BlokadaBil.Tak_Nie_P,"X",this.tableINFODOK.BlokadaBil.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.BlokadaPod.Tak_Nie_P,"X",this.tableINFODOK.BlokadaPod.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.Sezon.Tak_Nie_P,"X",this.tableINFODOK.Sezon.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.MiesSezon,"XXXXXXXXXXXX"),
						Language.Str(this.tableINFODOK.OdpisBil,"N#########.##C"),
						Language.Str(this.tableINFODOK.OdpisPod,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilKor,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodKor,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBrutto,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmNarast,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilNarast,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodNarast,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmNkup,"N#########.##C"),
						Language.Str(this.tableINFODOK.Dotacja_NKUP,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInw,"N#########.##C"),
						Language.Str(this.tableINFODOK.WarUlepsz,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBORR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBORR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBrutto1,"N#########.##C"),
						Language.Str(this.tableINFODOK.WpBrutto2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBORR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBORR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBiezRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBiezRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmKorRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmKorRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmNarast1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmNarast2,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBOMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBOMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBOMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBOMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBiezMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBiezMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmKorMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmKorMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBORR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBORR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBiezRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBiezRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilKorRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilKorRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBORR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBORR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBiezRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBiezRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodKorRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodKorRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBOMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBOMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBiezMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBiezMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilKorMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilKorMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBOMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBOMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBiezMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBiezMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodKorMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodKorMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmNKUPRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmNKUPRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmNKUPMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmNKUPMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPNar1,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPNar2,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwNar1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwNar2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.WarUlepsz1,"N#########.##C"),
						Language.Str(this.tableINFODOK.WarUlepsz2,"N#########.##C"),
						Language.Str(this.tableINFODOK.SyRoMaj,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyGrRoMaj,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyGoWy,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyDotac,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyRodzDz,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyRodzWNP,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyGrWNP,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyTyp,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyDostaw.Konto_anal_,"#######P0Z0"),
						Language.Str(this.tableINFODOK.WskPrzychCa.Tak_Nie_P,"X",this.tableINFODOK.WskPrzychCa.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskPrzychCz.Tak_Nie_P,"X",this.tableINFODOK.WskPrzychCz.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskRozchCa.Tak_Nie_P,"X",this.tableINFODOK.WskRozchCa.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskRozchCz.Tak_Nie_P,"X",this.tableINFODOK.WskRozchCz.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskPrzerzutu.Tak_Nie_P,"X",this.tableINFODOK.WskPrzerzutu.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskLaczenia.Tak_Nie_P,"X",this.tableINFODOK.WskLaczenia.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskPodzialu.Tak_Nie_P,"X",this.tableINFODOK.WskPodzialu.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskZmianKRST.Tak_Nie_P,"X",this.tableINFODOK.WskZmianKRST.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskUzywania.Tak_Nie_P,"X",this.tableINFODOK.WskUzywania.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskUlepszania.Tak_Nie_P,"X",this.tableINFODOK.WskUlepszania.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskWNP.Tak_Nie_P,"X",this.tableINFODOK.WskWNP.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskModOdpisu.Tak_Nie_P,"X",this.tableINFODOK.WskModOdpisu.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.RokProd.Rok,"####"),
						Language.Str(this.tableINFODOK.MiesProd.Miesiac,"##"),
						Language.Str(this.tableINFODOK.NrFabr,"XXXXXXXXXXXXXXXXXXXX"),
						Language.Str(this.tableINFODOK.Tresc1,"XXXXXXXXXXXXXXXXXXXX"),
						Language.Str(this.tableINFODOK.Tresc2,"XXXXXXXXXXXXXXXXXXXX"),
						Language.Str(this.tableINFODOK.LpDz.Nr_kolejny,"####"),
						Language.Str(this.tableINFODOK.PartKRST,"###Z0"),
						Language.Str(this.tableINFODOK.PartDSP,"UUUU"),
						Language.Str(this.tableINFODOK.PartNrInw,"UUUUUUUUUU"),
						Language.Str(this.tableINFODOK.PartSyZak.SY_zakladu_Z,"###P0Z0"),
						Language.Str(this.tableINFODOK.PartSyStan.Konto_anal_,"#######P0Z0"),
						Language.Str(this.tableINFODOK.PartSyMod.Konto_anal_,"#######P0Z0"),
						Language.Str(this.tableINFODOK.IloCzSklad,"###"),
						Language.Str(this.tableINFODOK.PrzeTran.Tak_Nie_P,"X",this.tableINFODOK.PrzeTran.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.Koment.Tresc,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(this.tableINFODOK.P1Ok,"X"),
						Language.Str(this.tableINFODOK.P2Ok,"X"),
						Language.Str(this.tableINFODOK.RokDot.Rok,"####"),
						Language.Str(this.tableINFODOK.M_cDot.Miesiac,"##"),
						Language.Str(this.tableINFODOK.Operator.Operator,"UUUUUUUUUU"),
						Language.Str(this.tableINFODOK.AmPodNarast1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodNarast2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilNarast1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilNarast2,"N#########.##C"),
						Language.Str(this.tableINFODOK.Puste157,"N#########.##C"),
						Language.Str(this.tableINFODOK.Puste158,"N#########.##C"),
						Language.Str(this.tableINFODOK.Puste159.Tak_Nie_P,"X",this.tableINFODOK.Puste159.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.Puste160.Tak_Nie_P,"X",this.tableINFODOK.Puste160.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.Puste161,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
					},
					new object[] { 
						Language.Str(this.tableINFODOK.Rok.Rok,"####"),
						Language.Str(this.tableINFODOK.Mies.Miesiac,"##"),
						Language.Str(this.tableINFODOK.SyDok.SY_dokumentu_Z,"UUU"),
						Language.Str(this.tableINFODOK.GrDok,"UUU"),
						Language.Str(this.tableINFODOK.SyOper,"UUUUUU"),
						Language.Str(this.tableINFODOK.NrDokumentu.NR_dokumentu,"######"),
						Language.Str(this.tableINFODOK.GrpNum,"UUU"),
						Language.Str(this.tableINFODOK.RokS.Rok,"####"),
						Language.Str(this.tableINFODOK.DzSyst,"YYYY/MM/DDZ"),
						Language.Str(this.tableINFODOK.DzWyst,"YYYY/MM/DDZ"),
						Language.Str(this.tableINFODOK.DzReal,"YYYY/MM/DDZ"),
						Language.Str(this.tableINFODOK.DzEksl,"YYYY/MM/DDZ"),
						Language.Str(this.tableINFODOK.DzZakup,"YYYY/MM/DDZ"),
						Language.Str(this.tableINFODOK.KRST,"###Z0"),
						Language.Str(this.tableINFODOK.DSP,"UUUU"),
						Language.Str(this.tableINFODOK.NrInw,"UUUUUUUUUU"),
						Language.Str(this.tableINFODOK.Nazwa.NZ_asortymentu,"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
						Language.Str(this.tableINFODOK.SyZak.SY_zakladu_Z,"###P0Z0"),
						Language.Str(this.tableINFODOK.SyStan.Konto_anal_,"#######P0Z0"),
						Language.Str(this.tableINFODOK.SyMod.Konto_anal_,"#######P0Z0"),
						Language.Str(this.tableINFODOK.LiczUmAm,"XX",this.tableINFODOK.range_LiczUmAm),
						Language.Str(this.tableINFODOK.RachBilPod,"X",this.tableINFODOK.range_RachBilPod),
						Language.Str(this.tableINFODOK.MetodaBil,"XX",this.tableINFODOK.range_MetodaBil),
						Language.Str(this.tableINFODOK.MetodaPod,"XX",this.tableINFODOK.range_MetodaPod),
						Language.Str(this.tableINFODOK.StopaUstBil.Tak_Nie_P,"X",this.tableINFODOK.StopaUstBil.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.StopaUstPod.Tak_Nie_P,"X",this.tableINFODOK.StopaUstPod.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.StopaBil,"###.##"),
						Language.Str(this.tableINFODOK.StopaPod,"###.##"),
						Language.Str(this.tableINFODOK.WspPodwBil,"###.##"),
						Language.Str(this.tableINFODOK.WspPodwPod,"###.##"),
						Language.Str(this.tableINFODOK.WspSkupNkup,"#.####"),
						Language.Str(this.tableINFODOK.OdpisBmcBil.Tak_Nie_P,"X",this.tableINFODOK.OdpisBmcBil.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.OdpisBpcPod.Tak_Nie_P,"X",this.tableINFODOK.OdpisBpcPod.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.BlokadaBil.Tak_Nie_P,"X",this.tableINFODOK.BlokadaBil.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.BlokadaPod.Tak_Nie_P,"X",this.tableINFODOK.BlokadaPod.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.Sezon.Tak_Nie_P,"X",this.tableINFODOK.Sezon.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.MiesSezon,"XXXXXXXXXXXX"),
						Language.Str(this.tableINFODOK.OdpisBil,"N#########.##C"),
						Language.Str(this.tableINFODOK.OdpisPod,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilKor,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodKor,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBrutto,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmNarast,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilNarast,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodNarast,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmNkup,"N#########.##C"),
						Language.Str(this.tableINFODOK.Dotacja_NKUP,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInw,"N#########.##C"),
						Language.Str(this.tableINFODOK.WarUlepsz,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBORR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBORR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBrutto1,"N#########.##C"),
						Language.Str(this.tableINFODOK.WpBrutto2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBORR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBORR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBiezRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBiezRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmKorRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmKorRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmNarast1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmNarast2,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBOMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.WPBOMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBOMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBOMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBiezMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmBiezMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmKorMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UmKorMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBORR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBORR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBiezRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBiezRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilKorRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilKorRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBORR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBORR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBiezRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBiezRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodKorRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodKorRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBOMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBOMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBiezMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilBiezMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilKorMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilKorMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBOMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBOMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBiezMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodBiezMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodKorMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodKorMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmNKUPRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmNKUPRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmNKUPMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmNKUPMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPNar1,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPNar2,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.DotacjaNKUPMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwNar1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwNar2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwRR1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwRR2,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwMM1,"N#########.##C"),
						Language.Str(this.tableINFODOK.UlgaInwMM2,"N#########.##C"),
						Language.Str(this.tableINFODOK.WarUlepsz1,"N#########.##C"),
						Language.Str(this.tableINFODOK.WarUlepsz2,"N#########.##C"),
						Language.Str(this.tableINFODOK.SyRoMaj,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyGrRoMaj,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyGoWy,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyDotac,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyRodzDz,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyRodzWNP,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyGrWNP,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyTyp,"UUUUUU"),
						Language.Str(this.tableINFODOK.SyDostaw.Konto_anal_,"#######P0Z0"),
						Language.Str(this.tableINFODOK.WskPrzychCa.Tak_Nie_P,"X",this.tableINFODOK.WskPrzychCa.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskPrzychCz.Tak_Nie_P,"X",this.tableINFODOK.WskPrzychCz.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskRozchCa.Tak_Nie_P,"X",this.tableINFODOK.WskRozchCa.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskRozchCz.Tak_Nie_P,"X",this.tableINFODOK.WskRozchCz.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskPrzerzutu.Tak_Nie_P,"X",this.tableINFODOK.WskPrzerzutu.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskLaczenia.Tak_Nie_P,"X",this.tableINFODOK.WskLaczenia.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskPodzialu.Tak_Nie_P,"X",this.tableINFODOK.WskPodzialu.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskZmianKRST.Tak_Nie_P,"X",this.tableINFODOK.WskZmianKRST.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskUzywania.Tak_Nie_P,"X",this.tableINFODOK.WskUzywania.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskUlepszania.Tak_Nie_P,"X",this.tableINFODOK.WskUlepszania.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskWNP.Tak_Nie_P,"X",this.tableINFODOK.WskWNP.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.WskModOdpisu.Tak_Nie_P,"X",this.tableINFODOK.WskModOdpisu.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.RokProd.Rok,"####"),
						Language.Str(this.tableINFODOK.MiesProd.Miesiac,"##"),
						Language.Str(this.tableINFODOK.NrFabr,"XXXXXXXXXXXXXXXXXXXX"),
						Language.Str(this.tableINFODOK.Tresc1,"XXXXXXXXXXXXXXXXXXXX"),
						Language.Str(this.tableINFODOK.Tresc2,"XXXXXXXXXXXXXXXXXXXX"),
						Language.Str(this.tableINFODOK.LpDz.Nr_kolejny,"####"),
						Language.Str(this.tableINFODOK.PartKRST,"###Z0"),
						Language.Str(this.tableINFODOK.PartDSP,"UUUU"),
						Language.Str(this.tableINFODOK.PartNrInw,"UUUUUUUUUU"),
						Language.Str(this.tableINFODOK.PartSyZak.SY_zakladu_Z,"###P0Z0"),
						Language.Str(this.tableINFODOK.PartSyStan.Konto_anal_,"#######P0Z0"),
						Language.Str(this.tableINFODOK.PartSyMod.Konto_anal_,"#######P0Z0"),
						Language.Str(this.tableINFODOK.IloCzSklad,"###"),
						Language.Str(this.tableINFODOK.PrzeTran.Tak_Nie_P,"X",this.tableINFODOK.PrzeTran.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.Koment.Tresc,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(this.tableINFODOK.P1Ok,"X"),
						Language.Str(this.tableINFODOK.P2Ok,"X"),
						Language.Str(this.tableINFODOK.RokDot.Rok,"####"),
						Language.Str(this.tableINFODOK.M_cDot.Miesiac,"##"),
						Language.Str(this.tableINFODOK.Operator.Operator,"UUUUUUUUUU"),
						Language.Str(this.tableINFODOK.AmPodNarast1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmPodNarast2,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilNarast1,"N#########.##C"),
						Language.Str(this.tableINFODOK.AmBilNarast2,"N#########.##C"),
						Language.Str(this.tableINFODOK.Puste157,"N#########.##C"),
						Language.Str(this.tableINFODOK.Puste158,"N#########.##C"),
						Language.Str(this.tableINFODOK.Puste159.Tak_Nie_P,"X",this.tableINFODOK.Puste159.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.Puste160.Tak_Nie_P,"X",this.tableINFODOK.Puste160.range_Tak_Nie_P),
						Language.Str(this.tableINFODOK.Puste161,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
					},
					new object[0]
				);   
				// Processes buffered keys once more after the record has been appended.
				this.ProcessKeys(true);                    
			} // function : RowFinalize 
			
		/* $$Item01] */

		private void InitDatabase() {
	        
			// Restores the execution mode first, because DataInitialize and the loop in
			// InitializeForm branch on IsCreateMode, IsUpdateMode and IsDeleteMode.
			this.executionControl.RestoreCurrentMode();
			
			// Selects the columns to read, in the same order as the Register, Read and Append
			// lists. The column M-cDot is written in brackets, which quotes a name containing a
			// hyphen; in code it is reached as M_cDot.
			this.tableINFODOK.SetFields("Rok,Mies,SyDok,GrDok,SyOper,NrDokumentu,GrpNum,RokS,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,AmBilKor,AmPodKor,WPBrutto,UmNarast,AmBilNarast,AmPodNarast,AmNkup,Dotacja_NKUP,UlgaInw,WarUlepsz,WPBORR1,WPBORR2,WPBrutto1,WpBrutto2,UmBORR1,UmBORR2,UmBiezRR1,UmBiezRR2,UmKorRR1,UmKorRR2,UmNarast1,UmNarast2,WPBOMM1,WPBOMM2,UmBOMM1,UmBOMM2,UmBiezMM1,UmBiezMM2,UmKorMM1,UmKorMM2,AmBilBORR1,AmBilBORR2,AmBilBiezRR1,AmBilBiezRR2,AmBilKorRR1,AmBilKorRR2,AmPodBORR1,AmPodBORR2,AmPodBiezRR1,AmPodBiezRR2,AmPodKorRR1,AmPodKorRR2,AmBilBOMM1,AmBilBOMM2,AmBilBiezMM1,AmBilBiezMM2,AmBilKorMM1,AmBilKorMM2,AmPodBOMM1,AmPodBOMM2,AmPodBiezMM1,AmPodBiezMM2,AmPodKorMM1,AmPodKorMM2,AmNKUPRR1,AmNKUPRR2,AmNKUPMM1,AmNKUPMM2,DotacjaNKUPNar1,DotacjaNKUPNar2,DotacjaNKUPRR1,DotacjaNKUPRR2,DotacjaNKUPMM1,DotacjaNKUPMM2,UlgaInwNar1,UlgaInwNar2,UlgaInwRR1,UlgaInwRR2,UlgaInwMM1,UlgaInwMM2,WarUlepsz1,WarUlepsz2,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,[M-cDot],Operator,AmPodNarast1,AmPodNarast2,AmBilNarast1,AmBilNarast2,Puste157,Puste158,Puste159,Puste160,Puste161");
			// Runs after SetFields so the field list is in place when the table is created, and
			// before the order and source are set on it.
			this.tableINFODOK.CreateTable();
		
			/* $$Item04# code produced for database */
			
			this.tableINFODOK.SetWhereFilter("");
			// Rows come in the ExecutionControl's custom sort when IsCustomSort is set, and
			// otherwise in the order of GetKey(1, true). Because InitializeForm reads rows by
			// number from 0, this order is the order of the records in the output file.
			this.tableINFODOK.SetOrder(this.executionControl.IsCustomSort? this.executionControl.CustomSort:
				this.tableINFODOK.GetKey(1,true));
			
			// Replaces any earlier source, so the cancel and refresh keys, which call InitDatabase
			// again, restart from a new source at row 0.
			this.DataSourcetableINFODOK = this.tableINFODOK.GetSource();
			
			// InitSource is called only when a source was returned. With none, RowLoadData(0)
			// fails outside create mode and the loop in InitializeForm ends at once.
			if (this.DataSourcetableINFODOK!=null) this.DataSourcetableINFODOK.InitSource();
		}
		
		/// <summary>
		/// Entry point after construction. It sets up the execution control, the flow and lifecycle
		/// callbacks, the field update handlers and the output engine, then hands the form to the
		/// ExecutionControl. InitializeForm, the registered FormInitMethod, holds the export loop
		/// itself.
		/// </summary>
		public virtual void Run() {
			// Creates the ExecutionControl with the arguments shown. It must exist before the rest
			// of Run, and before BindControls or the key handling can do anything.
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('Q',true,true,true,true);
			
			// Gives PerformGUI to the runtime as its GUI flow callback. PerformGUI wraps focus
			// when it is given the finalize control's tab index.
			this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
				
			// InitializeForm and Terminate become the callbacks that the ExecutionControl holds
			// for form start and for termination.
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			
			// Subscriptions are made before any row is loaded. DataInitialize removes and restores
			// them around each row read.
			this.RegisterUpdateHandlers();

			// The output path is the parent's P_Sciezka with STrim applied, and the last argument
			// is marked as buffered. Generate is called later, at shutdown.
			this.IOExport_INFODOK = new TextOutputEngine(this,
				KMPRuntime.Lang.Strings.STrim(this.parent.P_Sciezka),
				false, 
				/* buffered */ true);
			// Created after the output engine; shutdown clears both references together.
			this.textDataExport_INFODOK_Export_INFODOK = new Report_Export_INFODOK_Export_INFODOK(this);
			
			// Hands the form to the ExecutionControl for display. The export loop starts from
			// there through InitializeForm.
			this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Shutdown runs once. IsTerminating is set before any other step, so a nested call returns
		/// at once. Such a call can come from OnClosed when CloseForm closes the window, or later
		/// from a key or from the end of the loop.
		/// </summary>
		public virtual void Terminate() {
			if (this.executionControl.IsTerminating) return;
			this.executionControl.IsTerminating = true;
			
			// Writes a record that is still open since RowInitialize. If RowFinalize already ran
			// for it, the FinalizeRecord guard makes this call do nothing.
			this.RowFinalize();
			// TaskFinalize clears IsActive only when it is still set. The next line clears it
			// unconditionally, so the task is inactive after this point either way.
			this.TaskFinalize();
			
			this.executionControl.IsActive = false;
						
			// Handlers are detached before the form closes and the identity is reset, so later
			// field changes no longer reach BindControls.
			UnregisterUpdateHandlers();

			// Closes the window only if it is visible and not already inside OnClosed. When
			// Terminate was reached from OnClosed, this does nothing.
			CloseForm();
			
			
			// Dropping the source means that, outside create mode, any further RowLoadData returns
			// false. This is how a Terminate started by a key also ends the loop in InitializeForm
			// at its next row.
			DataSourcetableINFODOK=null;
			this.tableINFODOK.ResetIdentity();
            
            /* $$Item08# code generated for database closing */
			
			if (this.IOExport_INFODOK!=null) this.IOExport_INFODOK.Generate();
			// Generate has run just above when the engine was present. Nulling the engine and the
			// report object makes the matching null check in InitializeForm skip a second
			// Generate.
			this.IOExport_INFODOK=null;
			this.textDataExport_INFODOK_Export_INFODOK=null;
		}
		
		/// <summary>
		/// Window close path. IsOnClosed is set first so that CloseForm, reached through Terminate,
		/// does not call Close on a form that is already closing. Focus then goes back to the
		/// parent through the runtime before the base handler runs.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Called from Terminate. The IsOnClosed check keeps Close from being called again while
		/// the window is handling its own close.
		/// </summary>
		public virtual void CloseForm() {
			if (this.Visible && !executionControl.IsOnClosed) {
				this.Close();
			}
		}

		/// <summary>
		/// A click on the form surface while the task is active puts focus back on the control that
		/// the ExecutionControl tracks as current.
		/// </summary>
		private void Export_INFODOK_Click(object sender, EventArgs e) {
			if (this.executionControl.IsActive) this.executionControl.FocusCurrent();
		}
			
		/// <summary>
		/// Loads row RowNumber into the table fields and reports whether it existed, which is what
		/// stops the loop in InitializeForm. Example: with three rows, the calls for 0, 1 and 2
		/// return true and the call for 3 returns false, so three records are appended. Key
		/// handling and binding are switched off while DataInitialize runs and are switched back on
		/// before the method returns, on either path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {

			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;
			
			// DataInitialize returns false only when there is no source or no such row. In create
			// mode it always returns true after resetting the fields.
			bool i = this.DataInitialize(RowNumber);
			
			// CurrentDataRow is set even when the row was missing, so after the loop ends it holds
			// the first row number past the last row.
			this.executionControl.CurrentDataRow = RowNumber;
			
			bool found = false; 
			
			this.executionControl.BindControls = true;
			// For a loaded row, BindControls runs once while DisableKeys is still set, and again
			// after ResetDirty and after keys are enabled. The counter is therefore refreshed both
			// before and after the dirty state is cleared.
			if (i && !found) {
				this.BindControls();
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				this.BindControls();
				return true;
			}
			else {
				// No row was loaded: the dirty state is still cleared and keys are enabled again,
				// but the counter is not rebound.
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Fills the table fields for one row. Handlers are detached for the whole fill so that
		/// assigning each column does not call BindControls once per column. RegisterUpdateHandlers
		/// is called again on every return path.
		/// </summary>
		private bool DataInitialize(int RowNumber)  {
			UnregisterUpdateHandlers();
		
			// Outside create mode the row is read from the data source. In create mode every
			// column is instead set to an empty default for a new record.
			if (!this.executionControl.IsCreateMode) {
				// Identity is reset before the checks, so even a failed read leaves no identity
				// from the previous row.
				this.tableINFODOK.ResetIdentity();
				
				// Both early exits subscribe the handlers again before returning false, which
				// keeps subscribe and unsubscribe paired.
				if (this.DataSourcetableINFODOK==null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (!this.DataSourcetableINFODOK.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				
				// ReadRow returns the row as a DataRowView. All the reads below take their values
				// from this same view.
				System.Data.DataRowView here = this.DataSourcetableINFODOK.ReadRow(RowNumber);
				
				// ReadIdentity runs before the column reads and restores the row identity that
				// ResetIdentity cleared above. The Read calls then follow the field list order.
				this.tableINFODOK.ReadIdentity(here);
					
				this.tableINFODOK.ReadRok(here);
				this.tableINFODOK.ReadMies(here);
				this.tableINFODOK.ReadSyDok(here);
				this.tableINFODOK.ReadGrDok(here);
				this.tableINFODOK.ReadSyOper(here);
				this.tableINFODOK.ReadNrDokumentu(here);
				this.tableINFODOK.ReadGrpNum(here);
				this.tableINFODOK.ReadRokS(here);
				this.tableINFODOK.ReadDzSyst(here);
				this.tableINFODOK.ReadDzWyst(here);
				this.tableINFODOK.ReadDzReal(here);
				this.tableINFODOK.ReadDzEksl(here);
				this.tableINFODOK.ReadDzZakup(here);
				this.tableINFODOK.ReadKRST(here);
				this.tableINFODOK.ReadDSP(here);
				this.tableINFODOK.ReadNrInw(here);
				this.tableINFODOK.ReadNazwa(here);
				this.tableINFODOK.ReadSyZak(here);
				this.tableINFODOK.ReadSyStan(here);
				this.tableINFODOK.ReadSyMod(here);
				this.tableINFODOK.ReadLiczUmAm(here);
				this.tableINFODOK.ReadRachBilPod(here);
				this.tableINFODOK.ReadMetodaBil(here);
				this.tableINFODOK.ReadMetodaPod(here);
				this.tableINFODOK.ReadStopaUstBil(here);
				this.tableINFODOK.ReadStopaUstPod(here);
				this.tableINFODOK.ReadStopaBil(here);
				this.tableINFODOK.ReadStopaPod(here);
				this.tableINFODOK.ReadWspPodwBil(here);
				this.tableINFODOK.ReadWspPodwPod(here);
				this.tableINFODOK.ReadWspSkupNkup(here);
				this.tableINFODOK.ReadOdpisBmcBil(here);
				this.tableINFODOK.ReadOdpisBpcPod(here);
				this.tableINFODOK.ReadBlokadaBil(here);
				this.tableINFODOK.ReadBlokadaPod(here);
				this.tableINFODOK.ReadSezon(here);
				this.tableINFODOK.ReadMiesSezon(here);
				this.tableINFODOK.ReadOdpisBil(here);
				this.tableINFODOK.ReadOdpisPod(here);
				this.tableINFODOK.ReadAmBilKor(here);
				this.tableINFODOK.ReadAmPodKor(here);
				this.tableINFODOK.ReadWPBrutto(here);
				this.tableINFODOK.ReadUmNarast(here);
				this.tableINFODOK.ReadAmBilNarast(here);
				this.tableINFODOK.ReadAmPodNarast(here);
				this.tableINFODOK.ReadAmNkup(here);
				this.tableINFODOK.ReadDotacja_NKUP(here);
				this.tableINFODOK.ReadUlgaInw(here);
				this.tableINFODOK.ReadWarUlepsz(here);
				this.tableINFODOK.ReadWPBORR1(here);
				this.tableINFODOK.ReadWPBORR2(here);
				this.tableINFODOK.ReadWPBrutto1(here);
				this.tableINFODOK.ReadWpBrutto2(here);
				this.tableINFODOK.ReadUmBORR1(here);
				this.tableINFODOK.ReadUmBORR2(here);
				this.tableINFODOK.ReadUmBiezRR1(here);
				this.tableINFODOK.ReadUmBiezRR2(here);
				this.tableINFODOK.ReadUmKorRR1(here);
				this.tableINFODOK.ReadUmKorRR2(here);
				this.tableINFODOK.ReadUmNarast1(here);
				this.tableINFODOK.ReadUmNarast2(here);
				this.tableINFODOK.ReadWPBOMM1(here);
				this.tableINFODOK.ReadWPBOMM2(here);
				this.tableINFODOK.ReadUmBOMM1(here);
				this.tableINFODOK.ReadUmBOMM2(here);
				this.tableINFODOK.ReadUmBiezMM1(here);
				this.tableINFODOK.ReadUmBiezMM2(here);
				this.tableINFODOK.ReadUmKorMM1(here);
				this.tableINFODOK.ReadUmKorMM2(here);
				this.tableINFODOK.ReadAmBilBORR1(here);
				this.tableINFODOK.ReadAmBilBORR2(here);
				this.tableINFODOK.ReadAmBilBiezRR1(here);
				this.tableINFODOK.ReadAmBilBiezRR2(here);
				this.tableINFODOK.ReadAmBilKorRR1(here);
				this.tableINFODOK.ReadAmBilKorRR2(here);
				this.tableINFODOK.ReadAmPodBORR1(here);
				this.tableINFODOK.ReadAmPodBORR2(here);
				this.tableINFODOK.ReadAmPodBiezRR1(here);
				this.tableINFODOK.ReadAmPodBiezRR2(here);
				this.tableINFODOK.ReadAmPodKorRR1(here);
				this.tableINFODOK.ReadAmPodKorRR2(here);
				this.tableINFODOK.ReadAmBilBOMM1(here);
				this.tableINFODOK.ReadAmBilBOMM2(here);
				this.tableINFODOK.ReadAmBilBiezMM1(here);
				this.tableINFODOK.ReadAmBilBiezMM2(here);
				this.tableINFODOK.ReadAmBilKorMM1(here);
				this.tableINFODOK.ReadAmBilKorMM2(here);
				this.tableINFODOK.ReadAmPodBOMM1(here);
				this.tableINFODOK.ReadAmPodBOMM2(here);
				this.tableINFODOK.ReadAmPodBiezMM1(here);
				this.tableINFODOK.ReadAmPodBiezMM2(here);
				this.tableINFODOK.ReadAmPodKorMM1(here);
				this.tableINFODOK.ReadAmPodKorMM2(here);
				this.tableINFODOK.ReadAmNKUPRR1(here);
				this.tableINFODOK.ReadAmNKUPRR2(here);
				this.tableINFODOK.ReadAmNKUPMM1(here);
				this.tableINFODOK.ReadAmNKUPMM2(here);
				this.tableINFODOK.ReadDotacjaNKUPNar1(here);
				this.tableINFODOK.ReadDotacjaNKUPNar2(here);
				this.tableINFODOK.ReadDotacjaNKUPRR1(here);
				this.tableINFODOK.ReadDotacjaNKUPRR2(here);
				this.tableINFODOK.ReadDotacjaNKUPMM1(here);
				this.tableINFODOK.ReadDotacjaNKUPMM2(here);
				this.tableINFODOK.ReadUlgaInwNar1(here);
				this.tableINFODOK.ReadUlgaInwNar2(here);
				this.tableINFODOK.ReadUlgaInwRR1(here);
				this.tableINFODOK.ReadUlgaInwRR2(here);
				this.tableINFODOK.ReadUlgaInwMM1(here);
				this.tableINFODOK.ReadUlgaInwMM2(here);
				this.tableINFODOK.ReadWarUlepsz1(here);
				this.tableINFODOK.ReadWarUlepsz2(here);
				this.tableINFODOK.ReadSyRoMaj(here);
				this.tableINFODOK.ReadSyGrRoMaj(here);
				this.tableINFODOK.ReadSyGoWy(here);
				this.tableINFODOK.ReadSyDotac(here);
				this.tableINFODOK.ReadSyRodzDz(here);
				this.tableINFODOK.ReadSyRodzWNP(here);
				this.tableINFODOK.ReadSyGrWNP(here);
				this.tableINFODOK.ReadSyTyp(here);
				this.tableINFODOK.ReadSyDostaw(here);
				this.tableINFODOK.ReadWskPrzychCa(here);
				this.tableINFODOK.ReadWskPrzychCz(here);
				this.tableINFODOK.ReadWskRozchCa(here);
				this.tableINFODOK.ReadWskRozchCz(here);
				this.tableINFODOK.ReadWskPrzerzutu(here);
				this.tableINFODOK.ReadWskLaczenia(here);
				this.tableINFODOK.ReadWskPodzialu(here);
				this.tableINFODOK.ReadWskZmianKRST(here);
				this.tableINFODOK.ReadWskUzywania(here);
				this.tableINFODOK.ReadWskUlepszania(here);
				this.tableINFODOK.ReadWskWNP(here);
				this.tableINFODOK.ReadWskModOdpisu(here);
				this.tableINFODOK.ReadRokProd(here);
				this.tableINFODOK.ReadMiesProd(here);
				this.tableINFODOK.ReadNrFabr(here);
				this.tableINFODOK.ReadTresc1(here);
				this.tableINFODOK.ReadTresc2(here);
				this.tableINFODOK.ReadLpDz(here);
				this.tableINFODOK.ReadPartKRST(here);
				this.tableINFODOK.ReadPartDSP(here);
				this.tableINFODOK.ReadPartNrInw(here);
				this.tableINFODOK.ReadPartSyZak(here);
				this.tableINFODOK.ReadPartSyStan(here);
				this.tableINFODOK.ReadPartSyMod(here);
				this.tableINFODOK.ReadIloCzSklad(here);
				this.tableINFODOK.ReadPrzeTran(here);
				this.tableINFODOK.ReadKoment(here);
				this.tableINFODOK.ReadP1Ok(here);
				this.tableINFODOK.ReadP2Ok(here);
				this.tableINFODOK.ReadRokDot(here);
				this.tableINFODOK.ReadM_cDot(here);
				this.tableINFODOK.ReadOperator(here);
				this.tableINFODOK.ReadAmPodNarast1(here);
				this.tableINFODOK.ReadAmPodNarast2(here);
				this.tableINFODOK.ReadAmBilNarast1(here);
				this.tableINFODOK.ReadAmBilNarast2(here);
				this.tableINFODOK.ReadPuste157(here);
				this.tableINFODOK.ReadPuste158(here);
				this.tableINFODOK.ReadPuste159(here);
				this.tableINFODOK.ReadPuste160(here);
				this.tableINFODOK.ReadPuste161(here);
			} else {
				// Create mode resets the identity and sets every column to a default: numeric
				// columns to 0, text columns to an empty string, flags to false and dates to
				// Dates.InitialDate.
				this.tableINFODOK.ResetIdentity();
				
				this.tableINFODOK.Rok.Rok=0;
				this.tableINFODOK.Mies.Miesiac=0;
				this.tableINFODOK.SyDok.SY_dokumentu_Z="";
				this.tableINFODOK.GrDok="";
				this.tableINFODOK.SyOper="";
				this.tableINFODOK.NrDokumentu.NR_dokumentu=0;
				this.tableINFODOK.GrpNum="";
				this.tableINFODOK.RokS.Rok=0;
				this.tableINFODOK.DzSyst=KMPRuntime.Lang.Dates.InitialDate;
				this.tableINFODOK.DzWyst=KMPRuntime.Lang.Dates.InitialDate;
				this.tableINFODOK.DzReal=KMPRuntime.Lang.Dates.InitialDate;
				this.tableINFODOK.DzEksl=KMPRuntime.Lang.Dates.InitialDate;
				this.tableINFODOK.DzZakup=KMPRuntime.Lang.Dates.InitialDate;
				this.tableINFODOK.KRST=0;
				this.tableINFODOK.DSP="";
				this.tableINFODOK.NrInw="";
				this.tableINFODOK.Nazwa.NZ_asortymentu="";
				this.tableINFODOK.SyZak.SY_zakladu_Z=0;
				this.tableINFODOK.SyStan.Konto_anal_=0;
				this.tableINFODOK.SyMod.Konto_anal_=0;
				this.tableINFODOK.LiczUmAm="";
				this.tableINFODOK.RachBilPod="";
				this.tableINFODOK.MetodaBil="";
				this.tableINFODOK.MetodaPod="";
				this.tableINFODOK.StopaUstBil.Tak_Nie_P=false;
				this.tableINFODOK.StopaUstPod.Tak_Nie_P=false;
				this.tableINFODOK.StopaBil=0;
				this.tableINFODOK.StopaPod=0;
				this.tableINFODOK.WspPodwBil=0;
				this.tableINFODOK.WspPodwPod=0;
				this.tableINFODOK.WspSkupNkup=0;
				this.tableINFODOK.OdpisBmcBil.Tak_Nie_P=false;
				this.tableINFODOK.OdpisBpcPod.Tak_Nie_P=false;
				this.tableINFODOK.BlokadaBil.Tak_Nie_P=false;
				this.tableINFODOK.BlokadaPod.Tak_Nie_P=false;
				this.tableINFODOK.Sezon.Tak_Nie_P=false;
				this.tableINFODOK.MiesSezon="";
				this.tableINFODOK.OdpisBil=0;
				this.tableINFODOK.OdpisPod=0;
				this.tableINFODOK.AmBilKor=0;
				this.tableINFODOK.AmPodKor=0;
				this.tableINFODOK.WPBrutto=0;
				this.tableINFODOK.UmNarast=0;
				this.tableINFODOK.AmBilNarast=0;
				this.tableINFODOK.AmPodNarast=0;
				this.tableINFODOK.AmNkup=0;
				this.tableINFODOK.Dotacja_NKUP=0;
				this.tableINFODOK.UlgaInw=0;
				this.tableINFODOK.WarUlepsz=0;
				this.tableINFODOK.WPBORR1=0;
				this.tableINFODOK.WPBORR2=0;
				this.tableINFODOK.WPBrutto1=0;
				this.tableINFODOK.WpBrutto2=0;
				this.tableINFODOK.UmBORR1=0;
				this.tableINFODOK.UmBORR2=0;
				this.tableINFODOK.UmBiezRR1=0;
				this.tableINFODOK.UmBiezRR2=0;
				this.tableINFODOK.UmKorRR1=0;
				this.tableINFODOK.UmKorRR2=0;
				this.tableINFODOK.UmNarast1=0;
				this.tableINFODOK.UmNarast2=0;
				this.tableINFODOK.WPBOMM1=0;
				this.tableINFODOK.WPBOMM2=0;
				this.tableINFODOK.UmBOMM1=0;
				this.tableINFODOK.UmBOMM2=0;
				this.tableINFODOK.UmBiezMM1=0;
				this.tableINFODOK.UmBiezMM2=0;
				this.tableINFODOK.UmKorMM1=0;
				this.tableINFODOK.UmKorMM2=0;
				this.tableINFODOK.AmBilBORR1=0;
				this.tableINFODOK.AmBilBORR2=0;
				this.tableINFODOK.AmBilBiezRR1=0;
				this.tableINFODOK.AmBilBiezRR2=0;
				this.tableINFODOK.AmBilKorRR1=0;
				this.tableINFODOK.AmBilKorRR2=0;
				this.tableINFODOK.AmPodBORR1=0;
				this.tableINFODOK.AmPodBORR2=0;
				this.tableINFODOK.AmPodBiezRR1=0;
				this.tableINFODOK.AmPodBiezRR2=0;
				this.tableINFODOK.AmPodKorRR1=0;
				this.tableINFODOK.AmPodKorRR2=0;
				this.tableINFODOK.AmBilBOMM1=0;
				this.tableINFODOK.AmBilBOMM2=0;
				this.tableINFODOK.AmBilBiezMM1=0;
				this.tableINFODOK.AmBilBiezMM2=0;
				this.tableINFODOK.AmBilKorMM1=0;
				this.tableINFODOK.AmBilKorMM2=0;
				this.tableINFODOK.AmPodBOMM1=0;
				this.tableINFODOK.AmPodBOMM2=0;
				this.tableINFODOK.AmPodBiezMM1=0;
				this.tableINFODOK.AmPodBiezMM2=0;
				this.tableINFODOK.AmPodKorMM1=0;
				this.tableINFODOK.AmPodKorMM2=0;
				this.tableINFODOK.AmNKUPRR1=0;
				this.tableINFODOK.AmNKUPRR2=0;
				this.tableINFODOK.AmNKUPMM1=0;
				this.tableINFODOK.AmNKUPMM2=0;
				this.tableINFODOK.DotacjaNKUPNar1=0;
				this.tableINFODOK.DotacjaNKUPNar2=0;
				this.tableINFODOK.DotacjaNKUPRR1=0;
				this.tableINFODOK.DotacjaNKUPRR2=0;
				this.tableINFODOK.DotacjaNKUPMM1=0;
				this.tableINFODOK.DotacjaNKUPMM2=0;
				this.tableINFODOK.UlgaInwNar1=0;
				this.tableINFODOK.UlgaInwNar2=0;
				this.tableINFODOK.UlgaInwRR1=0;
				this.tableINFODOK.UlgaInwRR2=0;
				this.tableINFODOK.UlgaInwMM1=0;
				this.tableINFODOK.UlgaInwMM2=0;
				this.tableINFODOK.WarUlepsz1=0;
				this.tableINFODOK.WarUlepsz2=0;
				this.tableINFODOK.SyRoMaj="";
				this.tableINFODOK.SyGrRoMaj="";
				this.tableINFODOK.SyGoWy="";
				this.tableINFODOK.SyDotac="";
				this.tableINFODOK.SyRodzDz="";
				this.tableINFODOK.SyRodzWNP="";
				this.tableINFODOK.SyGrWNP="";
				this.tableINFODOK.SyTyp="";
				this.tableINFODOK.SyDostaw.Konto_anal_=0;
				this.tableINFODOK.WskPrzychCa.Tak_Nie_P=false;
				this.tableINFODOK.WskPrzychCz.Tak_Nie_P=false;
				this.tableINFODOK.WskRozchCa.Tak_Nie_P=false;
				this.tableINFODOK.WskRozchCz.Tak_Nie_P=false;
				this.tableINFODOK.WskPrzerzutu.Tak_Nie_P=false;
				this.tableINFODOK.WskLaczenia.Tak_Nie_P=false;
				this.tableINFODOK.WskPodzialu.Tak_Nie_P=false;
				this.tableINFODOK.WskZmianKRST.Tak_Nie_P=false;
				this.tableINFODOK.WskUzywania.Tak_Nie_P=false;
				this.tableINFODOK.WskUlepszania.Tak_Nie_P=false;
				this.tableINFODOK.WskWNP.Tak_Nie_P=false;
				this.tableINFODOK.WskModOdpisu.Tak_Nie_P=false;
				this.tableINFODOK.RokProd.Rok=0;
				this.tableINFODOK.MiesProd.Miesiac=0;
				this.tableINFODOK.NrFabr="";
				this.tableINFODOK.Tresc1="";
				this.tableINFODOK.Tresc2="";
				this.tableINFODOK.LpDz.Nr_kolejny=0;
				this.tableINFODOK.PartKRST=0;
				this.tableINFODOK.PartDSP="";
				this.tableINFODOK.PartNrInw="";
				this.tableINFODOK.PartSyZak.SY_zakladu_Z=0;
				this.tableINFODOK.PartSyStan.Konto_anal_=0;
				this.tableINFODOK.PartSyMod.Konto_anal_=0;
				this.tableINFODOK.IloCzSklad=0;
				this.tableINFODOK.PrzeTran.Tak_Nie_P=false;
				this.tableINFODOK.Koment.Tresc="";
				this.tableINFODOK.P1Ok=false;
				this.tableINFODOK.P2Ok=false;
				this.tableINFODOK.RokDot.Rok=0;
				this.tableINFODOK.M_cDot.Miesiac=0;
				this.tableINFODOK.Operator.Operator="";
				this.tableINFODOK.AmPodNarast1=0;
				this.tableINFODOK.AmPodNarast2=0;
				this.tableINFODOK.AmBilNarast1=0;
				this.tableINFODOK.AmBilNarast2=0;
				this.tableINFODOK.Puste157=0;
				this.tableINFODOK.Puste158=0;
				this.tableINFODOK.Puste159.Tak_Nie_P=false;
				this.tableINFODOK.Puste160.Tak_Nie_P=false;
				this.tableINFODOK.Puste161="";
			}

			// Subscriptions return only after all columns are set, and the fill reports success
			// from this point.
			this.RegisterUpdateHandlers();
			return true;              
		}

		/// <summary>
		/// Takes keys from the runtime key buffer one at a time and recurses after each, so one
		/// call drains the buffer. With sendKeyBack true, as the row methods pass, keys that no
		/// branch consumes are sent back to the window. With false, as KeyDown and ProcessCmdKey
		/// pass, they are left to normal Windows handling. The result is true only when Tab moved
		/// focus on a call with sendKeyBack false, and ProcessCmdKey takes that to mean the key was
		/// handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				// When the ExecutionControl will not take keys for this form and its init park
				// control, the whole buffer is cleared instead of processed.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				// Set while a key is being handled and cleared in the finally block, whichever
				// branch returns.
				this.executionControl.DisableKeys = true;
						
				// Peeks first so that an empty buffer returns without consuming anything.
				// PoolKeyBuffer then takes the key out.
				string key = Keyboard.PeekKeyBuffer();
				
				if (String.IsNullOrEmpty(key)) return false;
				
				key = Keyboard.PoolKeyBuffer();
				
				// The main program sees each key first. If it handles the key, key becomes null,
				// which is how every branch below marks a key as consumed.
				if (Main_Program.Main_Program.This.
					ProcessKeys(key, this)) key=null;

				// Terminate sets the data source to null. Outside create mode, the next
				// RowLoadData in InitializeForm then fails and the export loop ends.
				if (Keyboard.IsEventKey(key,EventDefs.EventClose)) { // Key=F10
					this.Terminate();
					key=null;
				}

				// Cancel and view refresh do the same work: they rebuild the source with
				// InitDatabase and reload row 0. On success the counter is bound; when row 0 is
				// missing, the task terminates.
				if (Keyboard.IsEventKey(key,EventDefs.EventCancel)) { // Key=F12
					this.InitDatabase();
					if (this.RowLoadData(0)) {
						this.BindControls();
					} else {
						this.Terminate();
					}
					key = null;
				}

				if (Keyboard.IsEventKey(key,EventDefs.EventExit)) { // Key=ALT-F4
					this.Terminate();
					key=null;
				}

				if (Keyboard.IsEventKey(key,EventDefs.EventViewRefresh)) { // Key=CTRL-F5
					this.InitDatabase();
					if (RowLoadData(0)) {
						this.BindControls();
					} else {
						this.Terminate();
					}
					key=null;
				}
				
				// Shift+Tab moves back one field through a synthetic key only when the active
				// control does not take the key itself. Either way the key is consumed.
				if (Keyboard.IsEventKey(key,EventDefs.EventPreviousField)) { // Key=eShift_Tab
					
					if (!Keyboard.AcceptsKey(key,this.ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					key=null;
				}
				
				// Tab moves to the next control unless the active control takes the key. When
				// focus moved and the call came with sendKeyBack false, the method returns true at
				// once and skips the recursion, so the rest of the buffer waits for the next call.
				if (Keyboard.IsEventKey(key,EventDefs.EventNextField)) { // Key=eTab			
					if (!Keyboard.AcceptsKey(key,this.ActiveControl) &&
							this.SelectNextControl(this.ActiveControl, true , true, true, true)) {
						if (!sendKeyBack)
							return true;
					}
					key=null;
				}
				
				// Keys still pending pass through the runtime's global handler, whose result
				// replaces key. Only calls with sendKeyBack true then resend a key that is still
				// non-null.
				key=KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
				
				if (sendKeyBack && key!=null){ 
					Keyboard.SendKeys(key);
				}

			} finally {
				this.executionControl.DisableKeys = false;
			}
			// The recursion drains the buffer. Each level removes one key, and the chain ends when
			// PeekKeyBuffer finds the buffer empty or keys cannot be accepted. Each buffered key
			// adds one stack level, and the result of the nested call is not used.
			this.ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// Export loop, held as the ExecutionControl's FormInitMethod. It puts the control on the
		/// form stack, opens the source, and walks rows from 0 until RowLoadData fails. For each
		/// row it writes one record and applies Insert, Update or Delete when the matching mode is
		/// set. Afterwards it terminates, removes the control from the stack and closes the window
		/// if it is still visible.
		/// </summary>
		private void InitializeForm() {
			
			// The ExecutionControl is on FormStack only while the loop runs, and it is removed
			// after Terminate.
			FormStack.Stack.Add(this.executionControl);

			// Opens the source before the first RowLoadData, which depends on it.
			this.InitDatabase();
			// Set before the loop so that a Terminate reached before the first RowInitialize finds
			// no open record and appends nothing.
			this.executionControl.FinalizeRecord=true;
			
			// Row numbers start at 0 and grow by one. The loop has no upper bound of its own and
			// ends only when RowLoadData returns false. For each row the order is load,
			// initialize, content, finalize, optional table write, then event processing.
			for (int RowNumber=0; this.RowLoadData(RowNumber); RowNumber++) {
				this.RowInitialize();
				this.RowContent();
				this.RowFinalize();
				
				// The three mode checks are independent ifs. They run after the record has been
				// appended, so the file holds the row as it was read.
				if (this.executionControl.IsCreateMode) {
					this.tableINFODOK.Insert();
				} 
				
				if (this.executionControl.IsUpdateMode) {
					this.tableINFODOK.Update();
				}

				if (this.executionControl.IsDeleteMode) {
					this.tableINFODOK.Delete();
				}
				
				// Gives the runtime a chance to process pending application events after each row.
				this.executionControl.ApplicationEvents();
			}
			
			// Terminate writes any open record, generates the output and closes the window. If it
			// already ran from a key or from the window closing, it returns at once.
			this.Terminate();
			
			// Removal comes after Terminate, so the control stays on the stack while shutdown
			// runs.
			FormStack.Stack.Remove(this.executionControl);

			// Terminate nulls the engine after generating it, so this check skips a second
			// Generate. The report reference is cleared in any case.
			if (this.IOExport_INFODOK!=null) this.IOExport_INFODOK.Generate();
			this.IOExport_INFODOK=null;
			this.textDataExport_INFODOK_Export_INFODOK=null;

			this.executionControl.IsActive=false;
			
			// Close runs only while the form is still visible. After CloseForm or OnClosed has
			// already closed it, nothing happens here.
			if (this.Visible) {
				this.Close();
			}

		}

		private void Export_INFODOK_Shown(object sender, EventArgs e) {
		}

		/// <summary>
		/// GUI flow callback registered in Run. Only a request for the tab index of
		/// recordFinalizeControl, which is 163, does anything: focus wraps to the first control in
		/// tab order. The nested call with index 0 returns true at once as long as the finalize
		/// control's index is not 0. The result is always true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == this.recordFinalizeControl.TabIndex) {
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this,true,true,true,true);
			}
			return true;
		}

		/// <summary>
		/// Puts the key into the runtime buffer and processes it without resending, so keys that
		/// are not handled are not sent back to the window.
		/// </summary>
		private void Export_INFODOK_KeyDown(object sender, KeyEventArgs e) {
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}

		/// <summary>
		/// Matches the EventHandler signature used by the column update events. It ignores the
		/// sender and arguments and forwards to the private BindControls.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e) {
			this.BindControls();
		}
		
		/// <summary>
		/// Refreshes the record counter. It does nothing before Run has created executionControl or
		/// while RowLoadData has the BindControls flag off. Otherwise it writes
		/// Runtime.IterCount(this, 0) into EditEmpty_Name through SetValueIfDifferent and lets the
		/// runtime update the active control.
		/// </summary>
		private void BindControls() {
			if (this.executionControl==null) return;
			if (!this.executionControl.BindControls) return;
			
			decimal IterCount = KMPRuntime.Lang.Runtime.IterCount(this,0);				
			this.EditEmpty_Name.SetValueIfDifferent(
				IterCount						
			);
			
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
			
		}
		
		/// <summary>
		/// Records the counter as the current control. When the ExecutionControl reports that the
		/// control changed, it passes an empty message to SetStatusMessage.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e) {
			this.executionControl.CurrentControl=(Control)sender;
			if (this.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// After the counter validates, the previous and current controls are updated, and the flow
		/// runs from the sender to the control that is now active.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e) {
			this.executionControl.PreviousControl = this.EditEmpty_Name;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this,(Control)sender,
				this.ActiveControl);
		}
		
		/// <summary>
		/// Runs the flow only when PreviousControl is not already this park control, so a repeated
		/// validation of it does not rerun the flow. Unlike the counter's handler, the flow starts
		/// with a null source control.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e) {
			if (this.executionControl.PreviousControl!=sender) {
				this.executionControl.PreviousControl = (Control) sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this,null,
					this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e) {
		}
		
		/// <summary>
		/// Runs for command keys before normal dispatch. Keys flagged by IgnoreNextKey go straight
		/// to the base class. Other keys are put into the runtime buffer with KeyPress and
		/// processed, and only a true result, a Tab that moved focus, stops the base handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			if (this.ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}		

		/// <summary>
		/// Designer disposal: the component container is disposed when disposing and present, then
		/// the base form.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (this.components != null) {
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds four controls: the "Rekord:" label, a read-only and disabled counter that is not
		/// a tab stop, and two 10 by 20 park controls at (-500, -500), outside the client area,
		/// with tab indexes 0 and 163. The form is sizable, is not shown in the taskbar and is
		/// positioned manually. KeyPreview is on, so the form receives keys before the focused
		/// control. Click and Shown are wired to the form handlers.
		/// </summary>
		private void InitializeComponent() {
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.LabelRekord = new KMPRuntime.UI.WideLabel();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
			this.EditEmpty_Name.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
			this.EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// LabelRekord
			// 
			this.LabelRekord.AllowBreak = true;
			this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRekord.Location = new System.Drawing.Point(25, 26);
			this.LabelRekord.Name = "LabelRekord";
			this.LabelRekord.Size = new System.Drawing.Size(42, 13);
			this.LabelRekord.TabIndex = 0;
			this.LabelRekord.TabStop = false;
			this.LabelRekord.Text = "Rekord:";
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 163;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Export_INFODOK
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(200, 68);
			this.Controls.Add(this.LabelRekord);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Export_INFODOK";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Export - INFODOK";
			this.Click += new System.EventHandler(this.Export_INFODOK_Click);
			this.Shown += new System.EventHandler(this.Export_INFODOK_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
