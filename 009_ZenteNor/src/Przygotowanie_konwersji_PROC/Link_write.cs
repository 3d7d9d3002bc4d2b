/*
 * Builds the conversion-mapping row in TableKonw2018 for the parent program's current asset record
 * and writes it. The record's old KRST and inventory number select an existing row; if none is
 * found, default values are prepared instead. The new KRST, the new inventory number and
 * DefUzytkownika are then set from the parent's conversion data. Run drives the whole sequence: it
 * pushes an ExecutionControl onto the form stack, prepares the data source, loops through
 * RowLoadData, DataInitialize, RowInitialize and Write, then calls Terminate and removes the
 * control. Every input is read through parent, so the parameterless constructor leaves nothing for
 * Run to read.
 */
namespace ZenteNor.Przygotowanie_konwersji_PROC {
    
    
    public class Link_write {
        public KMPRuntime.Flow.ExecutionControl executionControl;

        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Supplies every input used here: the asset record tableAMNKaSTra, the conversion counts
        /// in tableDKon2018Link6, the KRSTwNrInw setting and the vJestJuzInny flag.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.Przygotowanie_konwersji_PROC.Przygotowanie_konwersji_PROC_1 parent;

        public RalsaDex.TableKonw2018 tableKonw2018Link0 = new RalsaDex.TableKonw2018();

        /// <summary>
        /// Set by InitDatabase. While it is null, DataInitialize skips both the query and the row
        /// read, so the table fields keep whatever values they already held.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableKonw2018;

        public Link_write() {
            this.RegisterFields();
        }

        public Link_write(ZenteNor.Przygotowanie_konwersji_PROC.Przygotowanie_konwersji_PROC_1 parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Both constructors call this, so reflect and the five column registrations exist before
        /// Run starts.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.tableKonw2018Link0.RegisterKRSTOld(this.reflect);
            this.tableKonw2018Link0.RegisterNrInwOld(this.reflect);
            this.tableKonw2018Link0.RegisterKRSTNew(this.reflect);
            this.tableKonw2018Link0.RegisterNrInwNew(this.reflect);
            this.tableKonw2018Link0.RegisterDefUzytkownika(this.reflect);
        }

        private void ResetDirty() {
            this.tableKonw2018Link0.ResetDirty();
        }

        public static ZenteNor.Przygotowanie_konwersji_PROC.Link_write Provide(ZenteNor.Przygotowanie_konwersji_PROC.Przygotowanie_konwersji_PROC_1 parentControl) {
            return new ZenteNor.Przygotowanie_konwersji_PROC.Link_write(parentControl);
        }

        /// <summary>
        /// The three conditions exclude each other. When IloscNowych is zero or negative, no branch
        /// runs and the row is written exactly as it was loaded or defaulted.
        /// </summary>
        private void RowInitialize() {
            if (((this.parent.tableDKon2018Link6.IloscNowych == 1) 
                        && (this.parent.vJestJuzInny == false))) {
                this.tableKonw2018Link0.KRSTNew = this.parent.tableDKon2018Link6.KRSTNew1;
                // When KRSTwNrInw is set, the new inventory number is the new KRST formatted with
                // that mask, followed by a substring of the old number. Otherwise the old number
                // is kept unchanged.
                this.tableKonw2018Link0.NrInwNew = (this.parent.tableAMParAmorLink21.KRSTwNrInw ? (KMPRuntime.Lang.Language.Str(this.parent.tableDKon2018Link6.KRSTNew1, "###P0Z0") + KMPRuntime.Lang.Strings.SSubstring(this.parent.tableAMNKaSTra.NrInw, 4, 10)) : this.parent.tableAMNKaSTra.NrInw);
                this.tableKonw2018Link0.DefUzytkownika = false;
            }
            if (((this.parent.tableDKon2018Link6.IloscNowych == 1) 
                        && (this.parent.vJestJuzInny == true))) {
                // NrInwNew is left as loaded here, and the row is marked as user-defined.
                this.tableKonw2018Link0.KRSTNew = this.parent.tableDKon2018Link6.KRSTNew1;
                this.tableKonw2018Link0.DefUzytkownika = true;
            }
            // With more than one new KRST there is nothing to choose automatically, so only
            // DefUzytkownika is set.
            if ((this.parent.tableDKon2018Link6.IloscNowych > 1)) {
                this.tableKonw2018Link0.DefUzytkownika = true;
            }
        }

