/*
 * Runs one posting pass over a set of documents, driven by a start year, a year, a month and a
 * document symbol. Run first saves a step record and runs a shortage check, whose outputs set the
 * "to transfer" and "errors" flags. It then sets up a one-row lookup that is filtered by year and
 * document symbol. The row pass starts the wait and sheet programs and writes the row back. The
 * closing messages depend on the two flags. Changes to the start year or the document symbol
 * reload the lookup through event handlers, but only after InitDatabase has created the data
 * source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.PlusKsieguj_INW
{
	public class PlusKsieguj_INW : IPlusKsieguj_INW
	{
		/// <summary>
		/// Format text that Language.Str and Language.ValBool use to convert this flag to and from
		/// text; both directions use the same constant.
		/// </summary>
		const string format_v_sa_do_przekaz_ = "X";
		const string format_v_sa_bledy = "X";
		
		/// <summary>
		/// Run creates a new one each time and keeps it on FormStack while the run lasts;
		/// RowLoadData uses its CurrentDataRow to end the row loop.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry, built by RegisterFields in both constructors.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Backing field. Run with parameters writes it directly, so a passed-in value sets no
		/// dirty flag and raises no update event.
		/// </summary>
		public bool field_v_sa_do_przekaz_;
		/// <summary>
		/// Set only when the setter sees a real change; ResetDirty clears it after every row load,
		/// and the dirty delegate in RegisterFields reads it.
		/// </summary>
		public bool isDirty_v_sa_do_przekaz_;
		public bool field_v_sa_bledy;
		public bool isDirty_v_sa_bledy;
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Null until InitDatabase runs and again after Terminate; both lookup loaders check it, so
		/// a parameter change outside that window loads nothing.
		/// </summary>
		DataEngine DataSource9tableAMSlDok;
		public Arkusze TaskArkusze;
		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
		public IPlusSpr_niedoborowPlusBlok_INW ProgPlusSpr_niedoborowPlusBlok_INW;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IPlusWydruk_bledow_przekaz_MENU_1 ProgPlusWydruk_bledow_przekaz_MENU_1;
		public IPlusiCentr ProgPlusiCentr;
		/// <summary>
		/// Called with null EventArgs when the flag's value changes; the event accessors change it
		/// under a lock on this instance.
		/// </summary>
		EventHandler handlerUpdate_v_sa_do_przekaz_;
		EventHandler handlerUpdate_v_sa_bledy;
		/// <summary>
		/// Holds the single row the lookup found, or Rok 0 and empty strings when nothing matched.
		/// </summary>
		public TableAMSlDok tableAMSlDokLink9 = new TableAMSlDok();
		DataRok data_PAR_Rok_S = new DataRok();
		DataRok data_PAR_Rok = new DataRok();
		DataMiesiac data_PAR_Mc = new DataMiesiac();
		DataSY_dokumentu_Z data_PAR_SyDok = new DataSY_dokumentu_Z();
		DataData data_PAR_Data = new DataData();
		
		public PlusKsieguj_INW()
		{
			RegisterFields();
		}
		
		public PlusKsieguj_INW(object parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		
		public virtual DataRok PAR_Rok_S
		{
			get
			{
				return data_PAR_Rok_S;
			}
		}
		
		public virtual DataRok PAR_Rok
		{
			get
			{
				return data_PAR_Rok;
			}
		}
		
		public virtual DataMiesiac PAR_Mc
		{
			get
			{
				return data_PAR_Mc;
			}
		}
		
		public virtual DataSY_dokumentu_Z PAR_SyDok
		{
			get
			{
				return data_PAR_SyDok;
			}
		}
		
		public virtual DataData PAR_Data
		{
			get
			{
				return data_PAR_Data;
			}
		}
		
		public virtual string Formatv_sa_do_przekaz_
		{
			get
			{
				return format_v_sa_do_przekaz_;
			}
		}
		
		public virtual bool v_sa_do_przekaz_
		{
			get
			{
				return field_v_sa_do_przekaz_;
			}
			// Only a real change does anything: false to true marks the flag dirty and notifies
			// subscribers, while true to true does neither.
			set
			{
				if (field_v_sa_do_przekaz_ != value)
				{
					field_v_sa_do_przekaz_ = value;
					isDirty_v_sa_do_przekaz_ = true;
					if (handlerUpdate_v_sa_do_przekaz_ != null)
						handlerUpdate_v_sa_do_przekaz_(this, null);
				}
			}
		}
		
		public virtual string v_sa_do_przekaz__String
		{
			get
			{
				return Language.Str(v_sa_do_przekaz_, format_v_sa_do_przekaz_);
			}
			set
			{
				// Parsed text goes through the setter, so a change made from text also sets the
				// dirty flag and raises the event.
				v_sa_do_przekaz_ = Language.ValBool(value, format_v_sa_do_przekaz_, null, false);
			}
		}
		
		public virtual string Formatv_sa_bledy
		{
			get
			{
				return format_v_sa_bledy;
			}
		}
		
		public virtual bool v_sa_bledy
		{
			get
			{
				return field_v_sa_bledy;
			}
			set
			{
				if (field_v_sa_bledy != value)
				{
					field_v_sa_bledy = value;
					isDirty_v_sa_bledy = true;
					if (handlerUpdate_v_sa_bledy != null)
						handlerUpdate_v_sa_bledy(this, null);
				}
			}
		}
		
		public virtual string v_sa_bledy_String
		{
			get
			{
				return Language.Str(v_sa_bledy, format_v_sa_bledy);
			}
			set
			{
				v_sa_bledy = Language.ValBool(value, format_v_sa_bledy, null, false);
			}
		}
		
		public event EventHandler eventUpdate_v_sa_do_przekaz_
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_sa_do_przekaz_ += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_sa_do_przekaz_ -= value;
			}
		}
		
		public event EventHandler eventUpdate_v_sa_bledy
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_sa_bledy += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_sa_bledy -= value;
			}
		}
		
		/// <summary>
		/// Fires when the start year changes, so that the lookup row follows the new year.
		/// </summary>
		void Update_PAR_Rok_S(object sender, EventArgs e)
		{
			LoadTableRow9tableAMSlDok();
		}
		
		void Update_PAR_SyDok(object sender, EventArgs e)
		{
			LoadTableRow9tableAMSlDok();
		}
		
		/// <summary>
		/// Binds the Min and Max parameters to the same prepared value, so the filter, which names
		/// only the Min ones, matches exactly one year and one symbol. It reads only the first row.
		/// When nothing matches, it resets the identity and blanks the columns, so no values from
		/// an earlier match remain.
		/// </summary>
		void LoadTableRow9tableAMSlDok()
		{
			if (DataSource9tableAMSlDok != null)
			{
				DataSource9tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink9.PrepareRok(((decimal)PAR_Rok_S.Rok)));
				DataSource9tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink9.PrepareRok(((decimal)PAR_Rok_S.Rok)));
				DataSource9tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink9.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
				DataSource9tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink9.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
				DataSource9tableAMSlDok.ReinitSource();
			}
			if (DataSource9tableAMSlDok != null)
			{
				if (DataSource9tableAMSlDok.HasRow(0))
				{
					DataRowView row = DataSource9tableAMSlDok.ReadRow(0);
					tableAMSlDokLink9.ReadIdentity(row);
					tableAMSlDokLink9.ReadRok(row);
					tableAMSlDokLink9.ReadSyDok(row);
					tableAMSlDokLink9.ReadGrNr(row);
					tableAMSlDokLink9.ReadGrDok(row);
					tableAMSlDokLink9.ReadRoOper(row);
					tableAMSlDokLink9.ReadSyOper(row);
				}
				else
				{
					tableAMSlDokLink9.ResetIdentity();
					tableAMSlDokLink9.Rok = 0;
					tableAMSlDokLink9.SyDok = "";
					tableAMSlDokLink9.GrNr = "";
					tableAMSlDokLink9.GrDok = "";
					tableAMSlDokLink9.RoOper = "";
					tableAMSlDokLink9.SyOper = "";
				}
			}
		}
		
		/// <summary>
		/// Each call must be paired with UnregisterUpdateHandlers: Run attaches once,
		/// DataInitialize detaches and reattaches, and Terminate detaches, so each handler stays
		/// attached just once during a run.
		/// </summary>
		void RegisterUpdateHandlers()
		{
			PAR_Rok_S.eventUpdate_Rok += Update_PAR_Rok_S;
			PAR_SyDok.eventUpdate_SY_dokumentu_Z += Update_PAR_SyDok;
		}
		
		void UnregisterUpdateHandlers()
		{
			PAR_Rok_S.eventUpdate_Rok -= Update_PAR_Rok_S;
			PAR_SyDok.eventUpdate_SY_dokumentu_Z -= Update_PAR_SyDok;
		}
		
		/// <summary>
		/// Registers the parameters, the two flags and the six table columns under display names.
		/// Each flag gets four delegates: read through the property, write through the property
		/// (which sets the dirty flag and raises the event), write the raw field, and read the
		/// dirty flag.
		/// </summary>
		void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_PAR_Mc.Register(reflect, "PAR Mc");
			data_PAR_SyDok.Register(reflect, "PAR SyDok");
			data_PAR_Data.Register(reflect, "PAR Data");
			reflect.Register("v-sa do przekaz.", null, typeof(bool), delegate() { return v_sa_do_przekaz_; }, delegate(object val) { v_sa_do_przekaz_ = (bool)val; }, delegate(object val) { field_v_sa_do_przekaz_ = (bool)val; }, delegate() { return isDirty_v_sa_do_przekaz_; });
			reflect.Register("v-sa bledy", null, typeof(bool), delegate() { return v_sa_bledy; }, delegate(object val) { v_sa_bledy = (bool)val; }, delegate(object val) { field_v_sa_bledy = (bool)val; }, delegate() { return isDirty_v_sa_bledy; });
			tableAMSlDokLink9.RegisterRok(reflect);
			tableAMSlDokLink9.RegisterSyDok(reflect);
			tableAMSlDokLink9.RegisterGrNr(reflect);
			tableAMSlDokLink9.RegisterGrDok(reflect);
			tableAMSlDokLink9.RegisterRoOper(reflect);
			tableAMSlDokLink9.RegisterSyOper(reflect);
		}
		
		/// <summary>
		/// Clears the dirty flags of the parameters, the two flags and the table columns, so later
		/// changes are measured from the row just loaded.
		/// </summary>
		void ResetDirty()
		{
			PAR_Rok_S.isDirty_Rok = false;
			PAR_Rok.isDirty_Rok = false;
			PAR_Mc.isDirty_Miesiac = false;
			PAR_SyDok.isDirty_SY_dokumentu_Z = false;
			PAR_Data.isDirty_Data = false;
			isDirty_v_sa_do_przekaz_ = false;
			isDirty_v_sa_bledy = false;
			tableAMSlDokLink9.ResetDirty();
		}
		
		public static PlusKsieguj_INW Provide(object parentControl)
		{
			PlusKsieguj_INW result = new PlusKsieguj_INW(parentControl);
			return result;
		}
		
		/// <summary>
		/// The order matters. The step record runs first, with a key made of "INB" and the text of
		/// the start year, year and month in formats "#4", "#4" and "#2". The shortage check then
		/// gets the current values, and its outputs are copied back through the setters. Any lookup
		/// reload these writes trigger finds the data source still null, because InitDatabase runs
		/// after this.
		/// </summary>
		void TaskInitialize()
		{
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			ProgP_Zapis_kroku_dokumentTRANS.Run("INB" + Language.Str(PAR_Rok_S.Rok, "#4") + Language.Str(PAR_Rok.Rok, "#4") + Language.Str(PAR_Mc.Miesiac, "#2"));
			ProgPlusSpr_niedoborowPlusBlok_INW = ClassRepository.Repository.Provide<IPlusSpr_niedoborowPlusBlok_INW>(this);
			ProgPlusSpr_niedoborowPlusBlok_INW.Run(PAR_Rok_S.Rok, PAR_Rok.Rok, PAR_Mc.Miesiac, v_sa_do_przekaz_, v_sa_bledy);
			PAR_Rok_S.Rok = ProgPlusSpr_niedoborowPlusBlok_INW.PAR_Rok_S.Rok;
			PAR_Rok.Rok = ProgPlusSpr_niedoborowPlusBlok_INW.PAR_Rok.Rok;
			PAR_Mc.Miesiac = ProgPlusSpr_niedoborowPlusBlok_INW.PAR_Mies.Miesiac;
			v_sa_do_przekaz_ = ProgPlusSpr_niedoborowPlusBlok_INW.PAR_Sa.Tak_Nie_P;
			v_sa_bledy = ProgPlusSpr_niedoborowPlusBlok_INW.PAR_Sa_Bledy.Tak_Nie_P;
		}
		
		/// <summary>
		/// With something to transfer, it saves the step with an empty key and then shows either
		/// the completion message (no errors) or the error printout (errors); the two inner tests
		/// exclude each other. With nothing to transfer, it shows only the "no shortages" message.
		/// </summary>
		void TaskFinalize()
		{
			if (v_sa_do_przekaz_)
			{
				ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
				ProgP_Zapis_kroku_dokumentTRANS.Run("");
				if (v_sa_bledy == false)
				{
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Księgowanie dokumentów zakończone");
				}
				if (v_sa_bledy)
				{
					ProgPlusWydruk_bledow_przekaz_MENU_1 = ClassRepository.Repository.Provide<IPlusWydruk_bledow_przekaz_MENU_1>(this);
					ProgPlusWydruk_bledow_przekaz_MENU_1.Run();
				}
			}
			if (v_sa_do_przekaz_ == false)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak niedoborów do zaksięgowania");
			}
		}
		
		/// <summary>
		/// Works only when there is something to transfer. Before a new wait message or sheet
		/// program takes over the field, the earlier instance is terminated, so only one of each is
		/// ever held. The sheet key is the step key's year, year and month text without the "INB"
		/// prefix.
		/// </summary>
		void RowInitialize()
		{
			if (v_sa_do_przekaz_)
			{
				if (ProgPlusiCentr != null)
				{
					ProgPlusiCentr.Terminate();
				}
				ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
				ProgPlusiCentr.Run("Proszę czekać księguję");
			}
			if (v_sa_do_przekaz_)
			{
				if (TaskArkusze != null)
				{
					TaskArkusze.Terminate();
				}
				TaskArkusze = Arkusze.Provide(this);
				TaskArkusze.Run(Language.Str(PAR_Rok_S.Rok, "#4") + Language.Str(PAR_Rok.Rok, "#4") + Language.Str(PAR_Mc.Miesiac, "#2"));
			}
		}
		
		/// <summary>
		/// Sets the six columns, the filter on the RokMin and SyDokMin parameters and an order by
		/// key 1, and then takes the source, which the row loaders bind parameters to.
		/// </summary>
		void InitDatabase()
		{
			tableAMSlDokLink9.SetFields("Rok,SyDok,GrNr,GrDok,RoOper,SyOper");
			tableAMSlDokLink9.CreateTable();
			tableAMSlDokLink9.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink9.SetOrder(tableAMSlDokLink9.GetKey(1, true));
			DataSource9tableAMSlDok = tableAMSlDokLink9.GetSource();
		}
		
		/// <summary>
		/// Runs in this order: handlers, FormStack entry, task start, database setup, row pass,
		/// closing messages, Terminate, and finally removal from FormStack. RowLoadData lets the
		/// loop body run at most once. Create, update and delete modes all make the same Update
		/// call.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableAMSlDokLink9.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSlDokLink9.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSlDokLink9.Update();
				}
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// A null argument keeps the current value, and a non-null one is written straight to the
		/// backing field, with no dirty flag and no event. PAR_SyDok is always assigned through
		/// Language.ZeroStr with its field format, even for a null argument. No parameter sets
		/// v_sa_bledy.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_SyDok, DateTime? ParamPAR_Data, bool? Paramv_sa_do_przekaz_)
		{
			if (ParamPAR_Rok_S != null)
			{
				PAR_Rok_S.field_Rok = ((int)ParamPAR_Rok_S);
			}
			if (ParamPAR_Rok != null)
			{
				PAR_Rok.field_Rok = ((int)ParamPAR_Rok);
			}
			if (ParamPAR_Mc != null)
			{
				PAR_Mc.field_Miesiac = ((int)ParamPAR_Mc);
			}
			PAR_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
			if (ParamPAR_Data != null)
			{
				PAR_Data.field_Data = ((DateTime)ParamPAR_Data);
			}
			if (Paramv_sa_do_przekaz_ != null)
			{
				field_v_sa_do_przekaz_ = ((bool)Paramv_sa_do_przekaz_);
			}
			Run();
		}
		
		/// <summary>
		/// Terminates every child program that was created, detaches the handlers and closes the
		/// forms. It then drops the data source, so later parameter changes load nothing, and
		/// clears the row identity.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskArkusze != null)
			{
				TaskArkusze.Terminate();
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
			if (ProgPlusSpr_niedoborowPlusBlok_INW != null)
			{
				ProgPlusSpr_niedoborowPlusBlok_INW.Terminate();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if (ProgPlusWydruk_bledow_przekaz_MENU_1 != null)
			{
				ProgPlusWydruk_bledow_przekaz_MENU_1.Terminate();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource9tableAMSlDok = null;
			tableAMSlDokLink9.ResetIdentity();
		}
		
		public virtual void CloseForm()
		{
			if (TaskArkusze != null)
			{
				TaskArkusze.CloseForm();
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			}
			if (ProgPlusSpr_niedoborowPlusBlok_INW != null)
			{
				ProgPlusSpr_niedoborowPlusBlok_INW.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (ProgPlusWydruk_bledow_przekaz_MENU_1 != null)
			{
				ProgPlusWydruk_bledow_przekaz_MENU_1.CloseForm();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.CloseForm();
			}
		}
		
		/// <summary>
		/// On the first call, with CurrentDataRow at -1, DataInitialize (which always returns true)
		/// runs and CurrentDataRow becomes 0, so the call returns true. On the second call
		/// CurrentDataRow is 0, not -1, so it returns false at once. DisableKeys is true during
		/// loading and is set back to false on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool dataStatus;
			bool wasDataLoad = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (wasDataLoad)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			dataStatus = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (dataStatus)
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
		/// Does the same lookup as LoadTableRow9tableAMSlDok, but with the handlers detached and
		/// the identity reset first. It always returns true, so only the CurrentDataRow check in
		/// RowLoadData ends the data.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableAMSlDokLink9.ResetIdentity();
			if (DataSource9tableAMSlDok != null)
			{
				DataSource9tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink9.PrepareRok(((decimal)PAR_Rok_S.Rok)));
				DataSource9tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink9.PrepareRok(((decimal)PAR_Rok_S.Rok)));
				DataSource9tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink9.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
				DataSource9tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink9.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
				DataSource9tableAMSlDok.ReinitSource();
			}
			if (DataSource9tableAMSlDok != null)
			{
				if (DataSource9tableAMSlDok.HasRow(0))
				{
					DataRowView row = DataSource9tableAMSlDok.ReadRow(0);
					tableAMSlDokLink9.ReadIdentity(row);
					tableAMSlDokLink9.ReadRok(row);
					tableAMSlDokLink9.ReadSyDok(row);
					tableAMSlDokLink9.ReadGrNr(row);
					tableAMSlDokLink9.ReadGrDok(row);
					tableAMSlDokLink9.ReadRoOper(row);
					tableAMSlDokLink9.ReadSyOper(row);
				}
				else
				{
					tableAMSlDokLink9.ResetIdentity();
					tableAMSlDokLink9.Rok = 0;
					tableAMSlDokLink9.SyDok = "";
					tableAMSlDokLink9.GrNr = "";
					tableAMSlDokLink9.GrDok = "";
					tableAMSlDokLink9.RoOper = "";
					tableAMSlDokLink9.SyOper = "";
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Passes the key flag to whichever of these four child programs exist, ignores their
		/// results and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusSpr_niedoborowPlusBlok_INW != null)
			{
				ProgPlusSpr_niedoborowPlusBlok_INW.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusWydruk_bledow_przekaz_MENU_1 != null)
			{
				ProgPlusWydruk_bledow_przekaz_MENU_1.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
