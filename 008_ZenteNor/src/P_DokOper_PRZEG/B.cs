/*
 * Looks up the first matching operation-document row at three levels of key narrowing and, when
 * one is found, copies its key values onto the grandparent form and queues an Escape key. Run
 * pushes an ExecutionControl onto the form stack and calls InitDatabase to build the three
 * filtered sources. It then loops over RowLoadData, which runs DataInitialize to query all three
 * sources and fill the table links and the three found flags. Next comes RowFinalize, which writes
 * the most specific match upward. The flags, their dirty bits and the table links are shared
 * state, and they are also exposed by name through the FieldStack built in RegisterFields.
 */
using System;
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Collections.Generic;
namespace ZenteNor.P_DokOper_PRZEG
{
	public class B
	{
		private const string format_v_jest_R = "X";
		private const string format_v_jest_RPlusG = "X";
		private const string format_v_jest_RPlusGPlusN = "X";
		/// <summary>
		/// Created anew on each Run and held until Run removes it from FormStack. RowLoadData uses
		/// its CurrentDataRow to decide when loading stops.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Named access to the three flags and every table-link column, filled by RegisterFields in
		/// each constructor.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Backing value of v_jest_R; true when the widest query (RokS only) found a row.
		/// </summary>
		public bool field_v_jest_R;
		/// <summary>
		/// Set only by the v_jest_R setter on a real change, and cleared by ResetDirty after every
		/// load.
		/// </summary>
		public bool isDirty_v_jest_R;
		public bool field_v_jest_RPlusG;
		public bool isDirty_v_jest_RPlusG;
		public bool field_v_jest_RPlusGPlusN;
		public bool isDirty_v_jest_RPlusGPlusN;
		/// <summary>
		/// Link 1 is filtered by RokS alone, link 16 also by GrpNum, and link 31 also by
		/// NR_dokumentu; each holds the first row its source returned, or zeros and empty strings.
		/// </summary>
		public TableAMDokOper tableAMDokOperLink1 = new TableAMDokOper();
		public TableAMDokOper tableAMDokOperLink16 = new TableAMDokOper();
		public TableAMDokOper tableAMDokOperLink31 = new TableAMDokOper();
		[global::KMPRuntime.Attribute.ParentProgram(false, true)]
		public Szukaj parent;
		/// <summary>
		/// Null until InitDatabase runs; DataInitialize skips a source while it is still null.
		/// </summary>
		private DataEngine DataSource1tableAMDokOper;
		private DataEngine DataSource16tableAMDokOper;
		private DataEngine DataSource31tableAMDokOper;
		// v-jest R
		public event EventHandler eventUpdate_v_jest_R;
		public virtual string Formatv_jest_R
		{
			get
			{
				return format_v_jest_R;
			}
		}
		/// <summary>
		/// The setter acts only when the value really changes: it stores it, marks it dirty and
		/// raises eventUpdate_v_jest_R with null event args. Setting the same value twice raises
		/// nothing.
		/// </summary>
		public virtual bool v_jest_R
		{
			get
			{
				return this.field_v_jest_R;
			}
			set
			{
				if (this.field_v_jest_R != value)
				{
					this.field_v_jest_R = value;
					this.isDirty_v_jest_R = true;
					if (eventUpdate_v_jest_R != null) eventUpdate_v_jest_R(this, null);
				}
			}
		}
		/// <summary>
		/// Text form of the flag, converted with the fixed format constant. Parsing goes through
		/// the property setter, so a parsed change also marks dirty and raises the event.
		/// </summary>
		public virtual string v_jest_R_String
		{
			get
			{
				return Language.Str(v_jest_R, format_v_jest_R);
			}
			set
			{
				v_jest_R = Language.ValBool(value, format_v_jest_R, null, false);
			}
		}
		// v-jest R+G
		public event EventHandler eventUpdate_v_jest_RPlusG;
		public virtual string Formatv_jest_RPlusG
		{
			get
			{
				return format_v_jest_RPlusG;
			}
		}
		/// <summary>
		/// Same change-only store, dirty mark and event as v_jest_R, for the match from the
		/// RokS+GrpNum query.
		/// </summary>
		public virtual bool v_jest_RPlusG
		{
			get
			{
				return this.field_v_jest_RPlusG;
			}
			set
			{
				if (this.field_v_jest_RPlusG != value)
				{
					this.field_v_jest_RPlusG = value;
					this.isDirty_v_jest_RPlusG = true;
					if (eventUpdate_v_jest_RPlusG != null) eventUpdate_v_jest_RPlusG(this, null);
				}
			}
		}
		public virtual string v_jest_RPlusG_String
		{
			get
			{
				return Language.Str(v_jest_RPlusG, format_v_jest_RPlusG);
			}
			set
			{
				v_jest_RPlusG = Language.ValBool(value, format_v_jest_RPlusG, null, false);
			}
		}
		// v-jest R+G+N
		public event EventHandler eventUpdate_v_jest_RPlusGPlusN;
		public virtual string Formatv_jest_RPlusGPlusN
		{
			get
			{
				return format_v_jest_RPlusGPlusN;
			}
		}
		/// <summary>
		/// Same pattern again, for the match from the fully narrowed RokS+GrpNum+NR_dokumentu
		/// query.
		/// </summary>
		public virtual bool v_jest_RPlusGPlusN
		{
			get
			{
				return this.field_v_jest_RPlusGPlusN;
			}
			set
			{
				if (this.field_v_jest_RPlusGPlusN != value)
				{
					this.field_v_jest_RPlusGPlusN = value;
					this.isDirty_v_jest_RPlusGPlusN = true;
					if (eventUpdate_v_jest_RPlusGPlusN != null) eventUpdate_v_jest_RPlusGPlusN(this, null);
				}
			}
		}
		public virtual string v_jest_RPlusGPlusN_String
		{
			get
			{
				return Language.Str(v_jest_RPlusGPlusN, format_v_jest_RPlusGPlusN);
			}
			set
			{
				v_jest_RPlusGPlusN = Language.ValBool(value, format_v_jest_RPlusGPlusN, null, false);
			}
		}
		/// <summary>
		/// Leaves parent null, so Run cannot be used on this instance until parent is assigned.
		/// </summary>
		public B()
		{
			RegisterFields();
		}
		public B(Szukaj parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Each flag is registered with four delegates: a getter, a setter that goes through the
		/// property (dirty mark plus event), a raw setter that writes only the backing field, and a
		/// dirty query. Right after each flag, that flag's table link registers its eleven columns.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("v-jest R", null,
				typeof(bool),
				new FieldStack.GetValue(delegate
				{
					return v_jest_R;
				}),
				new FieldStack.SetValue(delegate(object val)
				{
					v_jest_R = (bool)val;
				}),
				new FieldStack.SetValue(delegate(object val)
				{
					// Raw path: writes the field without marking it dirty or raising
					// eventUpdate_v_jest_R.
					field_v_jest_R = (bool)val;
				}),
				new FieldStack.IsDirty(delegate
				{
					return isDirty_v_jest_R;
				})
			);
			tableAMDokOperLink1.RegisterRokS(reflect);
			tableAMDokOperLink1.RegisterGrpNum(reflect);
			tableAMDokOperLink1.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink1.RegisterRok(reflect);
			tableAMDokOperLink1.RegisterMies(reflect);
			tableAMDokOperLink1.RegisterKRST(reflect);
			tableAMDokOperLink1.RegisterNrInw(reflect);
			tableAMDokOperLink1.RegisterSyDok(reflect);
			tableAMDokOperLink1.RegisterGrDok(reflect);
			tableAMDokOperLink1.RegisterSyZak(reflect);
			tableAMDokOperLink1.RegisterSyStan(reflect);
			reflect.Register("v-jest R+G", null,
				typeof(bool),
				new FieldStack.GetValue(delegate
				{
					return v_jest_RPlusG;
				}),
				new FieldStack.SetValue(delegate(object val)
				{
					v_jest_RPlusG = (bool)val;
				}),
				new FieldStack.SetValue(delegate(object val)
				{
					field_v_jest_RPlusG = (bool)val;
				}),
				new FieldStack.IsDirty(delegate
				{
					return isDirty_v_jest_RPlusG;
				})
			);
			tableAMDokOperLink16.RegisterRokS(reflect);
			tableAMDokOperLink16.RegisterGrpNum(reflect);
			tableAMDokOperLink16.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink16.RegisterRok(reflect);
			tableAMDokOperLink16.RegisterMies(reflect);
			tableAMDokOperLink16.RegisterKRST(reflect);
			tableAMDokOperLink16.RegisterNrInw(reflect);
			tableAMDokOperLink16.RegisterSyDok(reflect);
			tableAMDokOperLink16.RegisterGrDok(reflect);
			tableAMDokOperLink16.RegisterSyZak(reflect);
			tableAMDokOperLink16.RegisterSyStan(reflect);
			reflect.Register("v-jest R+G+N", null,
				typeof(bool),
				new FieldStack.GetValue(delegate
				{
					return v_jest_RPlusGPlusN;
				}),
				new FieldStack.SetValue(delegate(object val)
				{
					v_jest_RPlusGPlusN = (bool)val;
				}),
				new FieldStack.SetValue(delegate(object val)
				{
					field_v_jest_RPlusGPlusN = (bool)val;
				}),
				new FieldStack.IsDirty(delegate
				{
					return isDirty_v_jest_RPlusGPlusN;
				})
			);
			tableAMDokOperLink31.RegisterRokS(reflect);
			tableAMDokOperLink31.RegisterGrpNum(reflect);
			tableAMDokOperLink31.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink31.RegisterRok(reflect);
			tableAMDokOperLink31.RegisterMies(reflect);
			tableAMDokOperLink31.RegisterKRST(reflect);
			tableAMDokOperLink31.RegisterNrInw(reflect);
			tableAMDokOperLink31.RegisterSyDok(reflect);
			tableAMDokOperLink31.RegisterGrDok(reflect);
			tableAMDokOperLink31.RegisterSyZak(reflect);
			tableAMDokOperLink31.RegisterSyStan(reflect);
		}
		/// <summary>
		/// Called after every load so that values put in by DataInitialize do not count as user
		/// changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jest_R = false;
			isDirty_v_jest_RPlusG = false;
			isDirty_v_jest_RPlusGPlusN = false;
			tableAMDokOperLink1.ResetDirty();
			tableAMDokOperLink16.ResetDirty();
			tableAMDokOperLink31.ResetDirty();
		}
		/// <summary>
		/// Factory equivalent to the one-argument constructor.
		/// </summary>
		public static B Provide(Szukaj parentControl)
		{
			return new B(parentControl);
		}
		/// <summary>
		/// The three blocks run in order, and each one that applies overwrites the same grandparent
		/// fields. The most specific match therefore wins. Example: links 1 and 16 found rows and
		/// link 31 did not, so the values come from link 16. Numeric columns are cast to int on
		/// assignment.
		/// </summary>
		private void RowFinalize()
		{
			if (v_jest_R == true)
			{
				// Every matching block sets the same key value 4 and raises v_modyfikacja.
				parent.parent.parent.v_klucz = 4;
				parent.parent.parent.v_modyfikacja = true;
				parent.parent.parent.v_Rok.Rok = (int)tableAMDokOperLink1.Rok;
				parent.parent.parent.v_Mc.Miesiac = (int)tableAMDokOperLink1.Mies;
				parent.parent.parent.v_KRST.KRST = (int)tableAMDokOperLink1.KRST;
				parent.parent.parent.v_NrInw.S_Indeks = tableAMDokOperLink1.NrInw;
				parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMDokOperLink1.SyZak;
				parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMDokOperLink1.SyStan;
				parent.parent.parent.v_Rok_S.Rok = (int)tableAMDokOperLink1.RokS;
				parent.parent.parent.v_GrNum = tableAMDokOperLink1.GrpNum;
				parent.parent.parent.v_NrDOk.NR_dokumentu = (int)tableAMDokOperLink1.NR_dokumentu;
				parent.parent.parent.v_SyDok.SY_dokumentu_Z = tableAMDokOperLink1.SyDok;
				parent.parent.parent.v_GrDok.SY_dokumentu_Z = tableAMDokOperLink1.GrDok;
			}
			if (v_jest_RPlusG == true)
			{
				parent.parent.parent.v_klucz = 4;
				parent.parent.parent.v_modyfikacja = true;
				parent.parent.parent.v_Rok.Rok = (int)tableAMDokOperLink16.Rok;
				parent.parent.parent.v_Mc.Miesiac = (int)tableAMDokOperLink16.Mies;
				parent.parent.parent.v_KRST.KRST = (int)tableAMDokOperLink16.KRST;
				parent.parent.parent.v_NrInw.S_Indeks = tableAMDokOperLink16.NrInw;
				parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMDokOperLink16.SyZak;
				parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMDokOperLink16.SyStan;
				parent.parent.parent.v_Rok_S.Rok = (int)tableAMDokOperLink16.RokS;
				parent.parent.parent.v_GrNum = tableAMDokOperLink16.GrpNum;
				parent.parent.parent.v_NrDOk.NR_dokumentu = (int)tableAMDokOperLink16.NR_dokumentu;
				parent.parent.parent.v_SyDok.SY_dokumentu_Z = tableAMDokOperLink16.SyDok;
				parent.parent.parent.v_GrDok.SY_dokumentu_Z = tableAMDokOperLink16.GrDok;
			}
			if (v_jest_RPlusGPlusN == true)
			{
				parent.parent.parent.v_klucz = 4;
				parent.parent.parent.v_modyfikacja = true;
				parent.parent.parent.v_Rok.Rok = (int)tableAMDokOperLink31.Rok;
				parent.parent.parent.v_Mc.Miesiac = (int)tableAMDokOperLink31.Mies;
				parent.parent.parent.v_KRST.KRST = (int)tableAMDokOperLink31.KRST;
				parent.parent.parent.v_NrInw.S_Indeks = tableAMDokOperLink31.NrInw;
				parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMDokOperLink31.SyZak;
				parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMDokOperLink31.SyStan;
				parent.parent.parent.v_Rok_S.Rok = (int)tableAMDokOperLink31.RokS;
				parent.parent.parent.v_GrNum = tableAMDokOperLink31.GrpNum;
				parent.parent.parent.v_NrDOk.NR_dokumentu = (int)tableAMDokOperLink31.NR_dokumentu;
				parent.parent.parent.v_SyDok.SY_dokumentu_Z = tableAMDokOperLink31.SyDok;
				parent.parent.parent.v_GrDok.SY_dokumentu_Z = tableAMDokOperLink31.GrDok;
			}
			// Reads the grandparent's flag rather than the local flags, so Escape is also queued
			// if v_modyfikacja was already true before this row.
			if (parent.parent.parent.v_modyfikacja == true)
			{
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
		}
		/// <summary>
		/// All three links load the same eleven columns and are ordered by GetKey(4, true). Only
		/// the WHERE clause narrows from one link to the next. Its @ parameters are filled per load
		/// by DataInitialize.
		/// </summary>
		private void InitDatabase()
		{
			tableAMDokOperLink1.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,KRST,NrInw,SyDok,GrDok,SyZak,SyStan");
			tableAMDokOperLink1.CreateTable();
			tableAMDokOperLink1.SetWhereFilter("(RokS >= @RokSMin)");
			tableAMDokOperLink1.SetOrder(tableAMDokOperLink1.GetKey(4, true));
			DataSource1tableAMDokOper = tableAMDokOperLink1.GetSource();
			tableAMDokOperLink16.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,KRST,NrInw,SyDok,GrDok,SyZak,SyStan");
			tableAMDokOperLink16.CreateTable();
			tableAMDokOperLink16.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum >= @GrpNumMin)");
			tableAMDokOperLink16.SetOrder(tableAMDokOperLink16.GetKey(4, true));
			DataSource16tableAMDokOper = tableAMDokOperLink16.GetSource();
			tableAMDokOperLink31.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,KRST,NrInw,SyDok,GrDok,SyZak,SyStan");
			tableAMDokOperLink31.CreateTable();
			tableAMDokOperLink31.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu >= @NR_dokumentuMin)");
			tableAMDokOperLink31.SetOrder(tableAMDokOperLink31.GetKey(4, true));
			DataSource31tableAMDokOper = tableAMDokOperLink31.GetSource();
		}
		public virtual void Run()
		{
			// Must be added to FormStack before loading and removed after Terminate, keeping the
			// stack balanced for this run.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop ends on the first false from RowLoadData, so the row counter is only the
			// number passed to DataInitialize.
			for (int currentRow = 0; RowLoadData(currentRow) == true; currentRow++)
			{
				RowFinalize();
				// Each active mode calls Update on all three links after RowFinalize has copied
				// values upward.
				if (executionControl.IsCreateMode == true)
				{
					tableAMDokOperLink1.Update();
					tableAMDokOperLink16.Update();
					tableAMDokOperLink31.Update();
				}
				if (executionControl.IsUpdateMode == true)
				{
					tableAMDokOperLink1.Update();
					tableAMDokOperLink16.Update();
					tableAMDokOperLink31.Update();
				}
				if (executionControl.IsDeleteMode == true)
				{
					tableAMDokOperLink1.Update();
					tableAMDokOperLink16.Update();
					tableAMDokOperLink31.Update();
				}
				// Gives the runtime a chance to process pending application events between rows.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Empty hook called by Run before the control is removed from FormStack; subclasses can
		/// override it.
		/// </summary>
		public virtual void Terminate()
		{
		}
		public virtual void CloseForm()
		{
		}
		/// <summary>
		/// Keys are disabled for the duration of the load and re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool returnBool = false;
			// Because this flag starts true, the OR short-circuits and PoolEscKey is not called.
			// As soon as CurrentDataRow is no longer -1, the method returns false.
			bool forceSkipDataAssign = true;
			forceSkipDataAssign = forceSkipDataAssign || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (forceSkipDataAssign == true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true here, so when this point is reached the method
			// stores RowNumber as CurrentDataRow and returns true. The next call then stops at the
			// check above.
			returnBool = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (returnBool == true)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Each of the three sources is handled the same way. Its parameters are bound from the
		/// parent's current values and the source is re-queried. Row 0 is read into the link and
		/// the flag is set true, or the link is zeroed and the flag set false. RowNumber is not
		/// used to choose the row. Every path returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Cleared first so that a link whose source is null keeps no identity from a previous
			// load.
			tableAMDokOperLink1.ResetIdentity();
			tableAMDokOperLink16.ResetIdentity();
			tableAMDokOperLink31.ResetIdentity();
			if (DataSource1tableAMDokOper != null)
			{
				// Supplies @RokSMin for the filter RokS >= @RokSMin, taken from the parent's year.
				DataSource1tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink1.PrepareRokS(parent.v_Rok_S.Rok));
				DataSource1tableAMDokOper.ReinitSource();
			}
			if (DataSource1tableAMDokOper != null)
			{
				if (DataSource1tableAMDokOper.HasRow(0) == true)
				{
					// Only row 0 is taken, which is the first row in the order set by
					// InitDatabase.
					System.Data.DataRowView rowView = DataSource1tableAMDokOper.ReadRow(0);
					tableAMDokOperLink1.ReadIdentity(rowView);
					tableAMDokOperLink1.ReadRokS(rowView);
					tableAMDokOperLink1.ReadGrpNum(rowView);
					tableAMDokOperLink1.ReadNR_dokumentu(rowView);
					tableAMDokOperLink1.ReadRok(rowView);
					tableAMDokOperLink1.ReadMies(rowView);
					tableAMDokOperLink1.ReadKRST(rowView);
					tableAMDokOperLink1.ReadNrInw(rowView);
					tableAMDokOperLink1.ReadSyDok(rowView);
					tableAMDokOperLink1.ReadGrDok(rowView);
					tableAMDokOperLink1.ReadSyZak(rowView);
					tableAMDokOperLink1.ReadSyStan(rowView);
					// Set through the property, so a change raises eventUpdate_v_jest_R.
					// ResetDirty in RowLoadData then clears the dirty mark.
					v_jest_R = true;
				}
				else
				{
					// No match: every column is reset, so RowFinalize never sees values left over
					// from an earlier load.
					tableAMDokOperLink1.ResetIdentity();
					tableAMDokOperLink1.RokS = 0;
					tableAMDokOperLink1.GrpNum = "";
					tableAMDokOperLink1.NR_dokumentu = 0;
					tableAMDokOperLink1.Rok = 0;
					tableAMDokOperLink1.Mies = 0;
					tableAMDokOperLink1.KRST = 0;
					tableAMDokOperLink1.NrInw = "";
					tableAMDokOperLink1.SyDok = "";
					tableAMDokOperLink1.GrDok = "";
					tableAMDokOperLink1.SyZak = 0;
					tableAMDokOperLink1.SyStan = 0;
					v_jest_R = false;
				}
			}
			if (DataSource16tableAMDokOper != null)
			{
				DataSource16tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink16.PrepareRokS(parent.v_Rok_S.Rok));
				// RokSMax is added but the link-16 filter names only @RokSMin and @GrpNumMin.
				DataSource16tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink16.PrepareRokS(parent.v_Rok_S.Rok));
				// GrpNum comes from parent.v_GrNum, which narrows this query to one year and group
				// numbers from that value upward.
				DataSource16tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink16.PrepareGrpNum(parent.v_GrNum));
				DataSource16tableAMDokOper.ReinitSource();
			}
			if (DataSource16tableAMDokOper != null)
			{
				if (DataSource16tableAMDokOper.HasRow(0) == true)
				{
					System.Data.DataRowView rowView = DataSource16tableAMDokOper.ReadRow(0);
					tableAMDokOperLink16.ReadIdentity(rowView);
					tableAMDokOperLink16.ReadRokS(rowView);
					tableAMDokOperLink16.ReadGrpNum(rowView);
					tableAMDokOperLink16.ReadNR_dokumentu(rowView);
					tableAMDokOperLink16.ReadRok(rowView);
					tableAMDokOperLink16.ReadMies(rowView);
					tableAMDokOperLink16.ReadKRST(rowView);
					tableAMDokOperLink16.ReadNrInw(rowView);
					tableAMDokOperLink16.ReadSyDok(rowView);
					tableAMDokOperLink16.ReadGrDok(rowView);
					tableAMDokOperLink16.ReadSyZak(rowView);
					tableAMDokOperLink16.ReadSyStan(rowView);
					v_jest_RPlusG = true;
				}
				else
				{
					tableAMDokOperLink16.ResetIdentity();
					tableAMDokOperLink16.RokS = 0;
					tableAMDokOperLink16.GrpNum = "";
					tableAMDokOperLink16.NR_dokumentu = 0;
					tableAMDokOperLink16.Rok = 0;
					tableAMDokOperLink16.Mies = 0;
					tableAMDokOperLink16.KRST = 0;
					tableAMDokOperLink16.NrInw = "";
					tableAMDokOperLink16.SyDok = "";
					tableAMDokOperLink16.GrDok = "";
					tableAMDokOperLink16.SyZak = 0;
					tableAMDokOperLink16.SyStan = 0;
					v_jest_RPlusG = false;
				}
			}
			if (DataSource31tableAMDokOper != null)
			{
				DataSource31tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink31.PrepareRokS(parent.v_Rok_S.Rok));
				DataSource31tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink31.PrepareRokS(parent.v_Rok_S.Rok));
				DataSource31tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink31.PrepareGrpNum(parent.v_GrNum));
				DataSource31tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink31.PrepareGrpNum(parent.v_GrNum));
				// The document-number bound comes from parent.v_NrDok. RowFinalize writes to the
				// grandparent's v_NrDOk instead.
				DataSource31tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink31.PrepareNR_dokumentu(parent.v_NrDok.NR_dokumentu));
				DataSource31tableAMDokOper.ReinitSource();
			}
			if (DataSource31tableAMDokOper != null)
			{
				if (DataSource31tableAMDokOper.HasRow(0) == true)
				{
					System.Data.DataRowView rowView = DataSource31tableAMDokOper.ReadRow(0);
					tableAMDokOperLink31.ReadIdentity(rowView);
					tableAMDokOperLink31.ReadRokS(rowView);
					tableAMDokOperLink31.ReadGrpNum(rowView);
					tableAMDokOperLink31.ReadNR_dokumentu(rowView);
					tableAMDokOperLink31.ReadRok(rowView);
					tableAMDokOperLink31.ReadMies(rowView);
					tableAMDokOperLink31.ReadKRST(rowView);
					tableAMDokOperLink31.ReadNrInw(rowView);
					tableAMDokOperLink31.ReadSyDok(rowView);
					tableAMDokOperLink31.ReadGrDok(rowView);
					tableAMDokOperLink31.ReadSyZak(rowView);
					tableAMDokOperLink31.ReadSyStan(rowView);
					v_jest_RPlusGPlusN = true;
				}
				else
				{
					tableAMDokOperLink31.ResetIdentity();
					tableAMDokOperLink31.RokS = 0;
					tableAMDokOperLink31.GrpNum = "";
					tableAMDokOperLink31.NR_dokumentu = 0;
					tableAMDokOperLink31.Rok = 0;
					tableAMDokOperLink31.Mies = 0;
					tableAMDokOperLink31.KRST = 0;
					tableAMDokOperLink31.NrInw = "";
					tableAMDokOperLink31.SyDok = "";
					tableAMDokOperLink31.GrDok = "";
					tableAMDokOperLink31.SyZak = 0;
					tableAMDokOperLink31.SyStan = 0;
					v_jest_RPlusGPlusN = false;
				}
			}
			return true;
		}
		/// <summary>
		/// Always reports that no key was handled; the sendKeyBack argument is not used.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
