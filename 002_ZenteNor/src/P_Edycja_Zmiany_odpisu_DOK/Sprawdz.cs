/*
 * For the KRST and NrInw of the grandparent's current INFODOK row and the month of the parent's
 * v_data_akt date, looks up the first AMDokOper row and the first INFODOK row, then ORs into the
 * parent's PAR_Sa whether either found row belongs to a document other than the grandparent's. Run
 * pushes a new ExecutionControl, builds both filtered data sources in InitDatabase, then loops on
 * RowLoadData. RowLoadData fills both row buffers and the two found flags through DataInitialize,
 * after which RowInitialize computes the result and the tables are written back. The constructors
 * build a FieldStack exposing the two flags and all table columns.
 */
using System;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using RalsaDex;
using KMPRuntime.Report;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// Child program of Czy_sa_dok_nowe: parent receives the result and parent.parent supplies the
    /// document key being compared. The parameterless constructor leaves parent null, so
    /// RowInitialize and DataInitialize need the other constructor or Provide.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    
    public class Sprawdz
    {
        /// <summary>
        /// Format handed to Language.Str and Language.ValBool for the string view of
        /// v_jest_DOKOPER; the DOKOPERINFO flag uses its own constant the same way.
        /// </summary>
        private const string format_v_jest_DOKOPER = "X";




        private const string format_v_jest_DOKOPERINFO = "X";




        /// <summary>
        /// Created anew by each Run and kept on FormStack.Stack while it lasts; RowLoadData reads
        /// and writes it, so RowLoadData cannot be called before Run.
        /// </summary>
        public ExecutionControl executionControl;
	    public FieldStack reflect;
        /// <summary>
        /// True when the last DataInitialize found a matching AMDokOper row, false when it found
        /// none.
        /// </summary>
        public bool field_v_jest_DOKOPER;

        /// <summary>
        /// Set by the property setter on a real change and cleared by ResetDirty after each load,
        /// so it reports only changes made after loading.
        /// </summary>
        public bool isDirty_v_jest_DOKOPER;


        public bool field_v_jest_DOKOPERINFO;

        public bool isDirty_v_jest_DOKOPERINFO;


        [ParentProgram(false, true)]
	    public Czy_sa_dok_nowe parent;

        /// <summary>
        /// Row buffer that DataInitialize fills from the first matching AMDokOper row, or zeroes
        /// when none matches.
        /// </summary>
        public TableAMDokOper tableAMDokOperLink1 = new TableAMDokOper();

        public TableINFODOK tableINFODOKLink12 = new TableINFODOK();

	    /// <summary>
	    /// Built by InitDatabase; while it is null, DataInitialize leaves the AMDokOper buffer
	    /// values and flag as they were.
	    /// </summary>
	    private DataEngine DataSource1tableAMDokOper;

	    private DataEngine DataSource12tableINFODOK;

		public event EventHandler eventUpdate_v_jest_DOKOPER;

		public event EventHandler eventUpdate_v_jest_DOKOPERINFO;

        public Sprawdz()
	    {
		    RegisterFields();
	    }

	    public Sprawdz(Czy_sa_dok_nowe parentControl) 
	    {
		    parent = parentControl;
            RegisterFields();
	    }

	    public virtual string Formatv_jest_DOKOPER
	    {
		    get
		    {
            	return format_v_jest_DOKOPER;
            }
        }

        /// <summary>
        /// The setter does nothing for an unchanged value; otherwise it stores the value, marks it
        /// dirty and raises eventUpdate with null event args, so setting true twice raises one
        /// event.
        /// </summary>
        public virtual bool v_jest_DOKOPER
	    {
		    get
		    {
			    return field_v_jest_DOKOPER;
		    }
		    set
		    {
                if (field_v_jest_DOKOPER != value)
                {
                    field_v_jest_DOKOPER = value;
				    isDirty_v_jest_DOKOPER = true;
				    if (eventUpdate_v_jest_DOKOPER != null)
					    eventUpdate_v_jest_DOKOPER(this, null);
                }
		    }
	    }

        public virtual String v_jest_DOKOPER_String
        {
        	get
        	{
        		// Both directions go through the bool property, so a string assignment raises the
        		// update event only when the parsed value differs.
        		return Language.Str(v_jest_DOKOPER, format_v_jest_DOKOPER);
        	}
        	set
	        {
		        v_jest_DOKOPER = Language.ValBool(value, format_v_jest_DOKOPER, null, false);
	        }
        }

	    public virtual string Formatv_jest_DOKOPERINFO
	    {
		    get
		    {
            	return format_v_jest_DOKOPERINFO;
            }
        }

        public virtual bool v_jest_DOKOPERINFO
	    {
		    get
		    {
			    return field_v_jest_DOKOPERINFO;
		    }
		    set
		    {
                if (field_v_jest_DOKOPERINFO != value)
                {
                    field_v_jest_DOKOPERINFO = value;
				    isDirty_v_jest_DOKOPERINFO = true;
				    if (eventUpdate_v_jest_DOKOPERINFO != null)
					    eventUpdate_v_jest_DOKOPERINFO(this, null);
                }
		    }
	    }

        public virtual String v_jest_DOKOPERINFO_String
        {
        	get
        	{
        		return Language.Str(v_jest_DOKOPERINFO, format_v_jest_DOKOPERINFO);
        	}
        	set
	        {
		        v_jest_DOKOPERINFO = Language.ValBool(value, format_v_jest_DOKOPERINFO, null, false);
	        }
        }

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Each flag is registered with a getter, a setter through the property (dirty mark
			// plus event), a raw setter that writes the field without either, and a dirty reader.
			reflect.Register(@"v-jest DOKOPER", null, typeof(bool), delegate() { return v_jest_DOKOPER; }, delegate(object val) { v_jest_DOKOPER = (bool) val; }, delegate(object val) { field_v_jest_DOKOPER = (bool) val; }, delegate() { return isDirty_v_jest_DOKOPER; } );
			tableAMDokOperLink1.RegisterRok(reflect);
			tableAMDokOperLink1.RegisterMies(reflect);
			tableAMDokOperLink1.RegisterKRST(reflect);
			tableAMDokOperLink1.RegisterNrInw(reflect);
			tableAMDokOperLink1.RegisterRokS(reflect);
			tableAMDokOperLink1.RegisterGrpNum(reflect);
			tableAMDokOperLink1.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink1.RegisterSyDok(reflect);
			reflect.Register(@"v-jest DOKOPERINFO", null, typeof(bool), delegate() { return v_jest_DOKOPERINFO; }, delegate(object val) { v_jest_DOKOPERINFO = (bool) val; }, delegate(object val) { field_v_jest_DOKOPERINFO = (bool) val; }, delegate() { return isDirty_v_jest_DOKOPERINFO; } );
			tableINFODOKLink12.RegisterRok(reflect);
			tableINFODOKLink12.RegisterMies(reflect);
			tableINFODOKLink12.RegisterKRST(reflect);
			tableINFODOKLink12.RegisterNrInw(reflect);
			tableINFODOKLink12.RegisterRokS(reflect);
			tableINFODOKLink12.RegisterGrpNum(reflect);
			tableINFODOKLink12.RegisterNrDokumentu(reflect);
			tableINFODOKLink12.RegisterSyDok(reflect);
		}

		/// <summary>
		/// Clears the dirty state of both flags and both table buffers; RowLoadData calls it after
		/// DataInitialize, so flag changes made while loading do not count as edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jest_DOKOPER = false;
			isDirty_v_jest_DOKOPERINFO = false;
			tableAMDokOperLink1.ResetDirty();
			tableINFODOKLink12.ResetDirty();
		}

		public static Sprawdz Provide(Czy_sa_dok_nowe parentControl)
		{
			return new Sprawdz(parentControl);
		}

		private void RowInitialize()
		{
			Czy_sa_dok_nowe _self = parent;
			// PAR_Sa is only ever raised here. It stays true if it is already true. It also
			// becomes true when a found row's RokS, GrpNum and document number do not all equal
			// the grandparent's PAR_Rok_S.Rok, PAR_GrNum and PAR_Nr.NR_dokumentu. Example: an
			// AMDokOper row with equal RokS and GrpNum but NR_dokumentu 7 against PAR_Nr 5 gives
			// true. A fully matching row, or no row at all, leaves PAR_Sa unchanged.
			_self.PAR_Sa = (parent.PAR_Sa || (v_jest_DOKOPER && !(tableAMDokOperLink1.RokS == parent.parent.PAR_Rok_S.Rok && (Strings.StrEquals(tableAMDokOperLink1.GrpNum, parent.parent.PAR_GrNum) && tableAMDokOperLink1.NR_dokumentu == parent.parent.PAR_Nr.NR_dokumentu))) || (v_jest_DOKOPERINFO && !(tableINFODOKLink12.RokS.Rok == parent.parent.PAR_Rok_S.Rok && (Strings.StrEquals(tableINFODOKLink12.GrpNum, parent.parent.PAR_GrNum) && tableINFODOKLink12.NrDokumentu.NR_dokumentu == parent.parent.PAR_Nr.NR_dokumentu))));
		}

		private void InitDatabase()
		{
			tableAMDokOperLink1.SetFields("Rok,Mies,KRST,NrInw,RokS,GrpNum,NR_dokumentu,SyDok");
			tableAMDokOperLink1.CreateTable();
			// The filter names only the four Min parameters, which DataInitialize supplies before
			// each ReinitSource.
			tableAMDokOperLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// DataInitialize reads only row 0, so this ordering by key 1 decides which row is
			// taken when several match.
			tableAMDokOperLink1.SetOrder(tableAMDokOperLink1.GetKey(1, true));
			DataSource1tableAMDokOper = tableAMDokOperLink1.GetSource();

			tableINFODOKLink12.SetFields("Rok,Mies,KRST,NrInw,RokS,GrpNum,NrDokumentu,SyDok");
			tableINFODOKLink12.CreateTable();
			tableINFODOKLink12.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableINFODOKLink12.SetOrder(tableINFODOKLink12.GetKey(1, true));
			DataSource12tableINFODOK = tableINFODOKLink12.GetSource();
		}

        public virtual void Run()
		{
			// A fresh control for each run; it is removed from FormStack.Stack only after
			// Terminate returns.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
    		InitDatabase();

    		int RowNumber = 0;

    		// RowLoadData stops as soon as CurrentDataRow is not -1, and loading row 0 sets it to
    		// 0, so at most one row is processed.
    		while (RowLoadData(RowNumber))
    		{
        		RowInitialize();

				// Each active mode writes both buffers back through Update; if several modes are
				// active, Update runs once per active mode.
				if (executionControl.IsCreateMode)
				{
					tableAMDokOperLink1.Update();
					tableINFODOKLink12.Update();
				}

				if (executionControl.IsUpdateMode)
				{
					tableAMDokOperLink1.Update();
					tableINFODOKLink12.Update();
				}

				if (executionControl.IsDeleteMode)
				{
					tableAMDokOperLink1.Update();
					tableINFODOKLink12.Update();
				}

	    		executionControl.ApplicationEvents();
        		++RowNumber;
    		}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

        /// <summary>
        /// Empty hook called by Run after the loop, while the control is still on the stack.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while loading and are re-enabled on every return path.
            executionControl.DisableKeys = true;

            bool terminateLocal = true;
		    // terminateLocal is always true, so any CurrentDataRow other than -1 ends the loop
		    // without loading. Example: after row 0 loads, CurrentDataRow is 0 and the next call
		    // returns false.
		    if (executionControl.CurrentDataRow != -1) {
            	if (terminateLocal)
            	{
					executionControl.DisableKeys = false;
					return false;
				}
            }

        	bool result = DataInitialize(RowNumber);
            // Recording the row here is what makes the next call stop.
            executionControl.CurrentDataRow = RowNumber;
            
            if (result)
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

        private bool DataInitialize(int RowNumber)
        {
			// Identities are cleared first, so no key from a previous load survives into this one.
			tableAMDokOperLink1.ResetIdentity();
			tableINFODOKLink12.ResetIdentity();

			// Table AMDokOper
			if (DataSource1tableAMDokOper != null)
			{
				// Year and month come from the parent's v_data_akt, KRST and NrInw from the
				// grandparent's tableINFODOKLink116; each Prepare call converts its value for that
				// table's column.
				DataSource1tableAMDokOper.AddQuery("RokMin",tableAMDokOperLink1.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource1tableAMDokOper.AddQuery("RokMax",tableAMDokOperLink1.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource1tableAMDokOper.AddQuery("MiesMin",tableAMDokOperLink1.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource1tableAMDokOper.AddQuery("MiesMax",tableAMDokOperLink1.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource1tableAMDokOper.AddQuery("KRSTMin",tableAMDokOperLink1.PrepareKRST(parent.parent.tableINFODOKLink116.KRST));
				DataSource1tableAMDokOper.AddQuery("KRSTMax",tableAMDokOperLink1.PrepareKRST(parent.parent.tableINFODOKLink116.KRST));
				DataSource1tableAMDokOper.AddQuery("NrInwMin",tableAMDokOperLink1.PrepareNrInw(parent.parent.tableINFODOKLink116.NrInw));
				DataSource1tableAMDokOper.AddQuery("NrInwMax",tableAMDokOperLink1.PrepareNrInw(parent.parent.tableINFODOKLink116.NrInw));
				DataSource1tableAMDokOper.ReinitSource();
			}

			if (DataSource1tableAMDokOper != null)
			{
				// Only the first row is used; when it exists, every column is copied into the
				// buffer and the flag is set true.
				if (DataSource1tableAMDokOper.HasRow(0))
				{
					DataRowView DataCurrent1 = DataSource1tableAMDokOper.ReadRow(0);
					tableAMDokOperLink1.ReadIdentity(DataCurrent1);

					tableAMDokOperLink1.ReadRok(DataCurrent1);
					tableAMDokOperLink1.ReadMies(DataCurrent1);
					tableAMDokOperLink1.ReadKRST(DataCurrent1);
					tableAMDokOperLink1.ReadNrInw(DataCurrent1);
					tableAMDokOperLink1.ReadRokS(DataCurrent1);
					tableAMDokOperLink1.ReadGrpNum(DataCurrent1);
					tableAMDokOperLink1.ReadNR_dokumentu(DataCurrent1);
					tableAMDokOperLink1.ReadSyDok(DataCurrent1);
				    v_jest_DOKOPER = true;
				}
				else
				{
					// No match: the buffer is reset to zeros and empty strings and the flag set
					// false, so RowInitialize ignores this table.
					tableAMDokOperLink1.ResetIdentity();
					tableAMDokOperLink1.Rok = 0;
					tableAMDokOperLink1.Mies = 0;
					tableAMDokOperLink1.KRST = 0;
					tableAMDokOperLink1.NrInw = "";
					tableAMDokOperLink1.RokS = 0;
					tableAMDokOperLink1.GrpNum = "";
					tableAMDokOperLink1.NR_dokumentu = 0;
					tableAMDokOperLink1.SyDok = "";
					v_jest_DOKOPER = false;
				}

			}

			// Table INFODOK
			if (DataSource12tableINFODOK != null)
			{
				DataSource12tableINFODOK.AddQuery("RokMin",tableINFODOKLink12.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource12tableINFODOK.AddQuery("RokMax",tableINFODOKLink12.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource12tableINFODOK.AddQuery("MiesMin",tableINFODOKLink12.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource12tableINFODOK.AddQuery("MiesMax",tableINFODOKLink12.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource12tableINFODOK.AddQuery("KRSTMin",tableINFODOKLink12.PrepareKRST(parent.parent.tableINFODOKLink116.KRST));
				DataSource12tableINFODOK.AddQuery("KRSTMax",tableINFODOKLink12.PrepareKRST(parent.parent.tableINFODOKLink116.KRST));
				DataSource12tableINFODOK.AddQuery("NrInwMin",tableINFODOKLink12.PrepareNrInw(parent.parent.tableINFODOKLink116.NrInw));
				DataSource12tableINFODOK.AddQuery("NrInwMax",tableINFODOKLink12.PrepareNrInw(parent.parent.tableINFODOKLink116.NrInw));
				DataSource12tableINFODOK.ReinitSource();
			}

			if (DataSource12tableINFODOK != null)
			{
				if (DataSource12tableINFODOK.HasRow(0))
				{
					DataRowView DataCurrent2 = DataSource12tableINFODOK.ReadRow(0);
					tableINFODOKLink12.ReadIdentity(DataCurrent2);

					tableINFODOKLink12.ReadRok(DataCurrent2);
					tableINFODOKLink12.ReadMies(DataCurrent2);
					tableINFODOKLink12.ReadKRST(DataCurrent2);
					tableINFODOKLink12.ReadNrInw(DataCurrent2);
					tableINFODOKLink12.ReadRokS(DataCurrent2);
					tableINFODOKLink12.ReadGrpNum(DataCurrent2);
					tableINFODOKLink12.ReadNrDokumentu(DataCurrent2);
					tableINFODOKLink12.ReadSyDok(DataCurrent2);
				    v_jest_DOKOPERINFO = true;
				}
				else
				{
					// INFODOK keeps several columns as nested members, so the reset writes
					// Rok.Rok, Mies.Miesiac and similar rather than the column itself.
					tableINFODOKLink12.ResetIdentity();
					tableINFODOKLink12.Rok.Rok = 0;
					tableINFODOKLink12.Mies.Miesiac = 0;
					tableINFODOKLink12.KRST = 0;
					tableINFODOKLink12.NrInw = "";
					tableINFODOKLink12.RokS.Rok = 0;
					tableINFODOKLink12.GrpNum = "";
					tableINFODOKLink12.NrDokumentu.NR_dokumentu = 0;
					tableINFODOKLink12.SyDok.SY_dokumentu_Z = "";
					v_jest_DOKOPERINFO = false;
				}

			}

			// Reports success even when neither table has a match; the two flags carry the
			// outcome.
			return true;
		}
	    
        /// <summary>
        /// Hook with no key handling; it always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

    }

}
