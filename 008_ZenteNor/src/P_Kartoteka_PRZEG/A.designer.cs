using System;
using System.Runtime.CompilerServices;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Kartoteka_PRZEG {
	// Program

	// Scalar fields and properties
	public class A {

		// Format
		private const string format_v_jest = "X";

		// Execution
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		
		// Scalar - reflect: BOOL#X -= @v-jest
		public bool field_v_jest = false;
		public bool isDirty_v_jest = false;
		
		//Attributes
		[ParentProgram(false, true)]public Szukaj parent;

		// Link with file #1 - tableAMNKaSTra
		private DataEngine DataSource1tableAMNKaSTra = null;
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();
		private EventHandler handlerUpdate_v_jest;

		public A() {
			RegisterFields();
		}

		public A(global::ZenteNor.P_Kartoteka_PRZEG.Szukaj parentControl) {
			parent = parentControl;
			RegisterFields();
		}
            
		// reflect - BOOL#X -= @v-jest
		public virtual string Formatv_jest { get { return format_v_jest; } }
		public virtual bool v_jest {
			get { return field_v_jest; }
			set {
				if (field_v_jest != value) {
					field_v_jest = value;
					isDirty_v_jest = true;
					if (handlerUpdate_v_jest != null)
						handlerUpdate_v_jest(this, null);
				}
			}
		}
		public virtual String v_jest_String {
			get { return Language.Str(v_jest, format_v_jest); }
			set { v_jest = Language.ValBool(value, format_v_jest); }
		}

		public event System.EventHandler eventUpdate_v_jest { [MethodImpl(MethodImplOptions.Synchronized)] add { handlerUpdate_v_jest+=value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handlerUpdate_v_jest-=value; } }

		// Register
		private void RegisterFields() {
			// REFLECT_REGISTER
            reflect = new KMPRuntime.Lang.FieldStack(this);
			
            // register #1 - tableAMNKaSTra
			reflect.Register("v-jest", null, typeof(bool), () => {
				return v_jest;
			}, (Object val) => {
				v_jest = (bool)val;
			}, (Object val) => {
				field_v_jest = (bool)val;
			}, () => {
				return isDirty_v_jest;
			});

			tableAMNKaSTraLink1.RegisterRok(reflect);
			
			tableAMNKaSTraLink1.RegisterMiesiac(reflect);
			
			tableAMNKaSTraLink1.RegisterNrInw(reflect);
			
			tableAMNKaSTraLink1.RegisterKRST(reflect);
			
			tableAMNKaSTraLink1.RegisterSyZak(reflect);
			
			tableAMNKaSTraLink1.RegisterSyStan(reflect);
			

		}

        private void ResetDirty() {
			isDirty_v_jest = false;
			tableAMNKaSTraLink1.ResetDirty();
		}

		public static global::ZenteNor.P_Kartoteka_PRZEG.A Provide(global::ZenteNor.P_Kartoteka_PRZEG.Szukaj parentControl) {
			return new global::ZenteNor.P_Kartoteka_PRZEG.A(parentControl);
		}

		//Browser
		private void RowFinalize() {
			if (v_jest) { // Jump
				parent.parent.parent.v_klucz = 8;
				parent.parent.parent.v_Rok.Rok = parent.parent.parent.v_Rok.Rok;
				parent.parent.parent.v_Mc.Miesiac = parent.parent.parent.v_Mc.Miesiac;
				parent.parent.parent.v_KRST.KRST = (int)tableAMNKaSTraLink1.KRST;
				parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
				parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMNKaSTraLink1.SyZak;
				parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMNKaSTraLink1.SyStan;
				parent.parent.parent.v_modyfikacja = true;
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
		}

		// Initialize database
		private void InitDatabase() {
			tableAMNKaSTraLink1.SetFields("Rok,Miesiac,NrInw,KRST,SyZak,SyStan");
			tableAMNKaSTraLink1.CreateTable();
			tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw >= @NrInwMin)");
			tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(8, true));
			DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();

			// Rows
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowFinalize();
				if (executionControl.IsCreateMode) {
					tableAMNKaSTraLink1.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMNKaSTraLink1.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMNKaSTraLink1.Update();
				}
				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		// Terminate
		public virtual void Terminate() {
		}

		// CloseForm
		public virtual void CloseForm() {
		}

		// Load data from server to form fields
		public virtual Boolean RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool stopReading = true;
			stopReading = stopReading || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1) {
				if (stopReading) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool success = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (success) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize (int RowNumber) {
			tableAMNKaSTraLink1.ResetIdentity();
            if (DataSource1tableAMNKaSTra != null) {
				DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.v_Rok.Rok));
				DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.v_Rok.Rok));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
				DataSource1tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(parent.v_NrInw.S_Indeks));
				DataSource1tableAMNKaSTra.ReinitSource();
			}
            if (DataSource1tableAMNKaSTra != null){
				if (DataSource1tableAMNKaSTra.HasRow(RowBound.First)) {
					DataRowView row = DataSource1tableAMNKaSTra.ReadRow(RowBound.First);
					tableAMNKaSTraLink1.ReadIdentity(row);
					tableAMNKaSTraLink1.ReadRok(row);
					tableAMNKaSTraLink1.ReadMiesiac(row);
					tableAMNKaSTraLink1.ReadNrInw(row);
					tableAMNKaSTraLink1.ReadKRST(row);
					tableAMNKaSTraLink1.ReadSyZak(row);
					tableAMNKaSTraLink1.ReadSyStan(row);
					v_jest = true;
				} else {
                    tableAMNKaSTraLink1.ResetIdentity();
				    tableAMNKaSTraLink1.Rok = 0;
					tableAMNKaSTraLink1.Miesiac = 0;
					tableAMNKaSTraLink1.NrInw = "";
					tableAMNKaSTraLink1.KRST = 0;
					tableAMNKaSTraLink1.SyZak = 0;
					tableAMNKaSTraLink1.SyStan = 0;
					v_jest = false;
				}
			}

			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
