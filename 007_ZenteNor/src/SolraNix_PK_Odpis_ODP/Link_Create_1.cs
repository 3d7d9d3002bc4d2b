/*
 * Writes one report record through tableRaportLink3 for its Dokumenty parent. Run(int?, string)
 * stores the error number and text, then Run sets RET_Sa_bledy on the owner of the parent's
 * PKOdpis, builds the table and loops through RowLoadData, which admits only the first row.
 * DataInitialize keys the record by the current user and by text built from the parent's Rok, Mies
 * and TEST. RowInitialize then adds the text and the number, and a Write runs for each mode check
 * that matches.
 */
using System;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.SolraNix_PK_Odpis_ODP
{
	public class Link_Create_1
	{
		private const string format_PAR_Nr_Bledu = "###";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Run(int?, string) writes this field directly, so it raises no event and sets no dirty
		/// flag.
		/// </summary>
		public int field_PAR_Nr_Bledu;
		public bool isDirty_PAR_Nr_Bledu;
		[ParentProgram(false, true)]
		public Dokumenty parent;
		public TableRaport tableRaportLink3 = new TableRaport();
		private DataEngine DataSource3tableRaport;
		/// <summary>
		/// Holds the text copied into SOpis for the written record.
		/// </summary>
		private DataS_Opis data_PAR_Tresc = new DataS_Opis();
		private EventHandler handlerUpdate_PAR_Nr_Bledu;
		public event EventHandler eventUpdate_PAR_Nr_Bledu
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { handlerUpdate_PAR_Nr_Bledu += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { handlerUpdate_PAR_Nr_Bledu -= value; }
		}
		public Link_Create_1()
		{
			RegisterFields();
		}
		public Link_Create_1(Dokumenty parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		public virtual string FormatPAR_Nr_Bledu
		{
			get
			{
				return format_PAR_Nr_Bledu;
			}
		}
		public virtual int PAR_Nr_Bledu
		{
			get
			{
				return field_PAR_Nr_Bledu;
			}
			set
			{
				if (field_PAR_Nr_Bledu != value    )
				{
					field_PAR_Nr_Bledu = value;
					isDirty_PAR_Nr_Bledu = true;
					if (handlerUpdate_PAR_Nr_Bledu != null)
					{
						handlerUpdate_PAR_Nr_Bledu(this, null);
					}
				}
			}
		}
		public virtual string PAR_Nr_Bledu_String
		{
			get
			{
				return Language.Str(PAR_Nr_Bledu, format_PAR_Nr_Bledu);
			}
			set
			{
				PAR_Nr_Bledu = Language.ValInt(value, format_PAR_Nr_Bledu, null, 0);
			}
		}
		public virtual DataS_Opis PAR_Tresc
		{
			get
			{
				return data_PAR_Tresc;
			}
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("PAR Nr Bledu",null, typeof(int), new FieldStack.GetValue( () =>
			{
				return PAR_Nr_Bledu;
			}
			), new FieldStack.SetValue(val =>
			{
				PAR_Nr_Bledu = (int) val;
				return;
			}
			), new FieldStack.SetValue(val =>
			{
				field_PAR_Nr_Bledu = (int) val;
				return;
			}
			), new FieldStack.IsDirty( () =>
			{
				return isDirty_PAR_Nr_Bledu;
			}
			));
			data_PAR_Tresc.Register(reflect, "PAR Tresc");
			tableRaportLink3.RegisterOperator(reflect);
			tableRaportLink3.RegisterKlucz(reflect);
			tableRaportLink3.RegisterSOpis(reflect);
			tableRaportLink3.RegisterNrBledu(reflect);
		}
		/// <summary>
		/// Clears all three dirty markers, so values set during loading are not seen as edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Nr_Bledu = false;
			PAR_Tresc.isDirty_S_Opis = false;
			tableRaportLink3.ResetDirty();
		}
		public static Link_Create_1 Provide(Dokumenty parentControl)
		{
			return new Link_Create_1(parentControl);
		}
		/// <summary>
		/// Runs before InitDatabase, so the flag is set even if no record ends up written.
		/// </summary>
		private void TaskInitialize()
		{
			parent.parent.parent.RET_Sa_bledy = true;
		}
		/// <summary>
		/// Runs after DataInitialize and overwrites the cleared SOpis and NrBledu with this task's
		/// values.
		/// </summary>
		private void RowInitialize()
		{
			tableRaportLink3.SOpis.S_Opis = PAR_Tresc.S_Opis;
			tableRaportLink3.NrBledu = PAR_Nr_Bledu;
		}
		private void InitDatabase()
		{
			tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaportLink3.CreateTable();
			tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
			tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));
			DataSource3tableRaport = tableRaportLink3.GetSource();
		}
		/// <summary>
		/// Every mode branch calls Write, so the record is written in whichever mode is active, and
		/// once for each check that matches.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableRaportLink3.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableRaportLink3.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableRaportLink3.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableRaportLink3.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Run(int? ParamPAR_Nr_Bledu, string ParamPAR_Tresc)
		{
			// A null number keeps the current value, which is 0 on a new instance.
			if ((ParamPAR_Nr_Bledu).HasValue)
			{
				field_PAR_Nr_Bledu = ParamPAR_Nr_Bledu.Value;
			}
			PAR_Tresc.field_S_Opis = Language.ZeroStr(ParamPAR_Tresc, PAR_Tresc.FormatS_Opis);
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
			executionControl.DisableKeys = true;
			// If CurrentDataRow is anything but -1, the loop stops at once. The first pass sets it
			// to 0, so the second call always returns false and Run handles at most one row.
			if ((executionControl.CurrentDataRow != -1    ))
			{
				bool _boolTemp_3;
				_boolTemp_3 = true;
				if (_boolTemp_3)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool DataInitialized = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (DataInitialized)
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
		/// <summary>
		/// Always returns true. The query is refreshed by user and key, but no row is read from it;
		/// the record fields are set directly, and SOpis and NrBledu are cleared for RowInitialize
		/// to fill.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableRaportLink3.ResetIdentity();
			if (DataSource3tableRaport != null)
			{
				DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()                                             ));
				DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()                                             ));
				DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz((((Language.Str(parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.tableAMDokOper.Mies, "#2")) + "TEST")) ));
				DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz((((Language.Str(parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.tableAMDokOper.Mies, "#2")) + "TEST")) ));
				DataSource3tableRaport.ReinitSource();
			}
			tableRaportLink3.Operator.Operator = Users.User(0).ToUpper();
			tableRaportLink3.Klucz.Komentarz = (Language.Str(parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.tableAMDokOper.Mies, "#2")) + "TEST";
			tableRaportLink3.SOpis.S_Opis = "";
			tableRaportLink3.NrBledu = 0;
			return true;
		}
		/// <summary>
		/// Consumes no keys.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
