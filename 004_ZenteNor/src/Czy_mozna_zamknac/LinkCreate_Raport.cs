/*
 * Writes one report record for the current user under a key built from the grandparent's year and
 * month and the parent's current KRST and NrInw, and sets RET_bledy on the grandparent. Run
 * registers an ExecutionControl, sets that flag, configures the report table filtered on Operator
 * and Klucz, and then loops on RowLoadData. DataInitialize binds the query and fills the record's
 * key fields. RowInitialize then copies PAR_Opis and PAR_Nr into the record before Write, so those
 * two values must be set before Run, directly or through Run's parameters.
 */
#pragma warning disable 108 // new keyword hiding

using KMPRuntime.Lang;
using System;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using Auth = KMPRuntime.Auth;

namespace ZenteNor.Czy_mozna_zamknac
{
	public class LinkCreate_Raport
	{
		public RalsaDex.TableRaport tableRaportLink2 = new RalsaDex.TableRaport();
		RalsaDex.DataS_Opis data_PAR_Opis = new RalsaDex.DataS_Opis();

		private const System.String format_PAR_Nr = "###";
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.Czy_mozna_zamknac.DokOper parent;
		public KMPRuntime.Flow.ExecutionControl executionControl;
		DataEngine DataSource2tableRaport;
		public KMPRuntime.Lang.FieldStack reflect;
		private System.EventHandler handlerUpdate_PAR_Nr;

		public int field_PAR_Nr;
		public bool isDirty_PAR_Nr;

		public LinkCreate_Raport()
		{
			RegisterFields();
		}

