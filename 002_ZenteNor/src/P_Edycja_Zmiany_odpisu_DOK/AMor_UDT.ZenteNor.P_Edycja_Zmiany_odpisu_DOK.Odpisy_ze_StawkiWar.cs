/*
 * Looks up the StawkiWar record for the parent's year, KRST and NrInw. It copies the selected
 * month's amount into the parent's INFODOK record as OdpisBil, OdpisPod or both, depending on
 * RachBilPod. InitDatabase builds the filtered source once per Run. RowLoadData then lets the loop
 * body run at most once. DataInitialize fills the twelve AmBil and twelve AmPod amounts from the
 * first matching row, or zeroes them all when nothing matches.
 */
#pragma warning disable 108 // Disable warning in part where reflection objects are declared that contain _ which matches a field name

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	using Array = System.Array;

	/// <summary>
	/// Odpisy ze                   StawkiWar
	/// </summary>
	public class Odpisy_ze_StawkiWar
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;



		[KMPRuntime.Attribute.ParentProgram(false, true)] public P_Edycja_Zmiany_odpisu_DOK parent; // P_Edycja_Zmiany_odpisu_DOK

		/// <summary>
		/// Created by InitDatabase; while it is null, DataInitialize neither queries nor reads, and
		/// the record keeps its previous values.
		/// </summary>
		KMPRuntime.Database.DataEngine DataSource0tableStawkiWar;
		/// <summary>
		/// Holds the current StawkiWar record; RowInitialize reads its monthly amounts through
		/// reflect, and Run writes it back with Update.
		/// </summary>
		public RalsaDex.TableStawkiWar tableStawkiWarLink0 = new RalsaDex.TableStawkiWar ();


		public Odpisy_ze_StawkiWar ()
		{
			RegisterFields ();
		}

		public Odpisy_ze_StawkiWar (P_Edycja_Zmiany_odpisu_DOK parentControl)
		{
			this.parent = parentControl;
			RegisterFields ();
		}

		#region Menage

		private void RegisterFields ()
		{
			// Every column of the record is registered here, so reflect can later address the
			// values by field number in RowInitialize.
			reflect = new KMPRuntime.Lang.FieldStack (this, false);
			tableStawkiWarLink0.RegisterRok (reflect);
			tableStawkiWarLink0.RegisterKRST (reflect);
			tableStawkiWarLink0.RegisterNrInw (reflect);
			tableStawkiWarLink0.RegisterAmBil01 (reflect);
			tableStawkiWarLink0.RegisterAmBil02 (reflect);
			tableStawkiWarLink0.RegisterAmBil03 (reflect);
			tableStawkiWarLink0.RegisterAmBil04 (reflect);
			tableStawkiWarLink0.RegisterAmBil05 (reflect);
			tableStawkiWarLink0.RegisterAmBil06 (reflect);
			tableStawkiWarLink0.RegisterAmBil07 (reflect);
			tableStawkiWarLink0.RegisterAmBil08 (reflect);
			tableStawkiWarLink0.RegisterAmBil09 (reflect);
			tableStawkiWarLink0.RegisterAmBil10 (reflect);
			tableStawkiWarLink0.RegisterAmBil11 (reflect);
			tableStawkiWarLink0.RegisterAmBil12 (reflect);
			tableStawkiWarLink0.RegisterAmPod01 (reflect);
			tableStawkiWarLink0.RegisterAmPod02 (reflect);
			tableStawkiWarLink0.RegisterAmPod03 (reflect);
			tableStawkiWarLink0.RegisterAmPod04 (reflect);
			tableStawkiWarLink0.RegisterAmPod05 (reflect);
			tableStawkiWarLink0.RegisterAmPod06 (reflect);
			tableStawkiWarLink0.RegisterAmPod07 (reflect);
			tableStawkiWarLink0.RegisterAmPod08 (reflect);
			tableStawkiWarLink0.RegisterAmPod09 (reflect);
			tableStawkiWarLink0.RegisterAmPod10 (reflect);
			tableStawkiWarLink0.RegisterAmPod11 (reflect);
			tableStawkiWarLink0.RegisterAmPod12 (reflect);
		}

		private void ResetDirty ()
		{
			tableStawkiWarLink0.ResetDirty ();
		}

		#endregion

		#region Flow

		public static Odpisy_ze_StawkiWar Provide (P_Edycja_Zmiany_odpisu_DOK parentControl)
		{
			return new Odpisy_ze_StawkiWar (parentControl);
		}

		private void RowInitialize ()
		{
			// "O" satisfies both conditions, so both OdpisBil and OdpisPod are set; "B" sets only
			// OdpisBil, "P" only OdpisPod, and any other value changes neither.
			if (KMPRuntime.Lang.Strings.StrEquals (this.parent.tableINFODOKLink116.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals (this.parent.tableINFODOKLink116.RachBilPod, "O")) {
				// The field index is the number FieldNum returns for 395, shifted by the month
				// minus one. For example, Miesiac 1 reads that field itself and Miesiac 4 reads
				// the field three positions after it.
				this.parent.tableINFODOKLink116.OdpisBil = this.reflect.FieldGetCurr<decimal> (this.reflect.FieldNum (395) + this.parent.PAR_M_c_Wpr.Miesiac - 1);
			}
			if (KMPRuntime.Lang.Strings.StrEquals (this.parent.tableINFODOKLink116.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals (this.parent.tableINFODOKLink116.RachBilPod, "O")) {
				this.parent.tableINFODOKLink116.OdpisPod = this.reflect.FieldGetCurr<decimal> (this.reflect.FieldNum (407) + this.parent.PAR_M_c_Wpr.Miesiac - 1);
			}
		}

		private void InitDatabase ()
		{
			// Selects the same 27 columns that RegisterFields registers and DataInitialize reads.
			tableStawkiWarLink0.SetFields (@"Rok,KRST,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
			tableStawkiWarLink0.CreateTable ();
			// The @ parameters are filled by DataInitialize and applied with ReinitSource before
			// each read.
			tableStawkiWarLink0.SetWhereFilter ("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// When several rows match, this ordering decides which one is row 0, the only row
			// DataInitialize reads.
			tableStawkiWarLink0.SetOrder (tableStawkiWarLink0.GetKey (1, true));
			this.DataSource0tableStawkiWar = tableStawkiWarLink0.GetSource ();
		}


		public virtual void Run ()
		{
			this.executionControl = new KMPRuntime.Flow.ExecutionControl ('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add (this.executionControl);

			InitDatabase ();

			// RowLoadData returns false on its second call, so the body runs at most once per Run.
			for (int iter = 0; RowLoadData (iter); iter++) {
				RowInitialize ();
				// Create, update and delete mode all write the record back with the same Update
				// call.
				if (this.executionControl.IsCreateMode) {
					tableStawkiWarLink0.Update ();
				}
				if (this.executionControl.IsUpdateMode) {
					tableStawkiWarLink0.Update ();
				}
				if (this.executionControl.IsDeleteMode) {
					tableStawkiWarLink0.Update ();
				}

				this.executionControl.ApplicationEvents ();
			}

			Terminate ();
			KMPRuntime.Flow.FormStack.Stack.Remove (this.executionControl);
		}

		public virtual void  Terminate ()
		{
		}


		public virtual void  CloseForm ()
		{
		}

		public virtual bool  RowLoadData (int RowNumber)
		{
			this.executionControl.DisableKeys = true;

			bool loaded;

			// interruptFlag is fixed at true, so every call made after CurrentDataRow has been set
			// returns false. The first call sets it to 0, which differs from -1, and so the second
			// call ends the loop.
			bool interruptFlag = true;
			if (executionControl.CurrentDataRow != -1) {
				if (interruptFlag) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}

			loaded = DataInitialize (RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (loaded) {
				ResetDirty ();
				this.executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty ();
				this.executionControl.DisableKeys = false;
				return false;
			}

		}

		private bool DataInitialize (int RowNumber)
		{
			// The identity is reset before each lookup and read again only when a matching row is
			// found.
			tableStawkiWarLink0.ResetIdentity ();
			if (DataSource0tableStawkiWar != null) {
				// Min and Max receive the same value for each key. The year comes from PAR_Rok_S,
				// while KRST and NrInw come from the parent's tableDokOper_KOP.
				DataSource0tableStawkiWar.AddQuery ("RokMin", tableStawkiWarLink0.PrepareRok ((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableStawkiWar.AddQuery ("RokMax", tableStawkiWarLink0.PrepareRok ((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableStawkiWar.AddQuery ("KRSTMin", tableStawkiWarLink0.PrepareKRST ((decimal)parent.tableDokOper_KOP.KRST));
				DataSource0tableStawkiWar.AddQuery ("KRSTMax", tableStawkiWarLink0.PrepareKRST ((decimal)parent.tableDokOper_KOP.KRST));
				DataSource0tableStawkiWar.AddQuery ("NrInwMin", tableStawkiWarLink0.PrepareNrInw (parent.tableDokOper_KOP.NrInw));
				DataSource0tableStawkiWar.AddQuery ("NrInwMax", tableStawkiWarLink0.PrepareNrInw (parent.tableDokOper_KOP.NrInw));
				DataSource0tableStawkiWar.ReinitSource ();
			}

			if (DataSource0tableStawkiWar != null) {
				// Only the first row of the source is read; any further matches are ignored.
				if (DataSource0tableStawkiWar.HasRow (0)) {
					System.Data.DataRowView row0 = DataSource0tableStawkiWar.ReadRow (0);
					tableStawkiWarLink0.ReadIdentity (row0);
					tableStawkiWarLink0.ReadRok (row0);
					tableStawkiWarLink0.ReadKRST (row0);
					tableStawkiWarLink0.ReadNrInw (row0);
					tableStawkiWarLink0.ReadAmBil01 (row0);
					tableStawkiWarLink0.ReadAmBil02 (row0);
					tableStawkiWarLink0.ReadAmBil03 (row0);
					tableStawkiWarLink0.ReadAmBil04 (row0);
					tableStawkiWarLink0.ReadAmBil05 (row0);
					tableStawkiWarLink0.ReadAmBil06 (row0);
					tableStawkiWarLink0.ReadAmBil07 (row0);
					tableStawkiWarLink0.ReadAmBil08 (row0);
					tableStawkiWarLink0.ReadAmBil09 (row0);
					tableStawkiWarLink0.ReadAmBil10 (row0);
					tableStawkiWarLink0.ReadAmBil11 (row0);
					tableStawkiWarLink0.ReadAmBil12 (row0);
					tableStawkiWarLink0.ReadAmPod01 (row0);
					tableStawkiWarLink0.ReadAmPod02 (row0);
					tableStawkiWarLink0.ReadAmPod03 (row0);
					tableStawkiWarLink0.ReadAmPod04 (row0);
					tableStawkiWarLink0.ReadAmPod05 (row0);
					tableStawkiWarLink0.ReadAmPod06 (row0);
					tableStawkiWarLink0.ReadAmPod07 (row0);
					tableStawkiWarLink0.ReadAmPod08 (row0);
					tableStawkiWarLink0.ReadAmPod09 (row0);
					tableStawkiWarLink0.ReadAmPod10 (row0);
					tableStawkiWarLink0.ReadAmPod11 (row0);
					tableStawkiWarLink0.ReadAmPod12 (row0);
				} else {
					// When nothing matches, every amount is zeroed, so RowInitialize copies 0
					// rather than amounts left over from an earlier lookup.
					tableStawkiWarLink0.ResetIdentity ();
					tableStawkiWarLink0.Rok.Rok = 0;
					tableStawkiWarLink0.KRST.KRST = 0;
					tableStawkiWarLink0.NrInw.S_Indeks = "";
					tableStawkiWarLink0.AmBil01.S_Kwota = 0;
					tableStawkiWarLink0.AmBil02.S_Kwota = 0;
					tableStawkiWarLink0.AmBil03.S_Kwota = 0;
					tableStawkiWarLink0.AmBil04.S_Kwota = 0;
					tableStawkiWarLink0.AmBil05.S_Kwota = 0;
					tableStawkiWarLink0.AmBil06.S_Kwota = 0;
					tableStawkiWarLink0.AmBil07.S_Kwota = 0;
					tableStawkiWarLink0.AmBil08.S_Kwota = 0;
					tableStawkiWarLink0.AmBil09.S_Kwota = 0;
					tableStawkiWarLink0.AmBil10.S_Kwota = 0;
					tableStawkiWarLink0.AmBil11.S_Kwota = 0;
					tableStawkiWarLink0.AmBil12.S_Kwota = 0;
					tableStawkiWarLink0.AmPod01.S_Kwota = 0;
					tableStawkiWarLink0.AmPod02.S_Kwota = 0;
					tableStawkiWarLink0.AmPod03.S_Kwota = 0;
					tableStawkiWarLink0.AmPod04.S_Kwota = 0;
					tableStawkiWarLink0.AmPod05.S_Kwota = 0;
					tableStawkiWarLink0.AmPod06.S_Kwota = 0;
					tableStawkiWarLink0.AmPod07.S_Kwota = 0;
					tableStawkiWarLink0.AmPod08.S_Kwota = 0;
					tableStawkiWarLink0.AmPod09.S_Kwota = 0;
					tableStawkiWarLink0.AmPod10.S_Kwota = 0;
					tableStawkiWarLink0.AmPod11.S_Kwota = 0;
					tableStawkiWarLink0.AmPod12.S_Kwota = 0;
				}
			}

			// Returns true even when no row matched, so the first RowLoadData result depends only
			// on the CurrentDataRow check.
			return true;
		}

		public virtual bool  ProcessKeys (bool sendKeyBack)
		{
			return false;
		}
		#endregion
	}
}

#pragma warning restore 108
