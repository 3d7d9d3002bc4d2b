/*
 * Coordinates a chain of child programs, one of two file programs being chosen by a flag read at
 * start-up. Run first calls TaskInitialize, which obtains a year and the v_WieleZdarzen flag from
 * two helper programs. It then enters a row loop whose body runs at most once: RowInitialize
 * starts a progress program and then Kartoteka or Kartoteka_DOD. Every child is kept in a field so
 * that Terminate, CloseForm and ProcessKeys can pass calls on to it. The two booleans use
 * change-tracked setters, and ResetDirty clears their dirty flags after each row load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusOdblokowanie_FK
{
	public class PlusOdblokowanie_FK : IPlusOdblokowanie_FK
	{
		#region Fields and properties

		public ExecutionControl executionControl;
		public FieldStack reflect;
		private DataRok data_PAR_Rok = new DataRok();
		public virtual DataRok PAR_Rok
		{
			get
			{
				return data_PAR_Rok;
			}
		}
		private DataMiesiac data_PAR_M_c = new DataMiesiac();
		public virtual DataMiesiac PAR_M_c
		{
			get
			{
				return data_PAR_M_c;
			}
		}
		/// <summary>
		/// Format shared by the getter and the setter of PAR_Wrocic_do_kopii_String, so the text
		/// form is produced and parsed the same way.
		/// </summary>
		private const string format_PAR_Wrocic_do_kopii = @"X";
		public virtual string FormatPAR_Wrocic_do_kopii
		{
			get
			{
				return format_PAR_Wrocic_do_kopii;
			}
		}
		public bool field_PAR_Wrocic_do_kopii;
		public virtual bool PAR_Wrocic_do_kopii
		{
			get
			{
				return field_PAR_Wrocic_do_kopii;
			}
			set
			{
				// Only a real change marks the field dirty and raises
				// eventUpdate_PAR_Wrocic_do_kopii; assigning the current value does nothing.
				if (field_PAR_Wrocic_do_kopii != value)
				{
					field_PAR_Wrocic_do_kopii = value;
					isDirty_PAR_Wrocic_do_kopii = true;
					if (eventUpdate_PAR_Wrocic_do_kopii != null)
						eventUpdate_PAR_Wrocic_do_kopii(this,null);
				}
			}
		}
		public bool isDirty_PAR_Wrocic_do_kopii;
		public virtual string PAR_Wrocic_do_kopii_String
		{
			get
			{
				string temp = PAR_Wrocic_do_kopii.Str(format_PAR_Wrocic_do_kopii);
				return temp;
			}
			set
			{
				PAR_Wrocic_do_kopii = value.ValBool(format_PAR_Wrocic_do_kopii, null, false);
			}
		}
		private DataRok data_v_rok_S = new DataRok();
		public virtual DataRok v_rok_S
		{
			get
			{
				return data_v_rok_S;
			}
		}
		
		private const string format_v_WieleZdarzen = @"X";
		public virtual string Formatv_WieleZdarzen
		{
			get
			{
				return format_v_WieleZdarzen;
			}
		}
		public bool field_v_WieleZdarzen;
		public virtual bool v_WieleZdarzen
		{
			get
			{
				return field_v_WieleZdarzen;
			}
			set
			{
				// As with PAR_Wrocic_do_kopii, only a change sets isDirty_v_WieleZdarzen and
				// raises eventUpdate_v_WieleZdarzen; TaskInitialize assigns through this setter.
				if (field_v_WieleZdarzen != value)
				{
					field_v_WieleZdarzen = value;
					isDirty_v_WieleZdarzen = true;
					if (eventUpdate_v_WieleZdarzen != null)
						eventUpdate_v_WieleZdarzen(this,null);
				}
			}
		}
		public bool isDirty_v_WieleZdarzen;
		public virtual string v_WieleZdarzen_String
		{
			get
			{
				string temp = v_WieleZdarzen.Str(format_v_WieleZdarzen);
				return temp;
			}
			set
			{
				v_WieleZdarzen = value.ValBool(format_v_WieleZdarzen, null, false);
			}
		}
		
		#region Events

		public event EventHandler eventUpdate_PAR_Wrocic_do_kopii;
		public event EventHandler eventUpdate_v_WieleZdarzen;
		#endregion
		#endregion
		#region Program convertion globals

		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Hold the most recent child instances, so RowInitialize can terminate a previous one
		/// before creating another and Terminate, CloseForm and ProcessKeys can reach them.
		/// </summary>
		public Kartoteka TaskKartoteka; public Kartoteka_DOD TaskKartoteka_DOD; 
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX; 
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne; 
		public IPlusiCentr ProgPlusiCentr; 
		public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_M_c)
		{ // Program start 
			// Parameters are written to the raw fields, so no dirty flag is set and no event is
			// raised; a null parameter leaves the current value unchanged.
			if (ParamPAR_Rok != null) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if (ParamPAR_M_c != null) PAR_M_c.field_Miesiac = ParamPAR_M_c.Value;
			Run();
		} // Program start
		public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_M_c, bool? ParamPAR_Wrocic_do_kopii)
		{ // Program start 
			if (ParamPAR_Rok != null) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if (ParamPAR_M_c != null) PAR_M_c.field_Miesiac = ParamPAR_M_c.Value;
			// Writes the field directly, bypassing the PAR_Wrocic_do_kopii setter and its update
			// event.
			if (ParamPAR_Wrocic_do_kopii != null) field_PAR_Wrocic_do_kopii = ParamPAR_Wrocic_do_kopii.Value;

			Run();
		} // Program start
		#endregion
		#region Register And Provide sequence

		public PlusOdblokowanie_FK()
		{
			// This constructor is for runtime usage
			RegisterFields();
		}
		public PlusOdblokowanie_FK(object parentControl)
		{
			// This constructor is for debuging within this module only
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			// Register all fields
			reflect = new FieldStack(this, true);
			
			// Register data structures
			PAR_Rok.Register(reflect, "PAR Rok");
			PAR_M_c.Register(reflect, "PAR M-c");
			// Each boolean is registered with four delegates: a getter, a setter through the
			// property (dirty flag and event), a raw setter that writes only the field, and a
			// query of its dirty flag.
			reflect.Register("PAR Wrocic do kopii", null, typeof(bool),
				delegate()
				{
					return PAR_Wrocic_do_kopii;
				},
				delegate(object val)
				{
					PAR_Wrocic_do_kopii = (bool)val;
				},
				delegate(object val)
				{
					field_PAR_Wrocic_do_kopii = (bool)val;
				},
				delegate()
				{
					return isDirty_PAR_Wrocic_do_kopii;
				});
			v_rok_S.Register(reflect, "v-rok S");
			reflect.Register("v-WieleZdarzen", null, typeof(bool),
				delegate()
				{
					return v_WieleZdarzen;
				},
				delegate(object val)
				{
					v_WieleZdarzen = (bool)val;
				},
				delegate(object val)
				{
					field_v_WieleZdarzen = (bool)val;
				},
				delegate()
				{
					return isDirty_v_WieleZdarzen;
				});
		}
		private void ResetDirty()
		{
			// Clears all five dirty flags after a row load, including those that TaskInitialize
			// set on v_rok_S and v_WieleZdarzen before the loop began.
			PAR_Rok.isDirty_Rok = false;
			PAR_M_c.isDirty_Miesiac = false;
			isDirty_PAR_Wrocic_do_kopii = false;
			v_rok_S.isDirty_Rok = false;
			isDirty_v_WieleZdarzen = false;
		}
		public static PlusOdblokowanie_FK Provide(object parentControl)
		{
			return new PlusOdblokowanie_FK(parentControl);
		}
		#endregion

		/// <summary>
		/// The order matters. The ZENREREX year is fetched first, because it is passed to
		/// Daj_parametry_Wpisz_domyslne. That program's returned year and its A_DODZDMPK flag then
		/// overwrite v_rok_S and v_WieleZdarzen.
		/// </summary>
		private void TaskInitialize()
		{ // Solution Initialize began
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
			ProgPlusDaj_Rok_ZENREREX.Run(v_rok_S.Rok);
			// Add watch tr_write to v-rok S
			v_rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;

			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// v_WieleZdarzen goes in with its value before this call; the result is then written
			// back through the property setter, so the update event fires if the value changes.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_rok_S.Rok, "A_DODZDMPK", v_WieleZdarzen);
			// Add watch tr_write to PAR Rok
			v_rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
			// Add watch tr_write to v-WieleZdarzen
			v_WieleZdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
		} // Solution Initialize ended
		private void RowInitialize()
		{ // Boundle Row Initialize began
			// A previous progress program is terminated before a new one replaces it, so only one
			// is held at a time.
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run("Trwa odblokowywanie kartoteki");
			// False selects Kartoteka and true selects Kartoteka_DOD; the flag is tested again
			// before the second call rather than using an else branch.
			if (v_WieleZdarzen == false)
			{ // call program
				if (TaskKartoteka != null)
				{
					TaskKartoteka.Terminate();
				}
				TaskKartoteka = Kartoteka.Provide(this);
				TaskKartoteka.Run();
			} // call program
			if (v_WieleZdarzen == true)
			{ // call program
				if (TaskKartoteka_DOD != null)
				{
					TaskKartoteka_DOD.Terminate();
				}
				TaskKartoteka_DOD = Kartoteka_DOD.Provide(this);
				TaskKartoteka_DOD.Run();
			} // call program
		} // Boundle Row Initialize ended
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Must come before the loop, because RowInitialize chooses its file program from the
			// v_WieleZdarzen value set here.
			TaskInitialize();
			// RowLoadData returns false as soon as CurrentDataRow holds a row number, so
			// RowInitialize runs at most once per Run.
			for (int i = 0; RowLoadData(i); i++)
			{
				// Modules
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{ // Release program chain, you can put code here to relase com objects
			// Terminates every child still held, including the progress program started in
			// RowInitialize, and then closes their forms through CloseForm.
			if (TaskKartoteka != null)
			{
				TaskKartoteka.Terminate();
			}
			if (TaskKartoteka_DOD != null)
			{
				TaskKartoteka_DOD.Terminate();
			}
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			CloseForm();
		} // Terminate
		public virtual void CloseForm()
		{
			if (TaskKartoteka != null)
			{
				TaskKartoteka.CloseForm();
			}
			if (TaskKartoteka_DOD != null)
			{
				TaskKartoteka_DOD.CloseForm();
			}
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.CloseForm();
			}
		} // CloseForm
		public virtual bool RowLoadData(int RowNumber)
		{ // Row loop began
			executionControl.DisableKeys = true;
			// Once row 0 has been loaded, CurrentDataRow is 0, so the second call returns false
			// here and ends the loop.
			if (executionControl.CurrentDataRow != -1)
			{
				if (true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool success = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (success == true)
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
		} // Row loop ended
		private bool DataInitialize(int RowNumber)
		{ // Open appropriative Database and read fields begin
			// No data is read, so every call that gets past the CurrentDataRow check counts as a
			// loaded row.
			return true;
		} // Open appropriative Database and read fields ended
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go only to the two helper programs from TaskInitialize, and the result is false
			// whatever they return.
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
			}
			return false;
		} // Process special keys
	} // Program
} // Namespace