		public LinkCreate_Raport(ZenteNor.Czy_mozna_zamknac.DokOper parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual RalsaDex.DataS_Opis PAR_Opis { get { return data_PAR_Opis; } }

		public virtual string FormatPAR_Nr { get { return format_PAR_Nr; } }

		/// <summary>
		/// The setter acts only on a real change. It then marks the field dirty and raises
		/// eventUpdate_PAR_Nr with null event args, so assigning the current value does nothing.
		/// </summary>
		public virtual int PAR_Nr {
			get { return field_PAR_Nr; }
			set
			{
				if(field_PAR_Nr != value)
				{
					field_PAR_Nr = value;
					isDirty_PAR_Nr = true;
					if(handlerUpdate_PAR_Nr != null) handlerUpdate_PAR_Nr(this, null);
				}
			}
		}
		public virtual string PAR_Nr_String { get { return Language.Str(PAR_Nr, format_PAR_Nr); } set { PAR_Nr = Language.ValInt(value, format_PAR_Nr, null, 0); } }
		public event System.EventHandler eventUpdate_PAR_Nr
		{
			add { handlerUpdate_PAR_Nr += value; }
			remove { handlerUpdate_PAR_Nr -= value; }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_PAR_Opis.Register(reflect, "PAR Opis");
			// The second delegate assigns through the property, which sets the dirty flag and
			// raises the event. The third writes the backing field directly and does neither.
			reflect.Register("PAR Nr", null, typeof(int), delegate () { return PAR_Nr; }, delegate (object val) { PAR_Nr = (int) val; }, delegate (object val) { field_PAR_Nr = (int) val; }, delegate () { return isDirty_PAR_Nr; });
			tableRaportLink2.RegisterOperator(reflect);
			tableRaportLink2.RegisterKlucz(reflect);
			tableRaportLink2.RegisterSOpis(reflect);
			tableRaportLink2.RegisterNrBledu(reflect);
		}

		private void ResetDirty()
		{
			PAR_Opis.isDirty_S_Opis = false;
			isDirty_PAR_Nr = false;
			tableRaportLink2.ResetDirty();
		}

		public static LinkCreate_Raport Provide(ZenteNor.Czy_mozna_zamknac.DokOper parentControl)
		{
			return new ZenteNor.Czy_mozna_zamknac.LinkCreate_Raport(parentControl);
		}

		private void TaskInitialize()
		{
			// This is set before the database work, so the flag is true after any Run, whether or
			// not a record gets written.
			parent.parent.RET_bledy = true;
		}

		private void RowInitialize()
		{
			// Overwrites the blank SOpis and zero NrBledu that DataInitialize put in the record.
			tableRaportLink2.SOpis.S_Opis = PAR_Opis.S_Opis;
			tableRaportLink2.NrBledu = PAR_Nr;
		}

		private void InitDatabase()
		{
			tableRaportLink2.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaportLink2.CreateTable();
			tableRaportLink2.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
			tableRaportLink2.SetOrder(tableRaportLink2.GetKey(1, true));
			this.DataSource2tableRaport = tableRaportLink2.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// RowLoadData ends the loop once CurrentDataRow is not -1, and the first load sets it
			// to 0, so the body runs at most once per Run.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// All four mode checks call Write, so the record is written in any of these modes.
				if(executionControl.IsCreateMode) 
					tableRaportLink2.Write();
				if(executionControl.IsUpdateMode) 
					tableRaportLink2.Write();
				if(executionControl.IsSelectMode) 
					tableRaportLink2.Write();
				if(executionControl.IsDeleteMode) 
					tableRaportLink2.Write();
				executionControl.ApplicationEvents();
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(System.String ParamPAR_Opis, System.Nullable<System.Int32> ParamPAR_Nr)
		{
			// Both parameters go to backing fields, so neither marks a field dirty or raises the
			// update event. A null ParamPAR_Nr keeps the current PAR_Nr.
			PAR_Opis.field_S_Opis = Language.ZeroStr(ParamPAR_Opis, PAR_Opis.FormatS_Opis);
			if(ParamPAR_Nr != null) field_PAR_Nr = (int) ParamPAR_Nr;
			Run();
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			bool result;
			// Keys stay disabled while the row loads and are re-enabled on every return path.
			executionControl.DisableKeys = true;
			if(executionControl.CurrentDataRow != -1)
				if(true)
				{
					executionControl.DisableKeys = false; return false;
				}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(result)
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
			tableRaportLink2.ResetIdentity();
			if(DataSource2tableRaport != null)
			{
				// The Min and Max parameters get identical values. The filter therefore pins one
				// Operator, which is the upper-cased name of user 0, and one Klucz.
				DataSource2tableRaport.AddQuery("OperatorMin", tableRaportLink2.PrepareOperator(Auth.Users.User(0).ToUpper()));
				DataSource2tableRaport.AddQuery("OperatorMax", tableRaportLink2.PrepareOperator(Auth.Users.User(0).ToUpper()));
				// The key joins PAR_Rok formatted "#4", PAR_M_c formatted "#2", KRST formatted
				// "#3" and NrInw as text. The same expression fills Klucz.Komentarz below.
				DataSource2tableRaport.AddQuery("KluczMin", tableRaportLink2.PrepareKlucz(Language.Str(parent.parent.PAR_Rok, "#4") + Language.Str(parent.parent.PAR_M_c, "#2") + Language.Str(parent.tableAMDokOper.KRST, "#3") + parent.tableAMDokOper.NrInw));
				DataSource2tableRaport.AddQuery("KluczMax", tableRaportLink2.PrepareKlucz(Language.Str(parent.parent.PAR_Rok, "#4") + Language.Str(parent.parent.PAR_M_c, "#2") + Language.Str(parent.tableAMDokOper.KRST, "#3") + parent.tableAMDokOper.NrInw));
				DataSource2tableRaport.ReinitSource();
			}
			tableRaportLink2.Operator.Operator = Auth.Users.User(0).ToUpper();
			tableRaportLink2.Klucz.Komentarz = Language.Str(parent.parent.PAR_Rok, "#4") + Language.Str(parent.parent.PAR_M_c, "#2") + Language.Str(parent.tableAMDokOper.KRST, "#3") + parent.tableAMDokOper.NrInw;
			tableRaportLink2.SOpis.S_Opis = "";
			tableRaportLink2.NrBledu = 0;
			// This returns true even when there is no data source, so RowLoadData's CurrentDataRow
			// check alone limits the loop.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}

}
