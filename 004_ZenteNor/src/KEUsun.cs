/*
 * Checks whether table AMDokOper holds a row for the PARRok, PARMc, PARKRST and PARNrInw values of
 * KEEdycja's parent. If it does, a message program is shown; if not, a decision program is run
 * and, on a true answer, KEUsuwanie and then an info program run. Run pushes its ExecutionControl
 * and opens the source. For each loaded row, DataInitialize sets v_jestdok_ and RowInitialize acts
 * on it. v_odp holds the answer, and KEUsuwanie reads it through its parent link. Terminate,
 * CloseForm and ProcessKeys forward to whichever child programs were created.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace ZenteNor
{
	namespace KartotekaEdycja
	{
		public class KEUsun
		{
			private const string format_v_odp = "X";
			private const string format_v_jestdok_ = "X";
			public ExecutionControl executionControl;
			public FieldStack reflect;
			/// <summary>
			/// The raw setter registered in RegisterFields writes this field directly, without
			/// setting isDirty_v_odp or raising the change event.
			/// </summary>
			public bool field_v_odp;
			public bool isDirty_v_odp;
			public virtual string Formatv_odp
			{
				get
				{
					return format_v_odp;
				}
			}
			/// <summary>
			/// The setter acts only on a real change: setting true when the value is already true
			/// leaves isDirty_v_odp unset and raises no Updatev_odp.
			/// </summary>
			public virtual bool v_odp
			{
				get
				{
					return field_v_odp;
				}
				set
				{
					if (field_v_odp != value)
					{
						field_v_odp = value;
						isDirty_v_odp = true;
						if (Updatev_odp != null)
						{
							Updatev_odp(this, null);
						}
					}
					return;
				}
			}
			/// <summary>
			/// Converts with Language.Str and Language.ValBool using format_v_odp. The setter goes
			/// through v_odp, so a parsed change marks the field dirty and fires the event.
			/// </summary>
			public virtual string v_odp_String
			{
				get
				{
					return Language.Str(v_odp, format_v_odp);
				}
				set
				{
					v_odp = Language.ValBool(value, format_v_odp);
					return;
				}
			}
			public bool field_v_jestdok_;
			public bool isDirty_v_jestdok_;
			public virtual string Formatv_jestdok_
			{
				get
				{
					return format_v_jestdok_;
				}
			}
			public virtual bool v_jestdok_
			{
				get
				{
					return field_v_jestdok_;
				}
				set
				{
					if (field_v_jestdok_ != value)
					{
						field_v_jestdok_ = value;
						isDirty_v_jestdok_ = true;
						if (Updatev_jestdok_ != null)
						{
							Updatev_jestdok_(this, null);
						}
					}
					return;
				}
			}
			public virtual string v_jestdok__String
			{
				get
				{
					return Language.Str(v_jestdok_, format_v_jestdok_);
				}
				set
				{
					v_jestdok_ = Language.ValBool(value, format_v_jestdok_);
					return;
				}
			}
			[KMPRuntime.Attribute.ParentProgram(false, true)]
			public KEEdycja parent;
			private DataEngine DataSource3tableAMDokOper;
			public KEUsuwanie TaskKEUsuwanie;
			public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
			public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
			public ZenteNor.AllPrograms.IPlusiInfo_roczne_PROC ProgPlusiInfo_roczne_PROC;
			public RalsaDex.TableAMDokOper tableAMDokOperLink3 = new RalsaDex.TableAMDokOper();
			public KEUsun() : base()
			{
				RegisterFields();
				return;
			}
			public KEUsun(KEEdycja parentControl) : base()
			{
				parent = parentControl;
				RegisterFields();
				return;
			}
			private void RegisterFields()
			{
				reflect = new FieldStack(this, false);
				// Each field is registered under a key with four delegates: a getter, a setter
				// through the property, a raw setter on the backing field, and a dirty-flag
				// reader.
				reflect.Register("v-odp", null, typeof(bool), delegate()
				{
					return v_odp;
				}, delegate(object val)
				{
					v_odp = (bool)val;
				}, delegate(object val)
				{
					field_v_odp = (bool)val;
				}, delegate()
				{
					return isDirty_v_odp;
				});
				reflect.Register("v-jestdok.", null, typeof(bool), delegate()
				{
					return v_jestdok_;
				}, delegate(object val)
				{
					v_jestdok_ = (bool)val;
				}, delegate(object val)
				{
					field_v_jestdok_ = (bool)val;
				}, delegate()
				{
					return isDirty_v_jestdok_;
				});
				tableAMDokOperLink3.RegisterRok(reflect);
				tableAMDokOperLink3.RegisterMies(reflect);
				tableAMDokOperLink3.RegisterKRST(reflect);
				tableAMDokOperLink3.RegisterNrInw(reflect);
				tableAMDokOperLink3.RegisterSyDok(reflect);
				tableAMDokOperLink3.RegisterNR_dokumentu(reflect);
				return;
			}
			private void ResetDirty()
			{
				// RowLoadData calls this after every load, so only changes made afterwards, such
				// as the answer stored in RowInitialize, stay marked dirty.
				isDirty_v_odp = false;
				isDirty_v_jestdok_ = false;
				tableAMDokOperLink3.ResetDirty();
				return;
			}
			public static KEUsun Provide(KEEdycja parentControl)
			{
				return new KEUsun(parentControl);
			}
			private void RowInitialize()
			{
				// When v_jestdok_ is true the message program runs. When it is false, the decision
				// program is run with the current v_odp as its second argument, and its Odpowiedz
				// then replaces v_odp.
				if (v_jestdok_)
				{
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Występują dokumenty na ten obiekt.&Usuwanie niemożliwe.");
				}
				if (!v_jestdok_)
				{
					ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
					ProgiTN_decyzja.Run("Usunąć obiekt z kartoteki?", v_odp);
					v_odp = ProgiTN_decyzja.Odpowiedz;
					// On a true answer KEUsuwanie runs first and reads v_odp back through its
					// parent link; only after it returns do the info program and the Esc key
					// follow.
					if (v_odp)
					{
						TaskKEUsuwanie = KEUsuwanie.Provide(this);
						TaskKEUsuwanie.Run();
					}
					if (v_odp)
					{
						ProgPlusiInfo_roczne_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiInfo_roczne_PROC>(this);
						// The second and fourth arguments are the same concatenation of PARRok,
						// PARMc, PARKRST and PARNrInw, with each number formatted by Language.Str.
						// The fifth argument puts PARRokS first and PARMc last.
						ProgPlusiInfo_roczne_PROC.Run("AM-KART", Language.Str(parent.parent.PARRok, "#4") + Language.Str(parent.parent.PARMc, "#2") + Language.Str(parent.parent.PARKRST, "#3P0Z0") + parent.parent.PARNrInw, "", Language.Str(parent.parent.PARRok, "#4") + Language.Str(parent.parent.PARMc, "#2") + Language.Str(parent.parent.PARKRST, "#3P0Z0") + parent.parent.PARNrInw, Language.Str(parent.parent.PARRokS, "#4") + Language.Str(parent.parent.PARKRST, "#3P0Z0") + parent.parent.PARNrInw + Language.Str(parent.parent.PARMc, "#2"), "U");
					}
					if (v_odp)
					{
						// Esc is queued through Keyboard.KeyPut only after the deletion task and
						// the info call have both run.
						Keyboard.KeyPut(EventDefs.KeyEsc);
					}
				}
				return;
			}
			private void InitDatabase()
			{
				tableAMDokOperLink3.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
				tableAMDokOperLink3.CreateTable();
				// No filter parameters are added here. DataInitialize adds them on every load and
				// then reinitialises the source.
				tableAMDokOperLink3.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
				tableAMDokOperLink3.SetOrder(tableAMDokOperLink3.GetKey(1, true));
				DataSource3tableAMDokOper = tableAMDokOperLink3.GetSource();
				return;
			}
			public virtual void Run()
			{
				executionControl = new ExecutionControl('M', true, true, true, true);
				FormStack.Stack.Add(executionControl);
				InitDatabase();
				// RowInitialize runs before the mode steps, so those steps see v_odp as already
				// answered. Each of the three mode branches calls Update on the table.
				for (int rowCount = 0; RowLoadData(rowCount); rowCount++)
				{
					RowInitialize();
					if (executionControl.IsCreateMode)
					{
						tableAMDokOperLink3.Update();
					}
					if (executionControl.IsUpdateMode)
					{
						tableAMDokOperLink3.Update();
					}
					if (executionControl.IsDeleteMode)
					{
						tableAMDokOperLink3.Update();
					}
					executionControl.ApplicationEvents();
				}
				Terminate();
				FormStack.Stack.Remove(executionControl);
				return;
			}
			public virtual void Terminate()
			{
				// Children are created only inside RowInitialize, and which ones exist depends on
				// v_jestdok_ and the answer, so each is checked for null.
				if (TaskKEUsuwanie != null)
				{
					TaskKEUsuwanie.Terminate();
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
				return;
			}
			public virtual void CloseForm()
			{
				if (TaskKEUsuwanie != null)
				{
					TaskKEUsuwanie.CloseForm();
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
				return;
			}
			public virtual bool RowLoadData(int RowNumber)
			{
				executionControl.DisableKeys = true;
				// Once CurrentDataRow holds a row number, later calls return false unless it is -1
				// again, so the first call decides whether the loop body runs.
				if (executionControl.CurrentDataRow != -1)
				{
					if (true)
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
				bool Result = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				if (Result)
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
				// Parameters are read from KEEdycja's parent on every call, and the source is
				// reinitialised, so the check uses the current values.
				tableAMDokOperLink3.ResetIdentity();
				if (DataSource3tableAMDokOper != null)
				{
					DataSource3tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink3.PrepareRok(parent.parent.PARRok));
					DataSource3tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink3.PrepareRok(parent.parent.PARRok));
					DataSource3tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink3.PrepareMies(parent.parent.PARMc));
					DataSource3tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink3.PrepareMies(parent.parent.PARMc));
					DataSource3tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink3.PrepareKRST(parent.parent.PARKRST));
					DataSource3tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink3.PrepareKRST(parent.parent.PARKRST));
					DataSource3tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink3.PrepareNrInw(parent.parent.PARNrInw));
					DataSource3tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink3.PrepareNrInw(parent.parent.PARNrInw));
					DataSource3tableAMDokOper.ReinitSource();
				}
				if (DataSource3tableAMDokOper != null)
				{
					// Only row 0 is read, whatever RowNumber is. A match copies the row and sets
					// v_jestdok_ true; no match clears the fields and sets it false. With a null
					// source the method still returns true and leaves v_jestdok_ as it was.
					if (DataSource3tableAMDokOper.HasRow(0))
					{
						System.Data.DataRowView tableSource = DataSource3tableAMDokOper.ReadRow(0);
						tableAMDokOperLink3.ReadIdentity(tableSource);
						tableAMDokOperLink3.ReadRok(tableSource);
						tableAMDokOperLink3.ReadMies(tableSource);
						tableAMDokOperLink3.ReadKRST(tableSource);
						tableAMDokOperLink3.ReadNrInw(tableSource);
						tableAMDokOperLink3.ReadSyDok(tableSource);
						tableAMDokOperLink3.ReadNR_dokumentu(tableSource);
						v_jestdok_ = true;
					}
					else
					{
						tableAMDokOperLink3.ResetIdentity();
						tableAMDokOperLink3.Rok = 0;
						tableAMDokOperLink3.Mies = 0;
						tableAMDokOperLink3.KRST = 0;
						tableAMDokOperLink3.NrInw = "";
						tableAMDokOperLink3.SyDok = "";
						tableAMDokOperLink3.NR_dokumentu = 0;
						v_jestdok_ = false;
					}
				}
				return true;
			}
			public virtual bool ProcessKeys(bool sendKeyBack)
			{
				if (TaskKEUsuwanie != null)
				{
					TaskKEUsuwanie.ProcessKeys(sendKeyBack);
				}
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
				// The children's ProcessKeys results are ignored and false is returned.
				return false;
			}
			/// <summary>
			/// Public wrapper over the private Updatev_odp. Handlers receive this KEUsun and null
			/// event args when v_odp changes through its setter.
			/// </summary>
			public event EventHandler eventUpdate_v_odp
			{
				add
				{
					Updatev_odp += value;
				}
				remove
				{
					Updatev_odp -= value;
				}
			}
			private event EventHandler Updatev_odp;
			public event EventHandler eventUpdate_v_jestdok_
			{
				add
				{
					Updatev_jestdok_ += value;
				}
				remove
				{
					Updatev_jestdok_ -= value;
				}
			}
			private event EventHandler Updatev_jestdok_;
		}
	}
}