        private void InitDatabase() {
            this.tableKonw2018Link0.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew,DefUzytkownika");
            this.tableKonw2018Link0.CreateTable();
            // Only the Min parameters appear in this filter. The Max values added in
            // DataInitialize are not referenced by it.
            this.tableKonw2018Link0.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
            this.tableKonw2018Link0.SetOrder(this.tableKonw2018Link0.GetKey(1, true));
            this.DataSource0tableKonw2018 = this.tableKonw2018Link0.GetSource();
        }

        public virtual void Run() {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            // This must run before the loop, because DataInitialize does nothing with the source
            // while it is null.
            this.InitDatabase();
            int iLink1LRow;
            // The loop ends on the first call where RowLoadData returns false.
            for (iLink1LRow = 0; this.RowLoadData(iLink1LRow); iLink1LRow = (iLink1LRow + 1)) {
                this.RowInitialize();
                // Each mode check is independent, so if several modes report true, the same row is
                // written once for each of them.
                if (this.executionControl.IsCreateMode) {
                    this.tableKonw2018Link0.Write();
                }
                if (this.executionControl.IsUpdateMode) {
                    this.tableKonw2018Link0.Write();
                }
                if (this.executionControl.IsSelectMode) {
                    this.tableKonw2018Link0.Write();
                }
                if (this.executionControl.IsDeleteMode) {
                    this.tableKonw2018Link0.Write();
                }
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate() {
        }

        public virtual void CloseForm() {
        }

        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            bool RowInit;
            bool LoadData = true;
            // Because LoadData already starts as true, the short-circuit means PoolEscKey is never
            // called and the value stays true.
            LoadData = (LoadData || KMPRuntime.Lang.Keyboard.PoolEscKey());
            // As a result, any call made after CurrentDataRow has moved away from -1 returns false
            // and stops Run's loop.
            if ((this.executionControl.CurrentDataRow != -1)) {
                if (LoadData) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            RowInit = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            // DataInitialize always returns true, so every call that gets past the check above
            // returns true.
            if (RowInit) {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            else {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber) {
            this.tableKonw2018Link0.ResetIdentity();
            if ((this.DataSource0tableKonw2018 != null)) {
                // Both parameters are filled from the same asset record, so the query finds the
                // mapping stored for that record's old KRST and inventory number.
                this.DataSource0tableKonw2018.AddQuery("KRSTOldMin", this.tableKonw2018Link0.PrepareKRSTOld((decimal)this.parent.tableAMNKaSTra.KRST));
                this.DataSource0tableKonw2018.AddQuery("KRSTOldMax", this.tableKonw2018Link0.PrepareKRSTOld((decimal)this.parent.tableAMNKaSTra.KRST));
                this.DataSource0tableKonw2018.AddQuery("NrInwOldMin", this.tableKonw2018Link0.PrepareNrInwOld(this.parent.tableAMNKaSTra.NrInw));
                this.DataSource0tableKonw2018.AddQuery("NrInwOldMax", this.tableKonw2018Link0.PrepareNrInwOld(this.parent.tableAMNKaSTra.NrInw));
                this.DataSource0tableKonw2018.ReinitSource();
            }
            if ((this.DataSource0tableKonw2018 != null)) {
                // Only the first matching row is read, and any further matches are ignored.
                if (this.DataSource0tableKonw2018.HasRow(0)) {
                    System.Data.DataRowView tableKonw2018Link0Row = this.DataSource0tableKonw2018.ReadRow(0);
                    this.tableKonw2018Link0.ReadIdentity(tableKonw2018Link0Row);
                    this.tableKonw2018Link0.ReadKRSTOld(tableKonw2018Link0Row);
                    this.tableKonw2018Link0.ReadNrInwOld(tableKonw2018Link0Row);
                    this.tableKonw2018Link0.ReadKRSTNew(tableKonw2018Link0Row);
                    this.tableKonw2018Link0.ReadNrInwNew(tableKonw2018Link0Row);
                    this.tableKonw2018Link0.ReadDefUzytkownika(tableKonw2018Link0Row);
                }
                else {
                    // When no mapping exists, a new row is keyed by the current record, with the
                    // new values cleared and DefUzytkownika false. RowInitialize may then fill
                    // those values in.
                    this.tableKonw2018Link0.ResetIdentity();
                    this.tableKonw2018Link0.KRSTOld = ((int)(this.parent.tableAMNKaSTra.KRST));
                    this.tableKonw2018Link0.NrInwOld = this.parent.tableAMNKaSTra.NrInw;
                    this.tableKonw2018Link0.KRSTNew = 0;
                    this.tableKonw2018Link0.NrInwNew = "";
                    this.tableKonw2018Link0.DefUzytkownika = false;
                }
            }
            return true;
        }

        /// <summary>
        /// This is an empty hook that always reports the key as unhandled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
