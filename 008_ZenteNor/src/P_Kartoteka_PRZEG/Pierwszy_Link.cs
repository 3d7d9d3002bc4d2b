/*
 * Works out which year, month, KRST and inventory number the parent program should use by reading
 * the AMNKaSTra table through three independent queries. Run first calls TaskInitialize, which
 * copies the parent's P_Rok and P_Mc into v_Rok and v_Mc, and fetches them from the
 * IPlusDaj_RPlusM_AMOR_dla_RokS_PROC program when both are zero. DataInitialize then binds parent
 * values to the queries and sets v_KRST, v_KRSTPlusNrInw and v_ostatnik to show whether each query
 * found a row. RowInitialize copies the found values back onto the parent, with later matches
 * overriding earlier ones. The row loop runs at most once.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using ZenteNor;
using RalsaDex;
namespace ZenteNor.P_Kartoteka_PRZEG {
    public class Pierwszy_Link {
		/// <summary>
		/// These three format strings are passed to Language.Str and Language.ValBool when the
		/// flags are converted to and from text.
		/// </summary>
		private const string format_v_KRST = "X";
		private const string format_v_KRSTPlusNrInw = "X";
		private const string format_v_ostatnik = "X";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Set true by DataInitialize when tableAMNKaSTraLink1's query returns a row. That query
		/// matches year and month and takes KRST from parent.RET_KRST or higher.
		/// </summary>
		public bool field_v_KRST;
		public bool isDirty_v_KRST;
		/// <summary>
		/// Set true when tableAMNKaSTraLink9's query returns a row. That query also fixes KRST and
		/// starts from parent.RET_NrInw.
		/// </summary>
		public bool field_v_KRSTPlusNrInw;
		public bool isDirty_v_KRSTPlusNrInw;
		/// <summary>
		/// Set true when the unfiltered query on tableAMNKaSTraLink17 returns any row, so it is
		/// false only for an empty result.
		/// </summary>
		public bool field_v_ostatnik;
		public bool isDirty_v_ostatnik;
		[ParentProgram(false, true)]
		public P_Kartoteka_PRZEG parent;
		private KMPRuntime.Database.DataEngine DataSource1tableAMNKaSTra;
		private KMPRuntime.Database.DataEngine DataSource9tableAMNKaSTra;
		private KMPRuntime.Database.DataEngine DataSource17tableAMNKaSTra;
		/// <summary>
		/// Created only by TaskInitialize when both year and month are zero, and null otherwise.
		/// Terminate, CloseForm and ProcessKeys check for null before forwarding.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusDaj_RPlusM_AMOR_dla_RokS_PROC ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC;
        /// <summary>
        /// The three links are separate instances of the same table class, each with its own
        /// filter, data source and current values, so reading one does not overwrite another.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink9 = new RalsaDex.TableAMNKaSTra();
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink17 = new RalsaDex.TableAMNKaSTra();
		private System.EventHandler updateHandler_v_KRST;
		private System.EventHandler updateHandler_v_KRSTPlusNrInw;
		private System.EventHandler updateHandler_v_ostatnik;
		public event System.EventHandler eventUpdate_v_KRST {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { updateHandler_v_KRST += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { updateHandler_v_KRST -= value; }
		}
        public virtual string Formatv_KRST {
            get { return format_v_KRST; }
        }
        /// <summary>
        /// The setter does nothing on an unchanged value. Otherwise it stores the value, marks it
        /// dirty and raises the update event with null args. The other two flags follow the same
        /// pattern.
        /// </summary>
        public virtual bool v_KRST {
            get { return field_v_KRST; }
            set {
                if (field_v_KRST != value) {
                    field_v_KRST = value;
                    isDirty_v_KRST = true;
                    if (updateHandler_v_KRST != null)
                        updateHandler_v_KRST(this, null);
                }
            }
        }
        public virtual string v_KRST_String {
            get { return Language.Str(v_KRST, format_v_KRST); }
            set {  v_KRST = Language.ValBool(value, format_v_KRST); }
        }
		public event System.EventHandler eventUpdate_v_KRSTPlusNrInw {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { updateHandler_v_KRSTPlusNrInw += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { updateHandler_v_KRSTPlusNrInw -= value; }
		}
        public virtual string Formatv_KRSTPlusNrInw {
            get { return format_v_KRSTPlusNrInw; }
        }
        public virtual bool v_KRSTPlusNrInw {
            get { return field_v_KRSTPlusNrInw; }
            set {
                if (field_v_KRSTPlusNrInw != value) {
                    field_v_KRSTPlusNrInw = value;
                    isDirty_v_KRSTPlusNrInw = true;
                    if (updateHandler_v_KRSTPlusNrInw != null)
                        updateHandler_v_KRSTPlusNrInw(this, null);
                }
            }
        }
        public virtual string v_KRSTPlusNrInw_String {
            get { return Language.Str(v_KRSTPlusNrInw, format_v_KRSTPlusNrInw); }
            set {  v_KRSTPlusNrInw = Language.ValBool(value, format_v_KRSTPlusNrInw); }
        }
		public event System.EventHandler eventUpdate_v_ostatnik {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { updateHandler_v_ostatnik += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { updateHandler_v_ostatnik -= value; }
		}
        public virtual string Formatv_ostatnik {
            get { return format_v_ostatnik; }
        }
        public virtual bool v_ostatnik {
            get { return field_v_ostatnik; }
            set {
                if (field_v_ostatnik != value) {
                    field_v_ostatnik = value;
                    isDirty_v_ostatnik = true;
                    if (updateHandler_v_ostatnik != null)
                        updateHandler_v_ostatnik(this, null);
                }
            }
        }
        public virtual string v_ostatnik_String {
            get { return Language.Str(v_ostatnik, format_v_ostatnik); }
            set {  v_ostatnik = Language.ValBool(value, format_v_ostatnik); }
        }
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // Each flag registers a getter, a property setter (dirty flag and event), a raw field
            // setter that bypasses both, and a dirty reader. The columns of the link queried for
            // that flag are registered right after it.
            reflect.Register("v-KRST", null, typeof(bool), delegate() { return (object)this.v_KRST; }, delegate(object val) { v_KRST = (bool)val; }, delegate(object val) { this.field_v_KRST = (bool)val; }, delegate() { return this.isDirty_v_KRST; });
            tableAMNKaSTraLink1.RegisterRok(reflect);
            tableAMNKaSTraLink1.RegisterMiesiac(reflect);
            tableAMNKaSTraLink1.RegisterKRST(reflect);
            tableAMNKaSTraLink1.RegisterNrInw(reflect);
            reflect.Register("v-KRST+NrInw", null, typeof(bool), delegate() { return (object)this.v_KRSTPlusNrInw; }, delegate(object val) { v_KRSTPlusNrInw = (bool)val; }, delegate(object val) { this.field_v_KRSTPlusNrInw = (bool)val; }, delegate() { return this.isDirty_v_KRSTPlusNrInw; });
            tableAMNKaSTraLink9.RegisterRok(reflect);
            tableAMNKaSTraLink9.RegisterMiesiac(reflect);
            tableAMNKaSTraLink9.RegisterKRST(reflect);
            tableAMNKaSTraLink9.RegisterNrInw(reflect);
            reflect.Register("v-ostatnik", null, typeof(bool), delegate() { return (object)this.v_ostatnik; }, delegate(object val) { v_ostatnik = (bool)val; }, delegate(object val) { this.field_v_ostatnik = (bool)val; }, delegate() { return this.isDirty_v_ostatnik; });
            tableAMNKaSTraLink17.RegisterRok(reflect);
            tableAMNKaSTraLink17.RegisterMiesiac(reflect);
            tableAMNKaSTraLink17.RegisterKRST(reflect);
            tableAMNKaSTraLink17.RegisterNrInw(reflect);
        }
        /// <summary>
        /// Called after DataInitialize in RowLoadData, so flag changes and column reads made while
        /// loading are not left marked as edits.
        /// </summary>
        private void ResetDirty() {
            isDirty_v_KRST = false;
            isDirty_v_KRSTPlusNrInw = false;
            isDirty_v_ostatnik = false;
            tableAMNKaSTraLink1.ResetDirty();
            tableAMNKaSTraLink9.ResetDirty();
            tableAMNKaSTraLink17.ResetDirty();
        }
        public Pierwszy_Link()  {
			RegisterFields();
        }
        public Pierwszy_Link(P_Kartoteka_PRZEG parentControl)  {
			this.parent = parentControl;
			RegisterFields();
        }
		public static Pierwszy_Link Provide(P_Kartoteka_PRZEG parentControl) {
			return new Pierwszy_Link(parentControl);
		}
        /// <summary>
        /// Must run before DataInitialize, because the queries on links 1 and 9 take their year and
        /// month from parent.v_Rok and parent.v_Mc as set here.
        /// </summary>
        private void TaskInitialize() {
			parent.v_Rok.Rok = parent.P_Rok.Rok;
			parent.v_Mc.Miesiac = parent.P_Mc.Miesiac;
				// If P_Rok and P_Mc are both 0, the program supplies new values. If either is
				// non-zero, the copied values stand and no program is created.
				if (parent.v_Rok.Rok==0 && parent.v_Mc.Miesiac==0) 
				{
					// Obtained from the class repository by interface, with this object passed to
					// Provide.
					ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_RPlusM_AMOR_dla_RokS_PROC>(this);
					ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Run(parent.v0_Rok.Rok, parent.v_Rok.Rok, parent.v_Mc.Miesiac);
					// After Run returns, its PAR_Rok_S, RET_Rok and RET_M_c results replace
					// parent.v0_Rok, v_Rok and v_Mc. v0_Rok is both passed in and overwritten.
					parent.v0_Rok.Rok = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.PAR_Rok_S.Rok;
					parent.v_Rok.Rok = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_Rok.Rok;
					parent.v_Mc.Miesiac = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_M_c.Miesiac;
				}
        }
        /// <summary>
        /// The checks run link17, then link1, then link9, so each later match overwrites the
        /// earlier one. If all three found rows, the parent ends with link9's Rok, Miesiac, KRST
        /// and NrInw. If only link17 found one, only year and month change, and parent.v_KRST and
        /// parent.v_NrInw keep their values.
        /// </summary>
        private void RowInitialize() {
			if (v_ostatnik) {
				parent.v_Rok.Rok = (int) tableAMNKaSTraLink17.Rok;
				parent.v_Mc.Miesiac = (int) tableAMNKaSTraLink17.Miesiac;
			}
			if (v_KRST) {
				parent.v_Rok.Rok = (int) tableAMNKaSTraLink1.Rok;
				parent.v_Mc.Miesiac = (int) tableAMNKaSTraLink1.Miesiac;
				parent.v_KRST.KRST = (int) tableAMNKaSTraLink1.KRST;
				parent.v_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
			}
			if (v_KRSTPlusNrInw) {
				parent.v_Rok.Rok = (int) tableAMNKaSTraLink9.Rok;
				parent.v_Mc.Miesiac = (int) tableAMNKaSTraLink9.Miesiac;
				parent.v_KRST.KRST = (int) tableAMNKaSTraLink9.KRST;
				parent.v_NrInw.S_Indeks = tableAMNKaSTraLink9.NrInw;
			}
        }
        /// <summary>
        /// Each link lists the same four columns and creates its table before its filter and order
        /// are set. GetSource returns the engine that DataInitialize binds parameters to.
        /// </summary>
        private void InitDatabase() {
            tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw");
            tableAMNKaSTraLink1.CreateTable();
            // Matches the given year and month with KRST at or above RET_KRST. Row 0 is the first
            // such record in the key order set next.
            tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST >= @KRSTMin)");
            tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
            DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
            tableAMNKaSTraLink9.SetFields("Rok,Miesiac,KRST,NrInw");
            tableAMNKaSTraLink9.CreateTable();
            // Narrower than link 1: KRST must equal RET_KRST and NrInw must be at or above
            // RET_NrInw. This gives the first inventory number from that point within one KRST.
            tableAMNKaSTraLink9.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw >= @NrInwMin)");
            tableAMNKaSTraLink9.SetOrder(tableAMNKaSTraLink9.GetKey(1, true));
            DataSource9tableAMNKaSTra = tableAMNKaSTraLink9.GetSource();
            tableAMNKaSTraLink17.SetFields("Rok,Miesiac,KRST,NrInw");
            tableAMNKaSTraLink17.CreateTable();
            // With an empty filter every row qualifies. GetKey gets false here instead of true, so
            // which record is row 0 depends on that ordering alone.
            tableAMNKaSTraLink17.SetWhereFilter("");
            tableAMNKaSTraLink17.SetOrder(tableAMNKaSTraLink17.GetKey(1, false));
            DataSource17tableAMNKaSTra = tableAMNKaSTraLink17.GetSource();
        }
		public virtual void Run() {
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData returns true once and then false because CurrentDataRow has been set, so
            // this body runs at most once per Run.
            for(var CurrentRowNo = 0; RowLoadData(CurrentRowNo); CurrentRowNo++) {
                RowInitialize();
				// The three mode checks are independent, and each one calls Update on all three
				// links.
				if (executionControl.IsCreateMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink9.Update();
					tableAMNKaSTraLink17.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink9.Update();
					tableAMNKaSTraLink17.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink9.Update();
					tableAMNKaSTraLink17.Update();
				}
	            executionControl.ApplicationEvents();
            }
            // Terminate runs before the control leaves the form stack, so the helper program is
            // ended while this control is still on it.
            Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Acts only if TaskInitialize created the helper program.
		/// </summary>
		public virtual void Terminate() {
			if (ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null) {
				ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Terminate();
			}
		}
		public virtual void CloseForm() {
			if (ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null) {
				ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			// Any value other than -1 means a row was already loaded, and returning false ends the
			// loop. Keys are re-enabled on every path.
			if (executionControl.CurrentDataRow!=-1) {
				var DataSaved = true;
				if(DataSaved) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			var DataExist = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
            if (DataExist) {
                ResetDirty();
				executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
				executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// RowNumber is not used. Each link's parameters are rebound from the parent on every call,
        /// ReinitSource reruns the query, and only row 0 is read. The method always returns true,
        /// so found or not found is reported only through the three flags.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            tableAMNKaSTraLink1.ResetIdentity();
            tableAMNKaSTraLink9.ResetIdentity();
            tableAMNKaSTraLink17.ResetIdentity();
            if (DataSource1tableAMNKaSTra != null) {
            DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.v_Rok.Rok));
            DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.v_Rok.Rok));
            DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(parent.v_Mc.Miesiac));
            DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(parent.v_Mc.Miesiac));
            // The starting KRST comes from parent.RET_KRST, not from this object's flags, so it is
            // whatever the parent holds when this runs.
            DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.RET_KRST.KRST));
            DataSource1tableAMNKaSTra.ReinitSource();
            }
            if (DataSource1tableAMNKaSTra != null) {
                if (DataSource1tableAMNKaSTra.HasRow(0)) {
                DataRowView Source1tableAMNKaSTra = DataSource1tableAMNKaSTra.ReadRow(0);
                tableAMNKaSTraLink1.ReadIdentity(Source1tableAMNKaSTra);
                tableAMNKaSTraLink1.ReadRok(Source1tableAMNKaSTra);
                tableAMNKaSTraLink1.ReadMiesiac(Source1tableAMNKaSTra);
                tableAMNKaSTraLink1.ReadKRST(Source1tableAMNKaSTra);
                tableAMNKaSTraLink1.ReadNrInw(Source1tableAMNKaSTra);
                // Setting the flag through the property marks it dirty and raises its event.
                // RowLoadData clears the dirty mark afterward through ResetDirty.
                v_KRST = true;
                }
                else {
                // On no match the link's columns are zeroed and NrInw emptied, so RowInitialize
                // never reads values left from an earlier query. The flag turns false.
                tableAMNKaSTraLink1.ResetIdentity();
                tableAMNKaSTraLink1.Rok = 0;
                tableAMNKaSTraLink1.Miesiac = 0;
                tableAMNKaSTraLink1.KRST = 0;
                tableAMNKaSTraLink1.NrInw = @"";
                v_KRST = false;
                }
            }
            if (DataSource9tableAMNKaSTra != null) {
            DataSource9tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink9.PrepareRok(parent.v_Rok.Rok));
            DataSource9tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink9.PrepareRok(parent.v_Rok.Rok));
            DataSource9tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink9.PrepareMiesiac(parent.v_Mc.Miesiac));
            DataSource9tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink9.PrepareMiesiac(parent.v_Mc.Miesiac));
            // KRSTMin and KRSTMax both take RET_KRST, matching the equality in this link's filter.
            DataSource9tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink9.PrepareKRST(parent.RET_KRST.KRST));
            DataSource9tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink9.PrepareKRST(parent.RET_KRST.KRST));
            // The starting inventory number for the NrInw >= condition comes from
            // parent.RET_NrInw.S_Indeks.
            DataSource9tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink9.PrepareNrInw(parent.RET_NrInw.S_Indeks));
            DataSource9tableAMNKaSTra.ReinitSource();
            }
            if (DataSource9tableAMNKaSTra != null) {
                if (DataSource9tableAMNKaSTra.HasRow(0)) {
                DataRowView Source9tableAMNKaSTra = DataSource9tableAMNKaSTra.ReadRow(0);
                tableAMNKaSTraLink9.ReadIdentity(Source9tableAMNKaSTra);
                tableAMNKaSTraLink9.ReadRok(Source9tableAMNKaSTra);
                tableAMNKaSTraLink9.ReadMiesiac(Source9tableAMNKaSTra);
                tableAMNKaSTraLink9.ReadKRST(Source9tableAMNKaSTra);
                tableAMNKaSTraLink9.ReadNrInw(Source9tableAMNKaSTra);
                v_KRSTPlusNrInw = true;
                }
                else {
                tableAMNKaSTraLink9.ResetIdentity();
                tableAMNKaSTraLink9.Rok = 0;
                tableAMNKaSTraLink9.Miesiac = 0;
                tableAMNKaSTraLink9.KRST = 0;
                tableAMNKaSTraLink9.NrInw = @"";
                v_KRSTPlusNrInw = false;
                }
            }
            if (DataSource17tableAMNKaSTra != null) {
            // No parameters are bound because the filter is empty, so the source is simply
            // reloaded.
            DataSource17tableAMNKaSTra.ReinitSource();
            }
            if (DataSource17tableAMNKaSTra != null) {
                if (DataSource17tableAMNKaSTra.HasRow(0)) {
                DataRowView Source17tableAMNKaSTra = DataSource17tableAMNKaSTra.ReadRow(0);
                tableAMNKaSTraLink17.ReadIdentity(Source17tableAMNKaSTra);
                tableAMNKaSTraLink17.ReadRok(Source17tableAMNKaSTra);
                tableAMNKaSTraLink17.ReadMiesiac(Source17tableAMNKaSTra);
                tableAMNKaSTraLink17.ReadKRST(Source17tableAMNKaSTra);
                tableAMNKaSTraLink17.ReadNrInw(Source17tableAMNKaSTra);
                v_ostatnik = true;
                }
                else {
                tableAMNKaSTraLink17.ResetIdentity();
                tableAMNKaSTraLink17.Rok = 0;
                tableAMNKaSTraLink17.Miesiac = 0;
                tableAMNKaSTraLink17.KRST = 0;
                tableAMNKaSTraLink17.NrInw = @"";
                v_ostatnik = false;
                }
            }
            return true;
        }
		/// <summary>
		/// Forwards the keys to the helper program when it exists and ignores its result. This
		/// method itself always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null) {
				ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
    }
}
