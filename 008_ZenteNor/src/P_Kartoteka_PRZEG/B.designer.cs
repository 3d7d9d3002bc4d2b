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
	public class B {

		// Format
		private const string format_v_jest_KRST = "X";
		private const string format_v_jest_NrInw = "X";

		// Execution
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		
		// Scalar - reflect: BOOL#X -= v-jest KRST
		public bool field_v_jest_KRST = false;
		public bool isDirty_v_jest_KRST = false;
		
		// Scalar - reflect: BOOL#X -= v-jest NrInw
		public bool field_v_jest_NrInw = false;
		public bool isDirty_v_jest_NrInw = false;
		
		//Attributes
		[ParentProgram(false, true)]public Szukaj parent;

		// Link with file #1 - tableAMNKaSTra
		private DataEngine DataSource1tableAMNKaSTra = null;
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();

		// Link with file #11 - tableAMNKaSTra
		private DataEngine DataSource11tableAMNKaSTra = null;
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink11 = new RalsaDex.TableAMNKaSTra();
		private EventHandler handlerUpdate_v_jest_KRST;
		private EventHandler handlerUpdate_v_jest_NrInw;

		public B() {
			RegisterFields();
		}

		public B(global::ZenteNor.P_Kartoteka_PRZEG.Szukaj parentControl) {
			parent = parentControl;
			RegisterFields();
		}
            
		// reflect - BOOL#X -= v-jest KRST
		public virtual string Formatv_jest_KRST { get { return format_v_jest_KRST; } }
		public virtual bool v_jest_KRST {
			get { return field_v_jest_KRST; }
			set {
				if (field_v_jest_KRST != value) {
					field_v_jest_KRST = value;
					isDirty_v_jest_KRST = true;
					if (handlerUpdate_v_jest_KRST != null)
						handlerUpdate_v_jest_KRST(this, null);
				}
			}
		}
		public virtual String v_jest_KRST_String {
			get { return Language.Str(v_jest_KRST, format_v_jest_KRST); }
			set { v_jest_KRST = Language.ValBool(value, format_v_jest_KRST); }
		}
		// reflect - BOOL#X -= v-jest NrInw
		public virtual string Formatv_jest_NrInw { get { return format_v_jest_NrInw; } }
		public virtual bool v_jest_NrInw {
			get { return field_v_jest_NrInw; }
			set {
				if (field_v_jest_NrInw != value) {
					field_v_jest_NrInw = value;
					isDirty_v_jest_NrInw = true;
					if (handlerUpdate_v_jest_NrInw != null)
						handlerUpdate_v_jest_NrInw(this, null);
				}
			}
		}
		public virtual String v_jest_NrInw_String {
			get { return Language.Str(v_jest_NrInw, format_v_jest_NrInw); }
			set { v_jest_NrInw = Language.ValBool(value, format_v_jest_NrInw); }
		}

		public event System.EventHandler eventUpdate_v_jest_KRST { [MethodImpl(MethodImplOptions.Synchronized)] add { handlerUpdate_v_jest_KRST+=value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handlerUpdate_v_jest_KRST-=value; } }
		public event System.EventHandler eventUpdate_v_jest_NrInw { [MethodImpl(MethodImplOptions.Synchronized)] add { handlerUpdate_v_jest_NrInw+=value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handlerUpdate_v_jest_NrInw-=value; } }

		// Register
		private void RegisterFields() {
			// REFLECT_REGISTER
            reflect = new KMPRuntime.Lang.FieldStack(this);
			
            // register #1 - tableAMNKaSTra
			reflect.Register("v-jest KRST", null, typeof(bool), () => {
				return v_jest_KRST;
			}, (Object val) => {
				v_jest_KRST = (bool)val;
			}, (Object val) => {
				field_v_jest_KRST = (bool)val;
			}, () => {
				return isDirty_v_jest_KRST;
			});

			tableAMNKaSTraLink1.RegisterRok(reflect);
			
			tableAMNKaSTraLink1.RegisterMiesiac(reflect);
			
			tableAMNKaSTraLink1.RegisterKRST(reflect);
			
			tableAMNKaSTraLink1.RegisterNrInw(reflect);
			
			tableAMNKaSTraLink1.RegisterSyZak(reflect);
			
			tableAMNKaSTraLink1.RegisterSyStan(reflect);
			

			// register #11 - tableAMNKaSTra
			reflect.Register("v-jest NrInw", null, typeof(bool), () => {
				return v_jest_NrInw;
			}, (Object val) => {
				v_jest_NrInw = (bool)val;
			}, (Object val) => {
				field_v_jest_NrInw = (bool)val;
			}, () => {
				return isDirty_v_jest_NrInw;
			});

			tableAMNKaSTraLink11.RegisterRok(reflect);
			
			tableAMNKaSTraLink11.RegisterMiesiac(reflect);
			
			tableAMNKaSTraLink11.RegisterKRST(reflect);
			
			tableAMNKaSTraLink11.RegisterNrInw(reflect);
			
			tableAMNKaSTraLink11.RegisterSyZak(reflect);
			
			tableAMNKaSTraLink11.RegisterSyStan(reflect);
			

		}

        private void ResetDirty() {
			isDirty_v_jest_KRST = false;
			isDirty_v_jest_NrInw = false;
			tableAMNKaSTraLink1.ResetDirty();
			tableAMNKaSTraLink11.ResetDirty();
		}

		public static global::ZenteNor.P_Kartoteka_PRZEG.B Provide(global::ZenteNor.P_Kartoteka_PRZEG.Szukaj parentControl) {
			return new global::ZenteNor.P_Kartoteka_PRZEG.B(parentControl);
		}

		//Browser
		private void RowFinalize() {
			if (v_jest_KRST) { // Jump
				parent.parent.parent.v_klucz = 1;
				parent.parent.parent.v_Rok.Rok = parent.parent.parent.v_Rok.Rok;
				parent.parent.parent.v_Mc.Miesiac = parent.parent.parent.v_Mc.Miesiac;
				parent.parent.parent.v_KRST.KRST = (int)tableAMNKaSTraLink1.KRST;
				parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
				parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMNKaSTraLink1.SyZak;
				parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMNKaSTraLink1.SyStan;
				parent.parent.parent.v_modyfikacja = true;
			}
			if (v_jest_NrInw) { // Jump
				parent.parent.parent.v_klucz = 1;
				parent.parent.parent.v_Rok.Rok = (int)tableAMNKaSTraLink11.Rok;
				parent.parent.parent.v_Mc.Miesiac = (int)tableAMNKaSTraLink11.Miesiac;
				parent.parent.parent.v_KRST.KRST = (int)tableAMNKaSTraLink11.KRST;
				parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink11.NrInw;
				parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMNKaSTraLink11.SyZak;
				parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMNKaSTraLink11.SyStan;
				parent.parent.parent.v_modyfikacja = true;
			}
			if (parent.parent.parent.v_modyfikacja) {
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
		}

		// Initialize database
		private void InitDatabase() {
			tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan");
			tableAMNKaSTraLink1.CreateTable();
			tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST >= @KRSTMin)");
			tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
			DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
			tableAMNKaSTraLink11.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan");
			tableAMNKaSTraLink11.CreateTable();
			tableAMNKaSTraLink11.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw >= @NrInwMin)");
			tableAMNKaSTraLink11.SetOrder(tableAMNKaSTraLink11.GetKey(1, true));
			DataSource11tableAMNKaSTra = tableAMNKaSTraLink11.GetSource();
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
					tableAMNKaSTraLink11.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink11.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink11.Update();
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
			tableAMNKaSTraLink11.ResetIdentity();
            if (DataSource1tableAMNKaSTra != null) {
				DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.v_Rok.Rok));
				DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.v_Rok.Rok));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
				DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.v_KRST.KRST));
				DataSource1tableAMNKaSTra.ReinitSource();
			}
            if (DataSource1tableAMNKaSTra != null){
				if (DataSource1tableAMNKaSTra.HasRow(RowBound.First)) {
					DataRowView row = DataSource1tableAMNKaSTra.ReadRow(RowBound.First);
					tableAMNKaSTraLink1.ReadIdentity(row);
					tableAMNKaSTraLink1.ReadRok(row);
					tableAMNKaSTraLink1.ReadMiesiac(row);
					tableAMNKaSTraLink1.ReadKRST(row);
					tableAMNKaSTraLink1.ReadNrInw(row);
					tableAMNKaSTraLink1.ReadSyZak(row);
					tableAMNKaSTraLink1.ReadSyStan(row);
					v_jest_KRST = true;
				} else {
                    tableAMNKaSTraLink1.ResetIdentity();
				    tableAMNKaSTraLink1.Rok = 0;
					tableAMNKaSTraLink1.Miesiac = 0;
					tableAMNKaSTraLink1.KRST = 0;
					tableAMNKaSTraLink1.NrInw = "";
					tableAMNKaSTraLink1.SyZak = 0;
					tableAMNKaSTraLink1.SyStan = 0;
					v_jest_KRST = false;
				}
			}
            if (DataSource11tableAMNKaSTra != null) {
				DataSource11tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink11.PrepareRok(parent.parent.parent.v_Rok.Rok));
				DataSource11tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink11.PrepareRok(parent.parent.parent.v_Rok.Rok));
				DataSource11tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink11.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
				DataSource11tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink11.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
				DataSource11tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink11.PrepareKRST(parent.v_KRST.KRST));
				DataSource11tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink11.PrepareKRST(parent.v_KRST.KRST));
				DataSource11tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink11.PrepareNrInw(parent.v_NrInw.S_Indeks));
				DataSource11tableAMNKaSTra.ReinitSource();
			}
            if (DataSource11tableAMNKaSTra != null){
				if (DataSource11tableAMNKaSTra.HasRow(RowBound.First)) {
					DataRowView row = DataSource11tableAMNKaSTra.ReadRow(RowBound.First);
					tableAMNKaSTraLink11.ReadIdentity(row);
					tableAMNKaSTraLink11.ReadRok(row);
					tableAMNKaSTraLink11.ReadMiesiac(row);
					tableAMNKaSTraLink11.ReadKRST(row);
					tableAMNKaSTraLink11.ReadNrInw(row);
					tableAMNKaSTraLink11.ReadSyZak(row);
					tableAMNKaSTraLink11.ReadSyStan(row);
					v_jest_NrInw = true;
				} else {
                    tableAMNKaSTraLink11.ResetIdentity();
				    tableAMNKaSTraLink11.Rok = 0;
					tableAMNKaSTraLink11.Miesiac = 0;
					tableAMNKaSTraLink11.KRST = 0;
					tableAMNKaSTraLink11.NrInw = "";
					tableAMNKaSTraLink11.SyZak = 0;
					tableAMNKaSTraLink11.SyStan = 0;
					v_jest_NrInw = false;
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
