/*
 * Decides whether a document may be deleted and asks the user, reporting the outcome through
 * RET_vs_usun and RET_vOK. The decision uses the parent edit program's document data and one
 * linked operation row. Run binds tableDokOper_KOPLink4 to a source filtered by the parent's year,
 * group and number, then makes one pass. In that pass DataInitialize rereads row 0, RowInitialize
 * runs the checks, messages and yes/no question, and Update writes the row back. v_mozna_usunac
 * carries the permission between the checks. Child programs are created in RowInitialize and
 * reached later through Terminate, CloseForm and ProcessKeys.
 */
#pragma warning disable 109

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;


#region Used namespaces
using ZenteNor.AllPrograms;
using Keyboard = KMPRuntime.Lang.Keyboard;
#endregion

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	public class F3_Usun_dok_
	{
		/// <summary>
		/// Return parameters: RET_vs_usun holds the user's answer, and RET_vOK is set from it at
		/// the end of RowInitialize.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_RET_vs_usun = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_RET_vOK = new RalsaDex.DataTak_Nie_P();
		
		// Parameters
		/// <summary>
		/// Access method for parameter RET_vs_usun
		/// </summary>
		public virtual RalsaDex.DataTak_Nie_P RET_vs_usun
		{
			get {return data_RET_vs_usun;}
		}
		/// <summary>
		/// Access method for parameter RET_vOK
		/// </summary>
		public virtual RalsaDex.DataTak_Nie_P RET_vOK
		{
			get {return data_RET_vOK;}
		}
			private const string format_v_mozna_usunac = "X";
				
		// String
		/// <summary>
		/// Display format and edit mask for v_mozna_usunac
		/// </summary>
		public virtual string Formatv_mozna_usunac { get { return format_v_mozna_usunac; } }
		/// <summary>
		/// The setter acts only on a real change, so assigning true when the value is already true
		/// sets no dirty flag and raises no event.
		/// </summary>
		public virtual bool v_mozna_usunac 
		{
			get
			{
				return field_v_mozna_usunac;
			}
			set
			{
				if (field_v_mozna_usunac != value)
				{
					field_v_mozna_usunac = value;
					isDirty_v_mozna_usunac = true;
					if (handlerUpdate_v_mozna_usunac != null)
						handlerUpdate_v_mozna_usunac(this, null);
				}
			}
		}
		/// <summary>
		/// Raw store behind v_mozna_usunac; writing it directly skips the dirty flag and the update
		/// event.
		/// </summary>
		public bool field_v_mozna_usunac;
		public bool isDirty_v_mozna_usunac;
		/// <summary>
		/// String access method for v_mozna_usunac
		/// </summary>
		public virtual string v_mozna_usunac_String
		{
			get { return v_mozna_usunac.Str(format_v_mozna_usunac); }
			set { v_mozna_usunac = value.ValBool(format_v_mozna_usunac); }
		}
		
		
		// Events we declare
		/// <summary>
		/// If data in v_mozna_usunac have been updated
		/// </summary>
		public event EventHandler eventUpdate_v_mozna_usunac
		{
			// Synchronized on these instance accessors locks the instance, so handlers added and
			// removed from different threads don't interleave.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_mozna_usunac += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_mozna_usunac -= value;
			}
		}
		
		
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		public RalsaDex.TableDokOper_KOP tableDokOper_KOPLink4 = new RalsaDex.TableDokOper_KOP();
		
		[ParentProgram(false, true)]
		public P_Edycja_Milaro_Rozch_DOK parent;
		private DataEngine DataSource4tableDokOper_KOP;

		public Sprawdz_dokumenty TaskSprawdz_dokumenty;

		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

		public IiTN_decyzja ProgiTN_decyzja;

		public IPlusiInfo_roczne_PROC ProgPlusiInfo_roczne_PROC;

		
		// Register all fields, program may call this more than once
		public F3_Usun_dok_()
		{
			RegisterFields();
		}
		
		public F3_Usun_dok_(P_Edycja_Milaro_Rozch_DOK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		#region Field reflection database
		/// <summary>
		/// Register all fields for data field database
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_RET_vs_usun.Register(reflect, "RET vs-usun");
			data_RET_vOK.Register(reflect, "RET vOK");
			// The delegates give the FieldStack four things: a getter, a setter through the
			// property (dirty flag and event), a raw setter into field_v_mozna_usunac, and a
			// reader for the dirty flag.
			reflect.Register("v-mozna usunac", null, typeof(bool), delegate { return v_mozna_usunac; }, delegate(object val) { v_mozna_usunac = (bool)val; }, delegate(object val) { field_v_mozna_usunac = (bool)val; }, delegate() { return isDirty_v_mozna_usunac; }); //noformat
			// Only the five columns that DataInitialize reads are registered, although
			// InitDatabase lists ten.
			tableDokOper_KOPLink4.RegisterRokS(reflect);
			tableDokOper_KOPLink4.RegisterGrpNum(reflect);
			tableDokOper_KOPLink4.RegisterNrDumentu(reflect);
			tableDokOper_KOPLink4.RegisterMetodaBil(reflect);
			tableDokOper_KOPLink4.RegisterMetodaPod(reflect);
		}
		
		/// <summary>
		/// Reset all dirty fields
		/// </summary>
		private void ResetDirty()
		{
			RET_vs_usun.isDirty_Tak_Nie_P = false;
			RET_vOK.isDirty_Tak_Nie_P = false;
			isDirty_v_mozna_usunac = false;
			tableDokOper_KOPLink4.ResetDirty();
		}
		#endregion
		public static F3_Usun_dok_ Provide(P_Edycja_Milaro_Rozch_DOK parentControl)
		{
			return new F3_Usun_dok_(parentControl);
		}
		/// <summary> 
		/// Row Initialize 
		/// </summary>
		private void RowInitialize()
		{
			// 3:Column
			if (!parent.PAR_Calkowity)
			{
				v_mozna_usunac = true;
				// 3:If
				if (v_mozna_usunac && (tableDokOper_KOPLink4.MetodaBil.ToUpper().STrim().StrEquals("K") || tableDokOper_KOPLink4.MetodaPod.ToUpper().STrim().StrEquals("K")))
				{
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Obiekt ma ustalone indywidualne kwoty odpisów.&Po usunięciu dokonaj analizy tych stawek.");
				}
			}
			// 3:If
			if (parent.PAR_Calkowity)
			{
				v_mozna_usunac = true;
				// 3:If
				if (parent.PAR_Przychod)
				{
					// 3:Task
					if (TaskSprawdz_dokumenty != null)
						TaskSprawdz_dokumenty.Terminate();
					TaskSprawdz_dokumenty = Sprawdz_dokumenty.Provide(this);
					TaskSprawdz_dokumenty.Run();
				}
				// 3:If
				if (!v_mozna_usunac)
				{
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Przed usunięciem dokumentu przychodu całkowitego&należy usunąć inne dokumenty dotyczące tego obiektu");
				}
			}
			// 3:If
			if (v_mozna_usunac)
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Czy na pewno usunąć dokument?", RET_vs_usun.Tak_Nie_P);
				RET_vs_usun.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
			}
			// 3:If
			if (RET_vs_usun.Tak_Nie_P && v_mozna_usunac)
			{
				ProgPlusiInfo_roczne_PROC = ClassRepository.Repository.Provide<IPlusiInfo_roczne_PROC>(this);
				ProgPlusiInfo_roczne_PROC.Run("AM-DOK", parent.PAR_Rok_S.Rok.Str("#4")+parent.PAR_GrNum+parent.PAR_Nr.NR_dokumentu.Str("#6")+parent.PAR_SyDok.SY_dokumentu_Z+(parent.PAR_MODYFIKACJA_DOK_ ? "M" : "N")+(parent.PAR_Przychod ? "P" : "R")+(parent.PAR_Calkowity ? "A" : "E")+parent.PAR_Rok_Wpr.Rok.Str("#4")+parent.PAR_M_c_Wpr.Miesiac.Str("#2")+parent.PAR_Rok_Dot.Rok.Str("#4")+parent.PAR_M_c_Dot.Miesiac.Str("#2")+parent.tableDokOper_KOPLink12.KRST.Str("#3Z0")+parent.tableDokOper_KOPLink12.DSP+parent.tableDokOper_KOPLink12.NrInw+parent.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z.Str("#3P0Z0")+parent.tableDokOper_KOPLink12.SyStan.Konto_anal_.Str("#7P0Z0")+parent.tableDokOper_KOPLink12.SyMod.Konto_anal_.Str("#7P0Z0")+parent.tableDokOper_KOPLink12.Nazwa.NZ_asortymentu, "", parent.PAR_Rok_S.Rok.Str("#4")+parent.PAR_GrNum+parent.PAR_Nr.NR_dokumentu.Str("#6"), parent.tableDokOper_KOPLink12.KRST.Str("#3Z0")+parent.tableDokOper_KOPLink12.DSP+parent.tableDokOper_KOPLink12.NrInw, "U");
			}
			// RET_vOK mirrors the answer even when the checks refused deletion and no question was
			// asked.
			RET_vOK.Tak_Nie_P = RET_vs_usun.Tak_Nie_P;
			// 3:If
			if (RET_vs_usun.Tak_Nie_P && v_mozna_usunac)
			{
				// Only a confirmed, allowed deletion queues the close event.
				Keyboard.KeyPut(EventDefs.EventClose);
			}
			return;
		}
		
		/// <summary>
		/// Create the table field structures, data sources
		/// </summary>
		private void InitDatabase()
		{
			// The ten columns, the exact-match filter and key 4 are set here, but the query values
			// are bound in DataInitialize on every load.
			tableDokOper_KOPLink4.SetFields("RokS,GrpNum,NrDumentu,MetodaBil,MetodaPod,Rok,Mies,KRST,NrInw,SyDok");  //noformat
			tableDokOper_KOPLink4.CreateTable();
			tableDokOper_KOPLink4.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDumentu = @NrDumentuMin)");  //noformat
			tableDokOper_KOPLink4.SetOrder(tableDokOper_KOPLink4.GetKey(4, true));
			DataSource4tableDokOper_KOP = tableDokOper_KOPLink4.GetSource();
		}
		
		/// <summary>
		/// Program executor
		/// </summary>
		public virtual void Run()
		{
			// Register execution control
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Initialize database
			InitDatabase();
			// With the CurrentDataRow check in RowLoadData, the body runs once. Row 0 loads,
			// CurrentDataRow becomes 0, and the next call returns false unless CurrentDataRow is
			// set back to -1 in between.
			for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter++)
			{
				// Initialize each row
				RowInitialize();
				// All three mode checks call Update, so the row is only written back here, never
				// inserted or deleted.
				if (executionControl.IsCreateMode)
				{
					tableDokOper_KOPLink4.Update(); // Save row, if row unchanged, no update is performed
				}
				if (executionControl.IsUpdateMode)
				{
					tableDokOper_KOPLink4.Update(); // Save row
				}
				if (executionControl.IsDeleteMode)
				{
					tableDokOper_KOPLink4.Update(); // Delete row
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Store the given parameters, then run the program
		/// </summary>
		public virtual void Run(bool? ParamRET_vs_usun, bool? ParamRET_vOK)
		{
			// A null argument leaves the current value; a given one is written to the raw field,
			// not through the property.
			if (ParamRET_vs_usun.HasValue)  RET_vs_usun.field_Tak_Nie_P = ParamRET_vs_usun.Value;
			if (ParamRET_vOK.HasValue)  RET_vOK.field_Tak_Nie_P = ParamRET_vOK.Value;
			Run();
		}
		
		/// <summary>
		/// Release any system resources used by this instance
		/// </summary>
		public virtual void Terminate()
		{
			// Each child is created only when RowInitialize reaches its branch, so any that were
			// never created are null and skipped.
			if (TaskSprawdz_dokumenty != null)
			{
				TaskSprawdz_dokumenty.Terminate();
			}

			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}

			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}

			if (ProgPlusiInfo_roczne_PROC != null)
			{
				ProgPlusiInfo_roczne_PROC.Terminate();
			}
		}

		/// <summary>
		/// Close the forms of the child programs
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskSprawdz_dokumenty != null)
			{
				TaskSprawdz_dokumenty.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			if (ProgPlusiInfo_roczne_PROC != null)
			{
				ProgPlusiInfo_roczne_PROC.CloseForm();
			}
		}
		
		
		/// <summary>
		/// Loads the row from data source
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Disable all the keys
			executionControl.DisableKeys = true;
			bool ret;
			// Once CurrentDataRow no longer holds -1, a load ends the loop without reading
			// anything.
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false; // Process all keys unfiltered
				return false;
			}
			ret = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (ret)
			{
				ResetDirty();
				executionControl.DisableKeys = false; // Process all keys unfiltered
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false; // Process all keys unfiltered
			return false;
		}

		/// <summary>
		/// Delegate behind the explicit add and remove accessors of eventUpdate_v_mozna_usunac; the
		/// v_mozna_usunac setter invokes it.
		/// </summary>
		private event System.EventHandler handlerUpdate_v_mozna_usunac;
		/// <summary> 
		/// Load the data for the working row. 
		/// </summary> 
		private bool DataInitialize(int RowNumber)
		{
			// 3:Reset
			tableDokOper_KOPLink4.ResetIdentity();
			// 3:Select
			// 3:query
			if (DataSource4tableDokOper_KOP != null)
			{
				// The parameters are rebound from the parent's current PAR_ values and the source
				// is reinitialised on every call, so the read below sees the parent's present
				// document.
				DataSource4tableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOPLink4.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource4tableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOPLink4.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource4tableDokOper_KOP.AddQuery("GrpNumMin", tableDokOper_KOPLink4.PrepareGrpNum(parent.PAR_GrNum));
				DataSource4tableDokOper_KOP.AddQuery("GrpNumMax", tableDokOper_KOPLink4.PrepareGrpNum(parent.PAR_GrNum));
				DataSource4tableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOPLink4.PrepareNrDumentu(parent.PAR_Nr.NR_dokumentu));
				DataSource4tableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOPLink4.PrepareNrDumentu(parent.PAR_Nr.NR_dokumentu));
				DataSource4tableDokOper_KOP.ReinitSource();
			}
			// 3:read
			if (DataSource4tableDokOper_KOP != null)
			{
				// RowNumber is ignored and row 0 is always read. With no matching row the five
				// fields are blanked and true is still returned, so RowInitialize runs on blank
				// method values.
				if (DataSource4tableDokOper_KOP.HasRow(0))
				{
					DataRowView dataRow = DataSource4tableDokOper_KOP.ReadRow(0);
					tableDokOper_KOPLink4.ReadIdentity(dataRow);
					tableDokOper_KOPLink4.ReadRokS(dataRow);
					tableDokOper_KOPLink4.ReadGrpNum(dataRow);
					tableDokOper_KOPLink4.ReadNrDumentu(dataRow);
					tableDokOper_KOPLink4.ReadMetodaBil(dataRow);
					tableDokOper_KOPLink4.ReadMetodaPod(dataRow);
				}
				else
				{
					tableDokOper_KOPLink4.ResetIdentity();
					tableDokOper_KOPLink4.RokS.Rok = 0;
					tableDokOper_KOPLink4.GrpNum = "";
					tableDokOper_KOPLink4.NrDumentu.NR_dokumentu = 0;
					tableDokOper_KOPLink4.MetodaBil = "";
					tableDokOper_KOPLink4.MetodaPod = "";
				}
			}
			// 3:Update
			return true;
		}
		/// <summary>
		/// Pass on keys to all child modifications that have keys disabled and don't have window focus
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go to the three program children but not to TaskSprawdz_dokumenty, and the
			// return is always false.
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}

			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}

			if (ProgPlusiInfo_roczne_PROC != null)
			{
				ProgPlusiInfo_roczne_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
