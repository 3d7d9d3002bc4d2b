/*
 * Runs the removal of one subsidy symbol for the selected year, with checks first. Run registers
 * an ExecutionControl and calls TaskInitialize, which checks the user's right and starts the
 * Spr_Dok and Spr_Kastra checks. It then calls InitDatabase and loops over the matching rows. For
 * each row, RowInitialize uses the v_dok_ and v_kastra flags to refuse removal or to ask the user,
 * and stores the outcome in v_odp. The mode then chooses the table operation, with Delete run in
 * update mode only when v_odp is true. Setting v_koniec at any point ends the row loop at its next
 * RowLoadData call.
 */
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using RalsaDex;
using System.Data;
using KMPRuntime.Attribute;

namespace ZenteNor.P_Slownik_dotacji
{
	public class Usun
	{
		private const string format_v_koniec = "X";
		private const string format_v_odp = "X";
		private const string format_v_dok_ = "X";
		private const string format_v_kastra = "X";
		
		/// <summary>
		/// Holds the current record (Rok, SyDotac, identity); it is reset, filled and written row
		/// by row by DataInitialize and Run.
		/// </summary>
		public RalsaDex.TableAMSDotac tableAMSDotac = new RalsaDex.TableAMSDotac();
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool field_v_koniec;
		public bool isDirty_v_koniec;
		public bool field_v_odp;
		public bool isDirty_v_odp;
		public bool field_v_dok_;
		public bool isDirty_v_dok_;
		public bool field_v_kastra;
		public bool isDirty_v_kastra;
		
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		public DataEngine DataSourcetableAMSDotac;
		public Spr_Kastra TaskSpr_Kastra;
		public Spr_Dok TaskSpr_Dok;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IPlusiCentr ProgPlusiCentr;
		public IiTN_decyzja ProgiTN_decyzja;
		
		public Usun()
		{
			RegisterFields();
		}
		
		public Usun(Obsluga_wykazu parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// The format string is passed to Language.Str and Language.ValBool so the bool flag can be
		/// converted to and from text.
		/// </summary>
		public virtual string Formatv_koniec
		{
			get
			{
				return format_v_koniec;
			}
		}
		
		public virtual bool v_koniec
		{
			get
			{
				return field_v_koniec;
			}
			set
			{
				// Only a real change marks the field dirty and raises the event, so assigning the
				// same value twice fires nothing.
				if(field_v_koniec != value)
				{
					field_v_koniec = value;
					isDirty_v_koniec = true;
					if(this.eventUpdate_v_koniec != null)
					{
						// Handlers receive null EventArgs, so they must not read from it.
						this.eventUpdate_v_koniec(this, null);
					}
				}
			}
		}
		
		public event EventHandler eventUpdate_v_koniec;
		
		public virtual string v_koniec_String
		{
			get
			{
				return Language.Str(v_koniec, format_v_koniec);
			}
			set
			{
				v_koniec = Language.ValBool(value, format_v_koniec, null, false);
			}
		}
		
		public virtual string Formatv_odp
		{
			get
			{
				return format_v_odp;
			}
		}
		
		public virtual bool v_odp
		{
			get
			{
				return field_v_odp;
			}
			set
			{
				if(field_v_odp != value)
				{
					field_v_odp = value;
					isDirty_v_odp = true;
					if(this.eventUpdate_v_odp != null)
					{
						this.eventUpdate_v_odp(this, null);
					}
				}
			}
		}
		
		public event EventHandler eventUpdate_v_odp;
		
		public virtual string v_odp_String
		{
			get
			{
				return Language.Str(v_odp, format_v_odp);
			}
			set
			{
				v_odp = Language.ValBool(value, format_v_odp, null, false);
			}
		}
		
		public virtual string Formatv_dok_
		{
			get
			{
				return format_v_dok_;
			}
		}
		
		public virtual bool v_dok_
		{
			get
			{
				return field_v_dok_;
			}
			set
			{
				if(field_v_dok_ != value)
				{
					field_v_dok_ = value;
					isDirty_v_dok_ = true;
					if(this.eventUpdate_v_dok_ != null)
					{
						this.eventUpdate_v_dok_(this, null);
					}
				}
			}
		}
		
		public event EventHandler eventUpdate_v_dok_;
		
		public virtual string v_dok__String
		{
			get
			{
				return Language.Str(v_dok_, format_v_dok_);
			}
			set
			{
				v_dok_ = Language.ValBool(value, format_v_dok_, null, false);
			}
		}
		
		public virtual string Formatv_kastra
		{
			get
			{
				return format_v_kastra;
			}
		}
		
		public virtual bool v_kastra
		{
			get
			{
				return field_v_kastra;
			}
			set
			{
				if(field_v_kastra != value)
				{
					field_v_kastra = value;
					isDirty_v_kastra = true;
					if(this.eventUpdate_v_kastra != null)
					{
						this.eventUpdate_v_kastra(this, null);
					}
				}
			}
		}
		
		public event EventHandler eventUpdate_v_kastra;
		
		public virtual string v_kastra_String
		{
			get
			{
				return Language.Str(v_kastra, format_v_kastra);
			}
			set
			{
				v_kastra = Language.ValBool(value, format_v_kastra, null, false);
			}
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSDotac.RegisterRok(reflect);
			tableAMSDotac.RegisterSyDotac(reflect);
			// Each field gets four delegates: a getter, a setter through the property (which sets
			// dirty and raises the event), a raw setter on the backing field that skips both, and
			// a dirty-flag query.
			reflect.Register("v-koniec", null, typeof(bool), delegate() { return v_koniec; }, delegate(object val) { v_koniec = (bool)val; }, delegate(object val) { field_v_koniec = (bool)val; }, delegate() { return isDirty_v_koniec; });
			reflect.Register("v-odp", null, typeof(bool), delegate() { return v_odp; }, delegate(object val) { v_odp = (bool)val; }, delegate(object val) { field_v_odp = (bool)val; }, delegate() { return isDirty_v_odp; });
			reflect.Register("v-dok.", null, typeof(bool), delegate() { return v_dok_; }, delegate(object val) { v_dok_ = (bool)val; }, delegate(object val) { field_v_dok_ = (bool)val; }, delegate() { return isDirty_v_dok_; });
			reflect.Register("v-kastra", null, typeof(bool), delegate() { return v_kastra; }, delegate(object val) { v_kastra = (bool)val; }, delegate(object val) { field_v_kastra = (bool)val; }, delegate() { return isDirty_v_kastra; });
		}
		
		/// <summary>
		/// Called after every row load, so the dirty flags only show changes made while that row is
		/// processed.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_koniec = false;
			isDirty_v_odp = false;
			isDirty_v_dok_ = false;
			isDirty_v_kastra = false;
			tableAMSDotac.ResetDirty();
		}
		
