/*
 * Writes one error-report record into the Raport table. The record's key is built from the current
 * user and from the asset row of the parent Kwoty program. Run puts a new ExecutionControl on
 * FormStack, sets RET_Ok on the program above Kwoty to false, and prepares the table filter. It
 * then loops through RowLoadData. DataInitialize fills the operator and key, RowInitialize copies
 * PAR_Nr and PAR_Opis into the row, and Write stores it. Callers pass the number and description
 * through Run(int?, string), which sets the backing fields before the shared Run.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Auth = KMPRuntime.Auth;

namespace ZenteNor.Test_kartotek
{
	/// <summary>
	/// State sits in public fields so the parent and the reflect delegates can reach it directly.
	/// </summary>
	public class Link_Create_Raport
	{
		private const string format_PAR_Nr = "###";
		public int field_PAR_Nr;
		/// <summary>
		/// Set only by the PAR_Nr setter on a real change. ResetDirty clears it after each row
		/// load, so it marks only changes made after loading.
		/// </summary>
		public bool isDirty_PAR_Nr;
		/// <summary>
		/// TaskInitialize and DataInitialize read through parent and parent.parent, so this must be
		/// set by the Kwoty constructor or Provide before Run; the parameterless constructor leaves
		/// it null.
		/// </summary>
		[ParentProgram(false, true)]
		public Kwoty parent;
		private event EventHandler handlerUpdate_PAR_Nr;
		/// <summary>
		/// Null until InitDatabase fills it from GetSource; while it is null, DataInitialize adds
		/// no query parameters.
		/// </summary>
		private DataEngine DataSource3tableRaport;
		/// <summary>
		/// Row buffer whose Operator, Klucz, SOpis and NrBledu fields are registered on reflect and
		/// filled before each Write.
		/// </summary>
		public RalsaDex.TableRaport tableRaportLink3 = new RalsaDex.TableRaport();
		public ExecutionControl executionControl;
		public FieldStack reflect; 

		private RalsaDex.DataS_Opis data_PAR_Opis = new RalsaDex.DataS_Opis();

		public Link_Create_Raport()
		{
			RegisterFields();
		}

		public Link_Create_Raport(Kwoty parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		#region Pola_Programu
		/// <summary>Format pola PAR Nr</summary>
		public virtual string FormatPAR_Nr
		{
			get {return format_PAR_Nr;}
		}

		/// <summary>
		/// Wartosc pola PAR Nr
		/// </summary>
		/// <remarks>
		/// Opis pola: 
		/// Nr bledu
		/// </remarks>
		public virtual int PAR_Nr
		{
			get
			{
				return field_PAR_Nr;
			}
			set
			{
				// Example: assigning 7 while field_PAR_Nr is already 7 leaves isDirty_PAR_Nr false
				// and raises no event.
				if (field_PAR_Nr != value)
				{
					field_PAR_Nr = value;
					isDirty_PAR_Nr = true;
					if (handlerUpdate_PAR_Nr != null)
					{
						handlerUpdate_PAR_Nr(this, null);
					}
				}
			}
		}

		/// <summary>Zwraca sformatowane wartosci pola 'PAR Nr' jako String</summary>
		public virtual string PAR_Nr_String
		{
			get
			{
				return Language.Str(PAR_Nr, format_PAR_Nr);
			}
			set
			{
				// Parsed with the same "###" format used for display, then routed through the
				// checked PAR_Nr setter.
				PAR_Nr = Language.ValInt(value, format_PAR_Nr);
			}
		}

		/// <summary>
		/// Wartosc pola PAR Opis
		/// </summary>
		/// <remarks>
		/// Opis pola: 
		/// Opis bledu
		/// </remarks>
		public virtual RalsaDex.DataS_Opis PAR_Opis
		{
			get
			{
				return data_PAR_Opis;
			}
		}

		#endregion

		#region Uaktualnienia_Pol_Programu
		public event EventHandler eventUpdate_PAR_Nr {
			add { handlerUpdate_PAR_Nr += value; }
			remove { handlerUpdate_PAR_Nr -= value; }
		}

		#endregion

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			// Four delegates: read, write through the setter (dirty flag and event), write
			// straight to the field (neither), and read the dirty flag.
			reflect.Register("PAR Nr", null, typeof(Int32), delegate() {  return PAR_Nr; }, delegate(object val) { PAR_Nr = (Int32)val; }, delegate(object val) { field_PAR_Nr = (Int32)val;  }, delegate() { return isDirty_PAR_Nr; });
			data_PAR_Opis.Register(reflect, "PAR Opis");
			tableRaportLink3.RegisterOperator(reflect);
			tableRaportLink3.RegisterKlucz(reflect);
			tableRaportLink3.RegisterSOpis(reflect);
			tableRaportLink3.RegisterNrBledu(reflect);
		}

		/// <summary>
		/// RowLoadData calls this after DataInitialize, so values loaded there are not counted as
		/// changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Nr = false;
			PAR_Opis.isDirty_S_Opis = false;
			tableRaportLink3.ResetDirty();
		}

		/// <summary>
		/// Tworzenie instacji klasy
		/// </summary>
		public static Link_Create_Raport Provide(Kwoty parentControl)
		{
			return new Link_Create_Raport(parentControl);
		}

		// Inicjalizacja obszaru informacyjnego programu
		private void TaskInitialize() {
			// Kwoty's own parent holds RET_Ok, which is set to false at the start of every Run.
			parent.parent.RET_Ok = false;
		}

		// Inicjalizacja wiersza
		private void RowInitialize()
		{
			// DataInitialize has just emptied SOpis and set NrBledu to 0, so the row written
			// carries the caller's description and number instead.
			tableRaportLink3.SOpis.S_Opis = PAR_Opis.S_Opis;
			tableRaportLink3.NrBledu = PAR_Nr;
		}

		private void InitDatabase()
		{
			// Order matters: fields and table first, then filter and sort key, and GetSource last,
			// because DataInitialize uses its result.
			tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaportLink3.CreateTable();
			// Only the Min parameters are named here; the Max parameters added in DataInitialize
			// hold the same values.
			tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
			tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1));
			DataSource3tableRaport = tableRaportLink3.GetSource();
		}

		/// <summary>
		/// Metoda główna, startowa całości programu.
		/// Wykonuje pobranie pierwszego rekordu.
		/// </summary>
		public virtual void Run()
		{
			// The new ExecutionControl stays on FormStack.Stack until the loop ends and Terminate
			// has run.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();

			// Stworzetnie połączeń do bazy danych
			InitDatabase();

			// Startowa pętla całego programu, wykonuje obsługę wszystkich rekordów
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				// RowLoadData returns false once CurrentDataRow holds a row number, so this body
				// runs at most once: if CurrentDataRow starts at -1, row 0 loads and the call for
				// row 1 ends the loop.
				RowInitialize();
				// The four mode checks are independent, so Write is called once for each flag that
				// is set.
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

		/// <summary>
		/// Metoda główna, startowa całości programu, z parametrami przekazanymi ze zewnątrz.
		/// Wykonuje pobranie pierwszego rekordu.
		/// </summary>
		public virtual void Run(int? ParamPAR_Nr, string ParamPAR_Opis)
		{
			// A null number keeps the current field_PAR_Nr. Both values go to backing fields,
			// skipping the setters and the update event.
			if (ParamPAR_Nr.HasValue)
			{
				field_PAR_Nr = ParamPAR_Nr.Value;
			}
			PAR_Opis.field_S_Opis = Language.ZeroStr(ParamPAR_Opis, PAR_Opis.FormatS_Opis);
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
			// DisableKeys is true while loading and is set back to false before each of the three
			// returns.
			executionControl.DisableKeys = true;
			if ((executionControl.CurrentDataRow != -1) && (true)) {
				executionControl.DisableKeys = false;
				return false;
			}
			if (DataInitialize(RowNumber))
			{
				executionControl.CurrentDataRow = RowNumber;
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.CurrentDataRow = RowNumber;
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			tableRaportLink3.ResetIdentity();
			
			if (DataSource3tableRaport != null)
			{
				// The operator is Auth.Users.User(0) in upper case; the same value is stored in
				// the row below.
				DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(Auth.Users.User(0).ToUpper()));
				DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(Auth.Users.User(0).ToUpper()));
				// The key is "AKST" if the top program's PAR_Zam_roku is set, otherwise empty,
				// followed by Rok ("#4"), Miesiac ("#2"), KRST ("#3") and NrInw from the parent's
				// tableAMNKaSTra, in that order.
				DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz((parent.parent.PAR_Zam_roku ? "AKST" : "")+Language.Str(parent.tableAMNKaSTra.Rok, "#4")+Language.Str(parent.tableAMNKaSTra.Miesiac, "#2")+Language.Str(parent.tableAMNKaSTra.KRST, "#3")+parent.tableAMNKaSTra.NrInw));
				DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz((parent.parent.PAR_Zam_roku ? "AKST" : "")+Language.Str(parent.tableAMNKaSTra.Rok, "#4")+Language.Str(parent.tableAMNKaSTra.Miesiac, "#2")+Language.Str(parent.tableAMNKaSTra.KRST, "#3")+parent.tableAMNKaSTra.NrInw));
				DataSource3tableRaport.ReinitSource();
			}
			tableRaportLink3.Operator.Operator = Auth.Users.User(0).ToUpper();
			// Built the same way as the query key, so the written row matches the filter.
			tableRaportLink3.Klucz.Komentarz = (parent.parent.PAR_Zam_roku ? "AKST" : "")+Language.Str(parent.tableAMNKaSTra.Rok, "#4")+Language.Str(parent.tableAMNKaSTra.Miesiac, "#2")+Language.Str(parent.tableAMNKaSTra.KRST, "#3")+parent.tableAMNKaSTra.NrInw;
			tableRaportLink3.SOpis.S_Opis = "";
			tableRaportLink3.NrBledu = 0;
			
			// Nothing is read from the source here, and the method reports success
			// unconditionally.
			return true;
		}
		
		/// <summary>
		/// No key handling of its own; always returns false.
		/// </summary>
		public virtual bool ProcessKeys(Boolean sendKeyBack)
		{
			return false;
		}
	}
}
