/*
 * Writes the same kind of error-report record as Link_Create_Raport but is owned by a Sezon
 * program. It therefore reaches the Kwoty asset row through parent.parent and the top program
 * through parent.parent.parent. Sezon creates it with Provide and calls Run(50, text) when no
 * season row is found. Run(int?, string) puts the number and description into the backing fields
 * and then runs the shared Run. That Run registers an ExecutionControl, clears RET_Ok, prepares
 * the Raport filter, and loops through RowLoadData, DataInitialize and RowInitialize before Write.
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
	/// Public fields let Sezon, reflect and the runtime read and set its state directly.
	/// </summary>
	public class Link_Create_Raport_1
	{
		private const string format_PAR_Nr = "###";
		public int field_PAR_Nr;
		/// <summary>
		/// Cleared by ResetDirty right after each row load, so it reflects only later changes to
		/// PAR_Nr.
		/// </summary>
		public bool isDirty_PAR_Nr;
		/// <summary>
		/// Must point to the owning Sezon before Run, because the key and RET_Ok are reached
		/// through its parent chain; the parameterless constructor leaves it null.
		/// </summary>
		[ParentProgram(false, true)]
		public Sezon parent;
		private event EventHandler handlerUpdate_PAR_Nr;
		/// <summary>
		/// Filled by InitDatabase; DataInitialize skips the query parameters while it is still
		/// null.
		/// </summary>
		private DataEngine DataSource3tableRaport;
		/// <summary>
		/// Holds the Operator, Klucz, SOpis and NrBledu values that Write stores.
		/// </summary>
		public RalsaDex.TableRaport tableRaportLink3 = new RalsaDex.TableRaport();
		public ExecutionControl executionControl;
		public FieldStack reflect; 

		private RalsaDex.DataS_Opis data_PAR_Opis = new RalsaDex.DataS_Opis();

		public Link_Create_Raport_1()
		{
			RegisterFields();
		}

		public Link_Create_Raport_1(Sezon parentControl)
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
				if (field_PAR_Nr != value)
				{
					field_PAR_Nr = value;
					// The dirty flag and handlerUpdate_PAR_Nr fire only when the value differs.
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
				// The "###" format is used both to parse and to display; the parsed value passes
				// through the checked setter.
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

			// The third delegate writes field_PAR_Nr without the dirty flag or event; the second
			// goes through the setter.
			reflect.Register("PAR Nr", null, typeof(Int32), delegate() {  return PAR_Nr; }, delegate(object val) { PAR_Nr = (Int32)val; }, delegate(object val) { field_PAR_Nr = (Int32)val;  }, delegate() { return isDirty_PAR_Nr; });
			data_PAR_Opis.Register(reflect, "PAR Opis");
			tableRaportLink3.RegisterOperator(reflect);
			tableRaportLink3.RegisterKlucz(reflect);
			tableRaportLink3.RegisterSOpis(reflect);
			tableRaportLink3.RegisterNrBledu(reflect);
		}

		/// <summary>
		/// Called after DataInitialize in RowLoadData, so the freshly loaded row starts clean.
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
		public static Link_Create_Raport_1 Provide(Sezon parentControl)
		{
			return new Link_Create_Raport_1(parentControl);
		}

		// Inicjalizacja obszaru informacyjnego programu
		private void TaskInitialize() {
			// Three levels up, past Sezon and Kwoty, to the program that owns RET_Ok.
			parent.parent.parent.RET_Ok = false;
		}

		// Inicjalizacja wiersza
		private void RowInitialize()
		{
			// Overrides the empty description and zero number that DataInitialize placed in the
			// row.
			tableRaportLink3.SOpis.S_Opis = PAR_Opis.S_Opis;
			tableRaportLink3.NrBledu = PAR_Nr;
		}

		private void InitDatabase()
		{
			// GetSource must come after the fields, filter and order are set, since DataInitialize
			// uses the source it returns.
			tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaportLink3.CreateTable();
			// The filter uses only the Min parameters; the Max ones repeat the same values.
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
			// Added to FormStack.Stack here and removed only after the loop and Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();

			// Stworzetnie połączeń do bazy danych
			InitDatabase();

			// Startowa pętla całego programu, wykonuje obsługę wszystkich rekordów
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				// The loop body runs at most once per Run, because the second RowLoadData call
				// finds CurrentDataRow no longer -1 and returns false.
				RowInitialize();
				// Each of the four mode flags that is set triggers its own Write.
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
			// With Sezon's call Run(50, text), field_PAR_Nr becomes 50 without a dirty flag or
			// event; a null number leaves the field as it was.
			if (ParamPAR_Nr.HasValue)
			{
				field_PAR_Nr = ParamPAR_Nr.Value;
			}
			// The description goes through Language.ZeroStr with the S_Opis format before it is
			// stored in the raw field.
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
			// Keys stay disabled during the load and are enabled again on every return path.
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
				// The current user from Auth.Users, upper-cased, is the operator both in the query
				// and in the row.
				DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(Auth.Users.User(0).ToUpper()));
				DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(Auth.Users.User(0).ToUpper()));
				// Key pieces: "AKST" only when the top program's PAR_Zam_roku is true, then Rok,
				// Miesiac and KRST formatted "#4", "#2" and "#3", then NrInw, all taken from
				// Kwoty's tableAMNKaSTra through parent.parent.
				DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz((parent.parent.parent.PAR_Zam_roku ? "AKST" : "")+Language.Str(parent.parent.tableAMNKaSTra.Rok, "#4")+Language.Str(parent.parent.tableAMNKaSTra.Miesiac, "#2")+Language.Str(parent.parent.tableAMNKaSTra.KRST, "#3")+parent.parent.tableAMNKaSTra.NrInw));
				DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz((parent.parent.parent.PAR_Zam_roku ? "AKST" : "")+Language.Str(parent.parent.tableAMNKaSTra.Rok, "#4")+Language.Str(parent.parent.tableAMNKaSTra.Miesiac, "#2")+Language.Str(parent.parent.tableAMNKaSTra.KRST, "#3")+parent.parent.tableAMNKaSTra.NrInw));
				DataSource3tableRaport.ReinitSource();
			}
			tableRaportLink3.Operator.Operator = Auth.Users.User(0).ToUpper();
			// Uses the same expression as KluczMin, so the stored key equals the filter key.
			tableRaportLink3.Klucz.Komentarz = (parent.parent.parent.PAR_Zam_roku ? "AKST" : "")+Language.Str(parent.parent.tableAMNKaSTra.Rok, "#4")+Language.Str(parent.parent.tableAMNKaSTra.Miesiac, "#2")+Language.Str(parent.parent.tableAMNKaSTra.KRST, "#3")+parent.parent.tableAMNKaSTra.NrInw;
			tableRaportLink3.SOpis.S_Opis = "";
			tableRaportLink3.NrBledu = 0;
			
			// Success is reported unconditionally; the row is only prepared for writing.
			return true;
		}
		
		/// <summary>
		/// No keys are handled here; the result is always false.
		/// </summary>
		public virtual bool ProcessKeys(Boolean sendKeyBack)
		{
			return false;
		}
	}
}