		public static Usun Provide(Obsluga_wykazu parentControl)
		{
			return new Usun(parentControl);
		}
		
		private void TaskInitialize()
		{
			// Without the right, a message is shown and v_koniec is set. Both checks below are
			// skipped, and RowLoadData then returns false for the first row, so no row is
			// processed.
			if(!Users.HasRight(AccessRights.ST_MODYKLA))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				v_koniec = true;
			}
			if(!(v_koniec))
			{
				// Any earlier instance is terminated before a new one is provided, so only one
				// waiting message and one checker are live at a time.
				if(ProgPlusiCentr != null)
				{
					ProgPlusiCentr.Terminate();
				}
				ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
				ProgPlusiCentr.Run("Proszę czekać sprawdzam dokumenty.");
				if(TaskSpr_Dok != null)
				{
					TaskSpr_Dok.Terminate();
				}
				TaskSpr_Dok = Spr_Dok.Provide(this);
				TaskSpr_Dok.Run();
			}
			// v_dok_ is read right after Spr_Dok.Run returns. The second check therefore runs only
			// if v_koniec is still false and v_dok_ is still false at that point.
			if(!(v_koniec) && !(v_dok_))
			{
				if(ProgPlusiCentr != null)
				{
					ProgPlusiCentr.Terminate();
				}
				ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
				ProgPlusiCentr.Run("Proszę czekać sprawdzam kartotekę.");
				if(TaskSpr_Kastra != null)
				{
					TaskSpr_Kastra.Terminate();
				}
				TaskSpr_Kastra = Spr_Kastra.Provide(this);
				TaskSpr_Kastra.Run();
			}
		}
		
		private void TaskFinalize()
		{
			// Queues the F2 key after the row loop ends, for whoever handles input next.
			Keyboard.KeyPut(EventDefs.KeyF2);
		}
		
		private void RowInitialize()
		{
			// The three branches cover every flag combination. For example, with v_dok_=false and
			// v_kastra=true, only the second branch runs, v_odp becomes false, and Run skips the
			// Delete.
			if(v_dok_)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol dofinansowania występuje w dokumentach źródłowych.&Usuwanie niemożliwe.");
				v_odp = false;
			}
			if(v_kastra && !(v_dok_))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol dofinansowania występuje w katrotece ST/WNP.&Usuwanie niemożliwe.");
				v_odp = false;
			}
			if(!(v_dok_) && !(v_kastra))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				// The current v_odp is passed as the preset answer, and the reply replaces it.
				ProgiTN_decyzja.Run("Skasować symbol dofinansowania?", v_odp);
				v_odp = ProgiTN_decyzja.Odpowiedz;
			}
		}
		
		private void InitDatabase()
		{
			tableAMSDotac.SetFields("Rok,SyDotac");
			tableAMSDotac.CreateTable();
			// The year must match @RokMin. The symbol must match @SyDotacMin unless
			// @SyDotacMinOption is 1, in which case every symbol of that year passes.
			tableAMSDotac.SetWhereFilter("(Rok = @RokMin) AND ((@SyDotacMinOption = 1) OR ((SyDotac = @SyDotacMin)))");
			// Reads executionControl, so Run must create it before calling this method.
			tableAMSDotac.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSDotac.GetKey(1, true));
			DataSourcetableAMSDotac = tableAMSDotac.GetSource();
			if((DataSourcetableAMSDotac != null))
			{
				// The year comes from the grandparent's v0_Rok, and the symbol from the parent's
				// current tableAMSDotac record.
				DataSourcetableAMSDotac.AddQuery("RokMin", tableAMSDotac.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSourcetableAMSDotac.AddQuery("RokMax", tableAMSDotac.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSourcetableAMSDotac.AddOption("SyDotacMin", tableAMSDotac.PrepareSyDotac(parent.tableAMSDotac.SyDotac));
				DataSourcetableAMSDotac.AddOption("SyDotacMax", tableAMSDotac.PrepareSyDotac(parent.tableAMSDotac.SyDotac));
				DataSourcetableAMSDotac.InitSource();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', false, false, true, false);
			FormStack.Stack.Add(executionControl);
			// TaskInitialize runs before InitDatabase and the loop, so a v_koniec set there stops
			// the loop before any row is processed.
			TaskInitialize();
			InitDatabase();
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if(executionControl.IsCreateMode)
				{
					tableAMSDotac.Insert();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMSDotac.Update();
					// In update mode the row is updated first and then removed only when v_odp is
					// true after RowInitialize.
					if(v_odp)
					{
						tableAMSDotac.Delete();
					}
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMSDotac.Delete();
				}
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			// Terminate runs before the control is taken off FormStack, so the child programs are
			// terminated while this control is still on the stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Terminates each child that was ever provided, closes their forms, drops the data source
		/// and clears the record identity.
		/// </summary>
		public virtual void Terminate()
		{
			if(TaskSpr_Kastra != null)
			{
				TaskSpr_Kastra.Terminate();
			}
			if(TaskSpr_Dok != null)
			{
				TaskSpr_Dok.Terminate();
			}
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if(ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			if(ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
			CloseForm();
			DataSourcetableAMSDotac = null;
			tableAMSDotac.ResetIdentity();
		}
		
		/// <summary>
		/// Only closes the children's forms. The references are kept, so Terminate can still reach
		/// them.
		/// </summary>
		public virtual void CloseForm()
		{
			if(TaskSpr_Kastra != null)
			{
				TaskSpr_Kastra.CloseForm();
			}
			if(TaskSpr_Dok != null)
			{
				TaskSpr_Dok.CloseForm();
			}
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if(ProgPlusiCentr != null)
			{
				ProgPlusiCentr.CloseForm();
			}
			if(ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
		}
		
		/// <summary>
		/// Returns true only when a row was loaded and v_koniec is false. Keys stay disabled while
		/// the row loads, and CurrentDataRow is set even when loading fails.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool resultcode = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool condition_0_1 = v_koniec;
			if(resultcode && !(condition_0_1))
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode, a missing data source or a RowNumber past the last row returns
			// false and ends Run's loop.
			if(!(executionControl.IsCreateMode))
			{
				tableAMSDotac.ResetIdentity();
				if(DataSourcetableAMSDotac == null)
				{
					return false;
				}
				if(!(DataSourcetableAMSDotac.HasRow(RowNumber)))
				{
					return false;
				}
				DataRowView row = DataSourcetableAMSDotac.ReadRow(RowNumber);
				tableAMSDotac.ReadIdentity(row);
				tableAMSDotac.ReadRok(row);
				tableAMSDotac.ReadSyDotac(row);
			}
			else
			{
				// In create mode nothing is read: the record is cleared to Rok 0 and an empty
				// SyDotac, and true is returned, so only v_koniec can end the loop.
				tableAMSDotac.ResetIdentity();
				tableAMSDotac.Rok = 0;
				tableAMSDotac.SyDotac = "";
			}
			return true;
		}
		
		/// <summary>
		/// Forwards keys to the message and decision programs if they exist, and always reports
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			if(ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
