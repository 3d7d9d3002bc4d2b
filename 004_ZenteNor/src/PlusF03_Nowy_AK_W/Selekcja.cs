/*
 * Runs one pass of a multi-stage job for its parent program and writes the result through a text
 * output engine. When the parent asks for it, a range-building program first revises the parent's
 * selection values. A fixed chain of child tasks then runs in order, and a progress program is
 * relabelled between stages. The class holds 203 DataS_Kwota cells plus two tracked flags, all
 * registered in one FieldStack so child tasks and the runtime can reach them through this object.
 * Run sets up the execution control, output and option table, runs TaskInitialize, opens a one-row
 * query on the AMSZakl table and drives the RowLoadData/RowInitialize loop. Every stage after the
 * first rechecks the parent's ESC flag, so once that flag is set the remaining stages are skipped.
 */
using RalsaDex;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Windows.Forms;
namespace ZenteNor.PlusF03_Nowy_AK_W
{
	/// <summary>
	/// Build one with Provide(parent) or the parameterized constructor and call Run once. Nearly
	/// every step reads or writes the parent's fields, so an instance built with the parameterless
	/// constructor has a null parent and cannot run. Child tasks receive this object through their
	/// Provide calls, which is how they get at the amount cells and flags declared below.
	/// </summary>
	public class Selekcja
	{
		/// <summary>
		/// Created fresh by Run and pushed onto FormStack.Stack for the duration of the run.
		/// RowLoadData uses its CurrentDataRow and DisableKeys. Its create, update and delete mode
		/// flags decide whether Run writes the AMSZakl row back after each RowInitialize.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Created in RegisterFields, which runs at the end of both constructors. It holds a
		/// registration for every amount cell, for the three AMSZakl columns and for the two
		/// boolean flags. Any new data member must be added to RegisterFields, or it will be
		/// missing from this stack.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Obtained from ClassRepository only when parent.v_Czy_Opcja is true; otherwise it stays
		/// null. Terminate, CloseForm and ProcessKeys all null-check it before use.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;

		/// <summary>
		/// At most one progress program is alive at any time. Every place that provides a new one
		/// first terminates the previous instance, so each relabel is a terminate, provide and Run
		/// sequence with a new text.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;

		/// <summary>
		/// Created in Run from the parent's P_plik_LOS path, trimmed, before TaskInitialize can
		/// change any parent values. Generate is called only after Terminate has ended every child,
		/// and the field is then cleared.
		/// </summary>
		public KMPRuntime.Report.TextOutputEngine IODrukarkaEkranPlik;

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public PlusF03_Nowy_AK_W parent;

		/// <summary>
		/// Holds the Rok, SyZak and NaZak values of the AMSZakl row loaded by DataInitialize, or
		/// zeros and a blank name when no row matched. Both constructors create it before calling
		/// RegisterFields, which registers its three columns.
		/// </summary>
		public TableAMSZakl tableAMSZaklLink220;

		/// <summary>
		/// Assigned by InitDatabase and cleared by Terminate. While it is null, DataInitialize
		/// skips both the query and the row read, and the table object keeps whatever values it
		/// already holds.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource220tableAMSZakl;

		/// <summary>
		/// The child-task fields are filled by RowInitialize only when their stage actually runs.
		/// Any stage skipped because ESC was set, or because the rounding condition was false,
		/// leaves its field null; this is why every later use null-checks them.
		/// </summary>
		public Wczytaj_domyslne TaskWczytaj_domyslne;

		public Wczytaj_1 TaskWczytaj_1;

		public Wczytaj_1_1 TaskWczytaj_1_1;

		public Wczytaj_2 TaskWczytaj_2;

		public Wczytaj_3 TaskWczytaj_3;

		public Zapisz_domyslne TaskZapisz_domyslne;

		public _1_01 Task_1_01;

		public Dokumenty_petal TaskDokumenty_petal;

		public _6_12_20_01 Task_6_12_20_01;

		public Zaokraglenia TaskZaokraglenia;

		public Sumy TaskSumy;

		public Naglowek_1 TaskNaglowek_1;

		public Naglowek_2 TaskNaglowek_2;

		public Naglowek_3 TaskNaglowek_3;

		public Legenda TaskLegenda;

		/// <summary>
		/// There are 112 cells from here on, laid out as 14 first-index values (01–14) times 8
		/// second-index values (1–8), with the index groups following one another in blocks of 14.
		/// Every cell appears in five places: this field, a read-only property, both constructors,
		/// RegisterFields and ResetDirty. Adding or removing a cell means changing all five places
		/// in step.
		/// </summary>
		private DataS_Kwota data_v_1_01_1;

		private DataS_Kwota data_v_1_02_1;

		private DataS_Kwota data_v_1_03_1;

		private DataS_Kwota data_v_1_04_1;

		private DataS_Kwota data_v_1_05_1;

		private DataS_Kwota data_v_1_06_1;

		private DataS_Kwota data_v_1_07_1;

		private DataS_Kwota data_v_1_08_1;

		private DataS_Kwota data_v_1_09_1;

		private DataS_Kwota data_v_1_10_1;

		private DataS_Kwota data_v_1_11_1;

		private DataS_Kwota data_v_1_12_1;

		private DataS_Kwota data_v_1_13_1;

		private DataS_Kwota data_v_1_14_1;

		private DataS_Kwota data_v_1_01_2;

		private DataS_Kwota data_v_1_02_2;

		private DataS_Kwota data_v_1_03_2;

		private DataS_Kwota data_v_1_04_2;

		private DataS_Kwota data_v_1_05_2;

		private DataS_Kwota data_v_1_06_2;

		private DataS_Kwota data_v_1_07_2;

		private DataS_Kwota data_v_1_08_2;

		private DataS_Kwota data_v_1_09_2;

		private DataS_Kwota data_v_1_10_2;

		private DataS_Kwota data_v_1_11_2;

		private DataS_Kwota data_v_1_12_2;

		private DataS_Kwota data_v_1_13_2;

		private DataS_Kwota data_v_1_14_2;

		private DataS_Kwota data_v_1_01_3;

		private DataS_Kwota data_v_1_02_3;

		private DataS_Kwota data_v_1_03_3;

		private DataS_Kwota data_v_1_04_3;

		private DataS_Kwota data_v_1_05_3;

		private DataS_Kwota data_v_1_06_3;

		private DataS_Kwota data_v_1_07_3;

		private DataS_Kwota data_v_1_08_3;

		private DataS_Kwota data_v_1_09_3;

		private DataS_Kwota data_v_1_10_3;

		private DataS_Kwota data_v_1_11_3;

		private DataS_Kwota data_v_1_12_3;

		private DataS_Kwota data_v_1_13_3;

		private DataS_Kwota data_v_1_14_3;

		private DataS_Kwota data_v_1_01_4;

		private DataS_Kwota data_v_1_02_4;

		private DataS_Kwota data_v_1_03_4;

		private DataS_Kwota data_v_1_04_4;

		private DataS_Kwota data_v_1_05_4;

		private DataS_Kwota data_v_1_06_4;

		private DataS_Kwota data_v_1_07_4;

		private DataS_Kwota data_v_1_08_4;

		private DataS_Kwota data_v_1_09_4;

		private DataS_Kwota data_v_1_10_4;

		private DataS_Kwota data_v_1_11_4;

		private DataS_Kwota data_v_1_12_4;

		private DataS_Kwota data_v_1_13_4;

		private DataS_Kwota data_v_1_14_4;

		private DataS_Kwota data_v_1_01_5;

		private DataS_Kwota data_v_1_02_5;

		private DataS_Kwota data_v_1_03_5;

		private DataS_Kwota data_v_1_04_5;

		private DataS_Kwota data_v_1_05_5;

		private DataS_Kwota data_v_1_06_5;

		private DataS_Kwota data_v_1_07_5;

		private DataS_Kwota data_v_1_08_5;

		private DataS_Kwota data_v_1_09_5;

		private DataS_Kwota data_v_1_10_5;

		private DataS_Kwota data_v_1_11_5;

		private DataS_Kwota data_v_1_12_5;

		private DataS_Kwota data_v_1_13_5;

		private DataS_Kwota data_v_1_14_5;

		private DataS_Kwota data_v_1_01_6;

		private DataS_Kwota data_v_1_02_6;

		private DataS_Kwota data_v_1_03_6;

		private DataS_Kwota data_v_1_04_6;

		private DataS_Kwota data_v_1_05_6;

		private DataS_Kwota data_v_1_06_6;

		private DataS_Kwota data_v_1_07_6;

		private DataS_Kwota data_v_1_08_6;

		private DataS_Kwota data_v_1_09_6;

		private DataS_Kwota data_v_1_10_6;

		private DataS_Kwota data_v_1_11_6;

		private DataS_Kwota data_v_1_12_6;

		private DataS_Kwota data_v_1_13_6;

		private DataS_Kwota data_v_1_14_6;

		private DataS_Kwota data_v_1_01_7;

		private DataS_Kwota data_v_1_02_7;

		private DataS_Kwota data_v_1_03_7;

		private DataS_Kwota data_v_1_04_7;

		private DataS_Kwota data_v_1_05_7;

		private DataS_Kwota data_v_1_06_7;

		private DataS_Kwota data_v_1_07_7;

		private DataS_Kwota data_v_1_08_7;

		private DataS_Kwota data_v_1_09_7;

		private DataS_Kwota data_v_1_10_7;

		private DataS_Kwota data_v_1_11_7;

		private DataS_Kwota data_v_1_12_7;

		private DataS_Kwota data_v_1_13_7;

		private DataS_Kwota data_v_1_14_7;

		private DataS_Kwota data_v_1_01_8;

		private DataS_Kwota data_v_1_02_8;

		private DataS_Kwota data_v_1_03_8;

		private DataS_Kwota data_v_1_04_8;

		private DataS_Kwota data_v_1_05_8;

		private DataS_Kwota data_v_1_06_8;

		private DataS_Kwota data_v_1_07_8;

		private DataS_Kwota data_v_1_08_8;

		private DataS_Kwota data_v_1_09_8;

		private DataS_Kwota data_v_1_10_8;

		private DataS_Kwota data_v_1_11_8;

		private DataS_Kwota data_v_1_12_8;

		private DataS_Kwota data_v_1_13_8;

		private DataS_Kwota data_v_1_14_8;

		/// <summary>
		/// These 19 cells (15–33) only have a second index of 1. Like the grid above, they are
		/// allocated, registered and reset alongside the other cells.
		/// </summary>
		private DataS_Kwota data_v_1_15_1;

		private DataS_Kwota data_v_1_16_1;

		private DataS_Kwota data_v_1_17_1;

		private DataS_Kwota data_v_1_18_1;

		private DataS_Kwota data_v_1_19_1;

		private DataS_Kwota data_v_1_20_1;

		private DataS_Kwota data_v_1_21_1;

		private DataS_Kwota data_v_1_22_1;

		private DataS_Kwota data_v_1_23_1;

		private DataS_Kwota data_v_1_24_1;

		private DataS_Kwota data_v_1_25_1;

		private DataS_Kwota data_v_1_26_1;

		private DataS_Kwota data_v_1_27_1;

		private DataS_Kwota data_v_1_28_1;

		private DataS_Kwota data_v_1_29_1;

		private DataS_Kwota data_v_1_30_1;

		private DataS_Kwota data_v_1_31_1;

		private DataS_Kwota data_v_1_32_1;

		private DataS_Kwota data_v_1_33_1;

		/// <summary>
		/// There are 16 cells here in two runs of 8. They are registered with a "1.0" segment in
		/// their names, for example "v-1 1.0 1 1", rather than the underscore form used by the
		/// field names.
		/// </summary>
		private DataS_Kwota data_v_1_1_0_1_1;

		private DataS_Kwota data_v_1_1_0_1_2;

		private DataS_Kwota data_v_1_1_0_1_3;

		private DataS_Kwota data_v_1_1_0_1_4;

		private DataS_Kwota data_v_1_1_0_1_5;

		private DataS_Kwota data_v_1_1_0_1_6;

		private DataS_Kwota data_v_1_1_0_1_7;

		private DataS_Kwota data_v_1_1_0_1_8;

		private DataS_Kwota data_v_1_1_0_2_1;

		private DataS_Kwota data_v_1_1_0_2_2;

		private DataS_Kwota data_v_1_1_0_2_3;

		private DataS_Kwota data_v_1_1_0_2_4;

		private DataS_Kwota data_v_1_1_0_2_5;

		private DataS_Kwota data_v_1_1_0_2_6;

		private DataS_Kwota data_v_1_1_0_2_7;

		private DataS_Kwota data_v_1_1_0_2_8;

		/// <summary>
		/// There are 8 cells here in two runs of 4. They are registered with a "1.1" segment in
		/// their names.
		/// </summary>
		private DataS_Kwota data_v_1_1_1_1_1;

		private DataS_Kwota data_v_1_1_1_1_2;

		private DataS_Kwota data_v_1_1_1_1_3;

		private DataS_Kwota data_v_1_1_1_1_4;

		private DataS_Kwota data_v_1_1_1_2_1;

		private DataS_Kwota data_v_1_1_1_2_2;

		private DataS_Kwota data_v_1_1_1_2_3;

		private DataS_Kwota data_v_1_1_1_2_4;

		/// <summary>
		/// This block of 48 cells is laid out as 6 groups (01–06) of 8 and is registered under the
		/// "v-2" prefix. It completes the 203 DataS_Kwota members of this class.
		/// </summary>
		private DataS_Kwota data_v_2_01_1;

		private DataS_Kwota data_v_2_01_2;

		private DataS_Kwota data_v_2_01_3;

		private DataS_Kwota data_v_2_01_4;

		private DataS_Kwota data_v_2_01_5;

		private DataS_Kwota data_v_2_01_6;

		private DataS_Kwota data_v_2_01_7;

		private DataS_Kwota data_v_2_01_8;

		private DataS_Kwota data_v_2_02_1;

		private DataS_Kwota data_v_2_02_2;

		private DataS_Kwota data_v_2_02_3;

		private DataS_Kwota data_v_2_02_4;

		private DataS_Kwota data_v_2_02_5;

		private DataS_Kwota data_v_2_02_6;

		private DataS_Kwota data_v_2_02_7;

		private DataS_Kwota data_v_2_02_8;

		private DataS_Kwota data_v_2_03_1;

		private DataS_Kwota data_v_2_03_2;

		private DataS_Kwota data_v_2_03_3;

		private DataS_Kwota data_v_2_03_4;

		private DataS_Kwota data_v_2_03_5;

		private DataS_Kwota data_v_2_03_6;

		private DataS_Kwota data_v_2_03_7;

		private DataS_Kwota data_v_2_03_8;

		private DataS_Kwota data_v_2_04_1;

		private DataS_Kwota data_v_2_04_2;

		private DataS_Kwota data_v_2_04_3;

		private DataS_Kwota data_v_2_04_4;

		private DataS_Kwota data_v_2_04_5;

		private DataS_Kwota data_v_2_04_6;

		private DataS_Kwota data_v_2_04_7;

		private DataS_Kwota data_v_2_04_8;

		private DataS_Kwota data_v_2_05_1;

		private DataS_Kwota data_v_2_05_2;

		private DataS_Kwota data_v_2_05_3;

		private DataS_Kwota data_v_2_05_4;

		private DataS_Kwota data_v_2_05_5;

		private DataS_Kwota data_v_2_05_6;

		private DataS_Kwota data_v_2_05_7;

		private DataS_Kwota data_v_2_05_8;

		private DataS_Kwota data_v_2_06_1;

		private DataS_Kwota data_v_2_06_2;

		private DataS_Kwota data_v_2_06_3;

		private DataS_Kwota data_v_2_06_4;

		private DataS_Kwota data_v_2_06_5;

		private DataS_Kwota data_v_2_06_6;

		private DataS_Kwota data_v_2_06_7;

		private DataS_Kwota data_v_2_06_8;

		/// <summary>
		/// Each cell property is read-only and returns the same DataS_Kwota instance that the
		/// constructor created; it never returns a copy. Callers therefore change amounts through
		/// the returned object, and ResetDirty clears each dirty flag this same way. Because the
		/// properties are virtual, a subclass override changes what ResetDirty touches, but not
		/// what RegisterFields registers, since RegisterFields uses the backing fields.
		/// </summary>
		public virtual DataS_Kwota v_1_01_1
		{
			get
			{
				return this.data_v_1_01_1;
			}
		}

		public virtual DataS_Kwota v_1_02_1
		{
			get
			{
				return this.data_v_1_02_1;
			}
		}

		public virtual DataS_Kwota v_1_03_1
		{
			get
			{
				return this.data_v_1_03_1;
			}
		}

		public virtual DataS_Kwota v_1_04_1
		{
			get
			{
				return this.data_v_1_04_1;
			}
		}

		public virtual DataS_Kwota v_1_05_1
		{
			get
			{
				return this.data_v_1_05_1;
			}
		}

		public virtual DataS_Kwota v_1_06_1
		{
			get
			{
				return this.data_v_1_06_1;
			}
		}

		public virtual DataS_Kwota v_1_07_1
		{
			get
			{
				return this.data_v_1_07_1;
			}
		}

		public virtual DataS_Kwota v_1_08_1
		{
			get
			{
				return this.data_v_1_08_1;
			}
		}

		public virtual DataS_Kwota v_1_09_1
		{
			get
			{
				return this.data_v_1_09_1;
			}
		}

		public virtual DataS_Kwota v_1_10_1
		{
			get
			{
				return this.data_v_1_10_1;
			}
		}

		public virtual DataS_Kwota v_1_11_1
		{
			get
			{
				return this.data_v_1_11_1;
			}
		}

		public virtual DataS_Kwota v_1_12_1
		{
			get
			{
				return this.data_v_1_12_1;
			}
		}

		public virtual DataS_Kwota v_1_13_1
		{
			get
			{
				return this.data_v_1_13_1;
			}
		}

		public virtual DataS_Kwota v_1_14_1
		{
			get
			{
				return this.data_v_1_14_1;
			}
		}

		public virtual DataS_Kwota v_1_01_2
		{
			get
			{
				return this.data_v_1_01_2;
			}
		}

		public virtual DataS_Kwota v_1_02_2
		{
			get
			{
				return this.data_v_1_02_2;
			}
		}

		public virtual DataS_Kwota v_1_03_2
		{
			get
			{
				return this.data_v_1_03_2;
			}
		}

		public virtual DataS_Kwota v_1_04_2
		{
			get
			{
				return this.data_v_1_04_2;
			}
		}

		public virtual DataS_Kwota v_1_05_2
		{
			get
			{
				return this.data_v_1_05_2;
			}
		}

		public virtual DataS_Kwota v_1_06_2
		{
			get
			{
				return this.data_v_1_06_2;
			}
		}

		public virtual DataS_Kwota v_1_07_2
		{
			get
			{
				return this.data_v_1_07_2;
			}
		}

		public virtual DataS_Kwota v_1_08_2
		{
			get
			{
				return this.data_v_1_08_2;
			}
		}

		public virtual DataS_Kwota v_1_09_2
		{
			get
			{
				return this.data_v_1_09_2;
			}
		}

		public virtual DataS_Kwota v_1_10_2
		{
			get
			{
				return this.data_v_1_10_2;
			}
		}

		public virtual DataS_Kwota v_1_11_2
		{
			get
			{
				return this.data_v_1_11_2;
			}
		}

		public virtual DataS_Kwota v_1_12_2
		{
			get
			{
				return this.data_v_1_12_2;
			}
		}

		public virtual DataS_Kwota v_1_13_2
		{
			get
			{
				return this.data_v_1_13_2;
			}
		}

		public virtual DataS_Kwota v_1_14_2
		{
			get
			{
				return this.data_v_1_14_2;
			}
		}

		public virtual DataS_Kwota v_1_01_3
		{
			get
			{
				return this.data_v_1_01_3;
			}
		}

		public virtual DataS_Kwota v_1_02_3
		{
			get
			{
				return this.data_v_1_02_3;
			}
		}

		public virtual DataS_Kwota v_1_03_3
		{
			get
			{
				return this.data_v_1_03_3;
			}
		}

		public virtual DataS_Kwota v_1_04_3
		{
			get
			{
				return this.data_v_1_04_3;
			}
		}

		public virtual DataS_Kwota v_1_05_3
		{
			get
			{
				return this.data_v_1_05_3;
			}
		}

		public virtual DataS_Kwota v_1_06_3
		{
			get
			{
				return this.data_v_1_06_3;
			}
		}

		public virtual DataS_Kwota v_1_07_3
		{
			get
			{
				return this.data_v_1_07_3;
			}
		}

		public virtual DataS_Kwota v_1_08_3
		{
			get
			{
				return this.data_v_1_08_3;
			}
		}

		public virtual DataS_Kwota v_1_09_3
		{
			get
			{
				return this.data_v_1_09_3;
			}
		}

		public virtual DataS_Kwota v_1_10_3
		{
			get
			{
				return this.data_v_1_10_3;
			}
		}

		public virtual DataS_Kwota v_1_11_3
		{
			get
			{
				return this.data_v_1_11_3;
			}
		}

		public virtual DataS_Kwota v_1_12_3
		{
			get
			{
				return this.data_v_1_12_3;
			}
		}

		public virtual DataS_Kwota v_1_13_3
		{
			get
			{
				return this.data_v_1_13_3;
			}
		}

		public virtual DataS_Kwota v_1_14_3
		{
			get
			{
				return this.data_v_1_14_3;
			}
		}

		public virtual DataS_Kwota v_1_01_4
		{
			get
			{
				return this.data_v_1_01_4;
			}
		}

		public virtual DataS_Kwota v_1_02_4
		{
			get
			{
				return this.data_v_1_02_4;
			}
		}

		public virtual DataS_Kwota v_1_03_4
		{
			get
			{
				return this.data_v_1_03_4;
			}
		}

		public virtual DataS_Kwota v_1_04_4
		{
			get
			{
				return this.data_v_1_04_4;
			}
		}

		public virtual DataS_Kwota v_1_05_4
		{
			get
			{
				return this.data_v_1_05_4;
			}
		}

		public virtual DataS_Kwota v_1_06_4
		{
			get
			{
				return this.data_v_1_06_4;
			}
		}

		public virtual DataS_Kwota v_1_07_4
		{
			get
			{
				return this.data_v_1_07_4;
			}
		}

		public virtual DataS_Kwota v_1_08_4
		{
			get
			{
				return this.data_v_1_08_4;
			}
		}

		public virtual DataS_Kwota v_1_09_4
		{
			get
			{
				return this.data_v_1_09_4;
			}
		}

		public virtual DataS_Kwota v_1_10_4
		{
			get
			{
				return this.data_v_1_10_4;
			}
		}

		public virtual DataS_Kwota v_1_11_4
		{
			get
			{
				return this.data_v_1_11_4;
			}
		}

		public virtual DataS_Kwota v_1_12_4
		{
			get
			{
				return this.data_v_1_12_4;
			}
		}

		public virtual DataS_Kwota v_1_13_4
		{
			get
			{
				return this.data_v_1_13_4;
			}
		}

		public virtual DataS_Kwota v_1_14_4
		{
			get
			{
				return this.data_v_1_14_4;
			}
		}

		public virtual DataS_Kwota v_1_01_5
		{
			get
			{
				return this.data_v_1_01_5;
			}
		}

		public virtual DataS_Kwota v_1_02_5
		{
			get
			{
				return this.data_v_1_02_5;
			}
		}

		public virtual DataS_Kwota v_1_03_5
		{
			get
			{
				return this.data_v_1_03_5;
			}
		}

		public virtual DataS_Kwota v_1_04_5
		{
			get
			{
				return this.data_v_1_04_5;
			}
		}

		public virtual DataS_Kwota v_1_05_5
		{
			get
			{
				return this.data_v_1_05_5;
			}
		}

		public virtual DataS_Kwota v_1_06_5
		{
			get
			{
				return this.data_v_1_06_5;
			}
		}

		public virtual DataS_Kwota v_1_07_5
		{
			get
			{
				return this.data_v_1_07_5;
			}
		}

		public virtual DataS_Kwota v_1_08_5
		{
			get
			{
				return this.data_v_1_08_5;
			}
		}

		public virtual DataS_Kwota v_1_09_5
		{
			get
			{
				return this.data_v_1_09_5;
			}
		}

		public virtual DataS_Kwota v_1_10_5
		{
			get
			{
				return this.data_v_1_10_5;
			}
		}

		public virtual DataS_Kwota v_1_11_5
		{
			get
			{
				return this.data_v_1_11_5;
			}
		}

		public virtual DataS_Kwota v_1_12_5
		{
			get
			{
				return this.data_v_1_12_5;
			}
		}

		public virtual DataS_Kwota v_1_13_5
		{
			get
			{
				return this.data_v_1_13_5;
			}
		}

		public virtual DataS_Kwota v_1_14_5
		{
			get
			{
				return this.data_v_1_14_5;
			}
		}

		public virtual DataS_Kwota v_1_01_6
		{
			get
			{
				return this.data_v_1_01_6;
			}
		}

		public virtual DataS_Kwota v_1_02_6
		{
			get
			{
				return this.data_v_1_02_6;
			}
		}

		public virtual DataS_Kwota v_1_03_6
		{
			get
			{
				return this.data_v_1_03_6;
			}
		}

		public virtual DataS_Kwota v_1_04_6
		{
			get
			{
				return this.data_v_1_04_6;
			}
		}

		public virtual DataS_Kwota v_1_05_6
		{
			get
			{
				return this.data_v_1_05_6;
			}
		}

		public virtual DataS_Kwota v_1_06_6
		{
			get
			{
				return this.data_v_1_06_6;
			}
		}

		public virtual DataS_Kwota v_1_07_6
		{
			get
			{
				return this.data_v_1_07_6;
			}
		}

		public virtual DataS_Kwota v_1_08_6
		{
			get
			{
				return this.data_v_1_08_6;
			}
		}

		public virtual DataS_Kwota v_1_09_6
		{
			get
			{
				return this.data_v_1_09_6;
			}
		}

		public virtual DataS_Kwota v_1_10_6
		{
			get
			{
				return this.data_v_1_10_6;
			}
		}

		public virtual DataS_Kwota v_1_11_6
		{
			get
			{
				return this.data_v_1_11_6;
			}
		}

		public virtual DataS_Kwota v_1_12_6
		{
			get
			{
				return this.data_v_1_12_6;
			}
		}

		public virtual DataS_Kwota v_1_13_6
		{
			get
			{
				return this.data_v_1_13_6;
			}
		}

		public virtual DataS_Kwota v_1_14_6
		{
			get
			{
				return this.data_v_1_14_6;
			}
		}

		public virtual DataS_Kwota v_1_01_7
		{
			get
			{
				return this.data_v_1_01_7;
			}
		}

		public virtual DataS_Kwota v_1_02_7
		{
			get
			{
				return this.data_v_1_02_7;
			}
		}

		public virtual DataS_Kwota v_1_03_7
		{
			get
			{
				return this.data_v_1_03_7;
			}
		}

		public virtual DataS_Kwota v_1_04_7
		{
			get
			{
				return this.data_v_1_04_7;
			}
		}

		public virtual DataS_Kwota v_1_05_7
		{
			get
			{
				return this.data_v_1_05_7;
			}
		}

		public virtual DataS_Kwota v_1_06_7
		{
			get
			{
				return this.data_v_1_06_7;
			}
		}

		public virtual DataS_Kwota v_1_07_7
		{
			get
			{
				return this.data_v_1_07_7;
			}
		}

		public virtual DataS_Kwota v_1_08_7
		{
			get
			{
				return this.data_v_1_08_7;
			}
		}

		public virtual DataS_Kwota v_1_09_7
		{
			get
			{
				return this.data_v_1_09_7;
			}
		}

		public virtual DataS_Kwota v_1_10_7
		{
			get
			{
				return this.data_v_1_10_7;
			}
		}

		public virtual DataS_Kwota v_1_11_7
		{
			get
			{
				return this.data_v_1_11_7;
			}
		}

		public virtual DataS_Kwota v_1_12_7
		{
			get
			{
				return this.data_v_1_12_7;
			}
		}

		public virtual DataS_Kwota v_1_13_7
		{
			get
			{
				return this.data_v_1_13_7;
			}
		}

		public virtual DataS_Kwota v_1_14_7
		{
			get
			{
				return this.data_v_1_14_7;
			}
		}

		public virtual DataS_Kwota v_1_01_8
		{
			get
			{
				return this.data_v_1_01_8;
			}
		}

		public virtual DataS_Kwota v_1_02_8
		{
			get
			{
				return this.data_v_1_02_8;
			}
		}

		public virtual DataS_Kwota v_1_03_8
		{
			get
			{
				return this.data_v_1_03_8;
			}
		}

		public virtual DataS_Kwota v_1_04_8
		{
			get
			{
				return this.data_v_1_04_8;
			}
		}

		public virtual DataS_Kwota v_1_05_8
		{
			get
			{
				return this.data_v_1_05_8;
			}
		}

		public virtual DataS_Kwota v_1_06_8
		{
			get
			{
				return this.data_v_1_06_8;
			}
		}

		public virtual DataS_Kwota v_1_07_8
		{
			get
			{
				return this.data_v_1_07_8;
			}
		}

		public virtual DataS_Kwota v_1_08_8
		{
			get
			{
				return this.data_v_1_08_8;
			}
		}

		public virtual DataS_Kwota v_1_09_8
		{
			get
			{
				return this.data_v_1_09_8;
			}
		}

		public virtual DataS_Kwota v_1_10_8
		{
			get
			{
				return this.data_v_1_10_8;
			}
		}

		public virtual DataS_Kwota v_1_11_8
		{
			get
			{
				return this.data_v_1_11_8;
			}
		}

		public virtual DataS_Kwota v_1_12_8
		{
			get
			{
				return this.data_v_1_12_8;
			}
		}

		public virtual DataS_Kwota v_1_13_8
		{
			get
			{
				return this.data_v_1_13_8;
			}
		}

		public virtual DataS_Kwota v_1_14_8
		{
			get
			{
				return this.data_v_1_14_8;
			}
		}

		/// <summary>
		/// Same pass-through pattern as the grid properties above, covering the single-column cells
		/// 15 to 33.
		/// </summary>
		public virtual DataS_Kwota v_1_15_1
		{
			get
			{
				return this.data_v_1_15_1;
			}
		}

		public virtual DataS_Kwota v_1_16_1
		{
			get
			{
				return this.data_v_1_16_1;
			}
		}

		public virtual DataS_Kwota v_1_17_1
		{
			get
			{
				return this.data_v_1_17_1;
			}
		}

		public virtual DataS_Kwota v_1_18_1
		{
			get
			{
				return this.data_v_1_18_1;
			}
		}

		public virtual DataS_Kwota v_1_19_1
		{
			get
			{
				return this.data_v_1_19_1;
			}
		}

		public virtual DataS_Kwota v_1_20_1
		{
			get
			{
				return this.data_v_1_20_1;
			}
		}

		public virtual DataS_Kwota v_1_21_1
		{
			get
			{
				return this.data_v_1_21_1;
			}
		}

		public virtual DataS_Kwota v_1_22_1
		{
			get
			{
				return this.data_v_1_22_1;
			}
		}

		public virtual DataS_Kwota v_1_23_1
		{
			get
			{
				return this.data_v_1_23_1;
			}
		}

		public virtual DataS_Kwota v_1_24_1
		{
			get
			{
				return this.data_v_1_24_1;
			}
		}

		public virtual DataS_Kwota v_1_25_1
		{
			get
			{
				return this.data_v_1_25_1;
			}
		}

		public virtual DataS_Kwota v_1_26_1
		{
			get
			{
				return this.data_v_1_26_1;
			}
		}

		public virtual DataS_Kwota v_1_27_1
		{
			get
			{
				return this.data_v_1_27_1;
			}
		}

		public virtual DataS_Kwota v_1_28_1
		{
			get
			{
				return this.data_v_1_28_1;
			}
		}

		public virtual DataS_Kwota v_1_29_1
		{
			get
			{
				return this.data_v_1_29_1;
			}
		}

		public virtual DataS_Kwota v_1_30_1
		{
			get
			{
				return this.data_v_1_30_1;
			}
		}

		public virtual DataS_Kwota v_1_31_1
		{
			get
			{
				return this.data_v_1_31_1;
			}
		}

		public virtual DataS_Kwota v_1_32_1
		{
			get
			{
				return this.data_v_1_32_1;
			}
		}

		public virtual DataS_Kwota v_1_33_1
		{
			get
			{
				return this.data_v_1_33_1;
			}
		}

		/// <summary>
		/// Same pass-through pattern, covering the cells registered with the "1.0" name segment.
		/// </summary>
		public virtual DataS_Kwota v_1_1_0_1_1
		{
			get
			{
				return this.data_v_1_1_0_1_1;
			}
		}

		public virtual DataS_Kwota v_1_1_0_1_2
		{
			get
			{
				return this.data_v_1_1_0_1_2;
			}
		}

		public virtual DataS_Kwota v_1_1_0_1_3
		{
			get
			{
				return this.data_v_1_1_0_1_3;
			}
		}

		public virtual DataS_Kwota v_1_1_0_1_4
		{
			get
			{
				return this.data_v_1_1_0_1_4;
			}
		}

		public virtual DataS_Kwota v_1_1_0_1_5
		{
			get
			{
				return this.data_v_1_1_0_1_5;
			}
		}

		public virtual DataS_Kwota v_1_1_0_1_6
		{
			get
			{
				return this.data_v_1_1_0_1_6;
			}
		}

		public virtual DataS_Kwota v_1_1_0_1_7
		{
			get
			{
				return this.data_v_1_1_0_1_7;
			}
		}

		public virtual DataS_Kwota v_1_1_0_1_8
		{
			get
			{
				return this.data_v_1_1_0_1_8;
			}
		}

		public virtual DataS_Kwota v_1_1_0_2_1
		{
			get
			{
				return this.data_v_1_1_0_2_1;
			}
		}

		public virtual DataS_Kwota v_1_1_0_2_2
		{
			get
			{
				return this.data_v_1_1_0_2_2;
			}
		}

		public virtual DataS_Kwota v_1_1_0_2_3
		{
			get
			{
				return this.data_v_1_1_0_2_3;
			}
		}

		public virtual DataS_Kwota v_1_1_0_2_4
		{
			get
			{
				return this.data_v_1_1_0_2_4;
			}
		}

		public virtual DataS_Kwota v_1_1_0_2_5
		{
			get
			{
				return this.data_v_1_1_0_2_5;
			}
		}

		public virtual DataS_Kwota v_1_1_0_2_6
		{
			get
			{
				return this.data_v_1_1_0_2_6;
			}
		}

		public virtual DataS_Kwota v_1_1_0_2_7
		{
			get
			{
				return this.data_v_1_1_0_2_7;
			}
		}

		public virtual DataS_Kwota v_1_1_0_2_8
		{
			get
			{
				return this.data_v_1_1_0_2_8;
			}
		}

		/// <summary>
		/// Same pass-through pattern, covering the cells registered with the "1.1" name segment.
		/// </summary>
		public virtual DataS_Kwota v_1_1_1_1_1
		{
			get
			{
				return this.data_v_1_1_1_1_1;
			}
		}

		public virtual DataS_Kwota v_1_1_1_1_2
		{
			get
			{
				return this.data_v_1_1_1_1_2;
			}
		}

		public virtual DataS_Kwota v_1_1_1_1_3
		{
			get
			{
				return this.data_v_1_1_1_1_3;
			}
		}

		public virtual DataS_Kwota v_1_1_1_1_4
		{
			get
			{
				return this.data_v_1_1_1_1_4;
			}
		}

		public virtual DataS_Kwota v_1_1_1_2_1
		{
			get
			{
				return this.data_v_1_1_1_2_1;
			}
		}

		public virtual DataS_Kwota v_1_1_1_2_2
		{
			get
			{
				return this.data_v_1_1_1_2_2;
			}
		}

		public virtual DataS_Kwota v_1_1_1_2_3
		{
			get
			{
				return this.data_v_1_1_1_2_3;
			}
		}

		public virtual DataS_Kwota v_1_1_1_2_4
		{
			get
			{
				return this.data_v_1_1_1_2_4;
			}
		}

		/// <summary>
		/// Same pass-through pattern, covering the 48 cells registered under the "v-2" prefix.
		/// </summary>
		public virtual DataS_Kwota v_2_01_1
		{
			get
			{
				return this.data_v_2_01_1;
			}
		}

		public virtual DataS_Kwota v_2_01_2
		{
			get
			{
				return this.data_v_2_01_2;
			}
		}

		public virtual DataS_Kwota v_2_01_3
		{
			get
			{
				return this.data_v_2_01_3;
			}
		}

		public virtual DataS_Kwota v_2_01_4
		{
			get
			{
				return this.data_v_2_01_4;
			}
		}

		public virtual DataS_Kwota v_2_01_5
		{
			get
			{
				return this.data_v_2_01_5;
			}
		}

		public virtual DataS_Kwota v_2_01_6
		{
			get
			{
				return this.data_v_2_01_6;
			}
		}

		public virtual DataS_Kwota v_2_01_7
		{
			get
			{
				return this.data_v_2_01_7;
			}
		}

		public virtual DataS_Kwota v_2_01_8
		{
			get
			{
				return this.data_v_2_01_8;
			}
		}

		public virtual DataS_Kwota v_2_02_1
		{
			get
			{
				return this.data_v_2_02_1;
			}
		}

		public virtual DataS_Kwota v_2_02_2
		{
			get
			{
				return this.data_v_2_02_2;
			}
		}

		public virtual DataS_Kwota v_2_02_3
		{
			get
			{
				return this.data_v_2_02_3;
			}
		}

		public virtual DataS_Kwota v_2_02_4
		{
			get
			{
				return this.data_v_2_02_4;
			}
		}

		public virtual DataS_Kwota v_2_02_5
		{
			get
			{
				return this.data_v_2_02_5;
			}
		}

		public virtual DataS_Kwota v_2_02_6
		{
			get
			{
				return this.data_v_2_02_6;
			}
		}

		public virtual DataS_Kwota v_2_02_7
		{
			get
			{
				return this.data_v_2_02_7;
			}
		}

		public virtual DataS_Kwota v_2_02_8
		{
			get
			{
				return this.data_v_2_02_8;
			}
		}

		public virtual DataS_Kwota v_2_03_1
		{
			get
			{
				return this.data_v_2_03_1;
			}
		}

		public virtual DataS_Kwota v_2_03_2
		{
			get
			{
				return this.data_v_2_03_2;
			}
		}

		public virtual DataS_Kwota v_2_03_3
		{
			get
			{
				return this.data_v_2_03_3;
			}
		}

		public virtual DataS_Kwota v_2_03_4
		{
			get
			{
				return this.data_v_2_03_4;
			}
		}

		public virtual DataS_Kwota v_2_03_5
		{
			get
			{
				return this.data_v_2_03_5;
			}
		}

		public virtual DataS_Kwota v_2_03_6
		{
			get
			{
				return this.data_v_2_03_6;
			}
		}

		public virtual DataS_Kwota v_2_03_7
		{
			get
			{
				return this.data_v_2_03_7;
			}
		}

		public virtual DataS_Kwota v_2_03_8
		{
			get
			{
				return this.data_v_2_03_8;
			}
		}

		public virtual DataS_Kwota v_2_04_1
		{
			get
			{
				return this.data_v_2_04_1;
			}
		}

		public virtual DataS_Kwota v_2_04_2
		{
			get
			{
				return this.data_v_2_04_2;
			}
		}

		public virtual DataS_Kwota v_2_04_3
		{
			get
			{
				return this.data_v_2_04_3;
			}
		}

		public virtual DataS_Kwota v_2_04_4
		{
			get
			{
				return this.data_v_2_04_4;
			}
		}

		public virtual DataS_Kwota v_2_04_5
		{
			get
			{
				return this.data_v_2_04_5;
			}
		}

		public virtual DataS_Kwota v_2_04_6
		{
			get
			{
				return this.data_v_2_04_6;
			}
		}

		public virtual DataS_Kwota v_2_04_7
		{
			get
			{
				return this.data_v_2_04_7;
			}
		}

		public virtual DataS_Kwota v_2_04_8
		{
			get
			{
				return this.data_v_2_04_8;
			}
		}

		public virtual DataS_Kwota v_2_05_1
		{
			get
			{
				return this.data_v_2_05_1;
			}
		}

		public virtual DataS_Kwota v_2_05_2
		{
			get
			{
				return this.data_v_2_05_2;
			}
		}

		public virtual DataS_Kwota v_2_05_3
		{
			get
			{
				return this.data_v_2_05_3;
			}
		}

		public virtual DataS_Kwota v_2_05_4
		{
			get
			{
				return this.data_v_2_05_4;
			}
		}

		public virtual DataS_Kwota v_2_05_5
		{
			get
			{
				return this.data_v_2_05_5;
			}
		}

		public virtual DataS_Kwota v_2_05_6
		{
			get
			{
				return this.data_v_2_05_6;
			}
		}

		public virtual DataS_Kwota v_2_05_7
		{
			get
			{
				return this.data_v_2_05_7;
			}
		}

		public virtual DataS_Kwota v_2_05_8
		{
			get
			{
				return this.data_v_2_05_8;
			}
		}

		public virtual DataS_Kwota v_2_06_1
		{
			get
			{
				return this.data_v_2_06_1;
			}
		}

		public virtual DataS_Kwota v_2_06_2
		{
			get
			{
				return this.data_v_2_06_2;
			}
		}

		public virtual DataS_Kwota v_2_06_3
		{
			get
			{
				return this.data_v_2_06_3;
			}
		}

		public virtual DataS_Kwota v_2_06_4
		{
			get
			{
				return this.data_v_2_06_4;
			}
		}

		public virtual DataS_Kwota v_2_06_5
		{
			get
			{
				return this.data_v_2_06_5;
			}
		}

		public virtual DataS_Kwota v_2_06_6
		{
			get
			{
				return this.data_v_2_06_6;
			}
		}

		public virtual DataS_Kwota v_2_06_7
		{
			get
			{
				return this.data_v_2_06_7;
			}
		}

		public virtual DataS_Kwota v_2_06_8
		{
			get
			{
				return this.data_v_2_06_8;
			}
		}

		/// <summary>
		/// This is the format string that the string property passes to Language.Str and
		/// Language.ValBool. Formatv_jest_Gr_0_9 returns the same literal rather than this
		/// constant, so a change here must be repeated there.
		/// </summary>
		private const string format_v_jest_Gr_0_9 = "X";

		/// <summary>
		/// This field is public, so writing it directly changes the value without marking it dirty
		/// and without raising eventUpdate_v_jest_Gr_0_9. The third delegate in RegisterFields
		/// writes the field exactly this way.
		/// </summary>
		public bool field_v_jest_Gr_0_9;

		/// <summary>
		/// Set to true by the property setter on a real change and cleared by ResetDirty after each
		/// DataInitialize. The fourth delegate in RegisterFields reports this flag.
		/// </summary>
		public bool isDirty_v_jest_Gr_0_9;

		public virtual string Formatv_jest_Gr_0_9
		{
			get
			{
				return "X";
			}
		}

		/// <summary>
		/// The setter compares before writing, so assigning the value already held does nothing.
		/// For example, with the field at false, assigning true sets the field, marks it dirty and
		/// raises the event once; assigning true again right after leaves everything unchanged and
		/// raises no event.
		/// </summary>
		public virtual bool v_jest_Gr_0_9
		{
			get
			{
				return this.field_v_jest_Gr_0_9;
			}
			set
			{
				if (this.field_v_jest_Gr_0_9 != value)
				{
					this.field_v_jest_Gr_0_9 = value;
					this.isDirty_v_jest_Gr_0_9 = true;
					// Handlers run synchronously inside the setter and receive null as the event
					// arguments. They already see the new value and the dirty flag set.
					if (this.updateHandler_v_jest_Gr_0_9 != null)
					{
						this.updateHandler_v_jest_Gr_0_9(this, null);
					}
				}
			}
		}

		private EventHandler updateHandler_v_jest_Gr_0_9;

		/// <summary>
		/// Custom accessors keep the handler chain in the private field that the setter invokes.
		/// Subscribing the same handler twice makes it run twice for each change.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_Gr_0_9
		{
			add
			{
				this.updateHandler_v_jest_Gr_0_9 = (EventHandler)Delegate.Combine(this.updateHandler_v_jest_Gr_0_9, value);
			}
			remove
			{
				this.updateHandler_v_jest_Gr_0_9 = (EventHandler)Delegate.Remove(this.updateHandler_v_jest_Gr_0_9, value);
			}
		}

		/// <summary>
		/// This is a text view of the flag. The getter formats the flag with the "X" format. The
		/// setter parses the text through Language.ValBool and then assigns through the bool
		/// property, so a parsed change still marks the flag dirty and raises the event.
		/// </summary>
		public virtual string v_jest_Gr_0_9_String
		{
			get
			{
				return Language.Str(this.v_jest_Gr_0_9, "X");
			}
			set
			{
				this.v_jest_Gr_0_9 = Language.ValBool(value, "X", null, false);
			}
		}

		/// <summary>
		/// This is the same format string pattern as for v_jest_Gr_0_9. Here too the Format
		/// property returns the literal rather than this constant.
		/// </summary>
		private const string format_vs_zakres_zawezony = "X";

		/// <summary>
		/// Writing this public field directly skips the dirty mark and the event. Normally
		/// RowInitialize assigns the flag through the property, so a change does fire the event.
		/// </summary>
		public bool field_vs_zakres_zawezony;

		public bool isDirty_vs_zakres_zawezony;

		public virtual string Formatvs_zakres_zawezony
		{
			get
			{
				return "X";
			}
		}

		/// <summary>
		/// The setter follows the same change-only rule as v_jest_Gr_0_9. Because RowInitialize
		/// computes and assigns this flag on each pass, its event fires only when the computed
		/// result differs from the value already held.
		/// </summary>
		public virtual bool vs_zakres_zawezony
		{
			get
			{
				return this.field_vs_zakres_zawezony;
			}
			set
			{
				if (this.field_vs_zakres_zawezony != value)
				{
					this.field_vs_zakres_zawezony = value;
					this.isDirty_vs_zakres_zawezony = true;
					if (this.updateHandler_vs_zakres_zawezony != null)
					{
						this.updateHandler_vs_zakres_zawezony(this, null);
					}
				}
			}
		}

		private EventHandler updateHandler_vs_zakres_zawezony;

		/// <summary>
		/// Handlers attached here are called from the setter whenever RowInitialize's range test
		/// flips the flag.
		/// </summary>
		public event EventHandler eventUpdate_vs_zakres_zawezony
		{
			add
			{
				this.updateHandler_vs_zakres_zawezony = (EventHandler)Delegate.Combine(this.updateHandler_vs_zakres_zawezony, value);
			}
			remove
			{
				this.updateHandler_vs_zakres_zawezony = (EventHandler)Delegate.Remove(this.updateHandler_vs_zakres_zawezony, value);
			}
		}

		/// <summary>
		/// This text view formats and parses with "X", and routes writes through the bool property
		/// so the dirty and event rules apply.
		/// </summary>
		public virtual string vs_zakres_zawezony_String
		{
			get
			{
				return Language.Str(this.vs_zakres_zawezony, "X");
			}
			set
			{
				this.vs_zakres_zawezony = Language.ValBool(value, "X", null, false);
			}
		}

		/// <summary>
		/// Registers every data member with the field stack. Both constructors call it last because
		/// it calls Register on every DataS_Kwota and on the table object; calling it before they
		/// are allocated would dereference null. Each call creates a new FieldStack, so running it
		/// again replaces earlier registrations instead of adding to them.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			// Each cell is registered under a name that differs from its C# identifier, written
			// with a hyphen and spaces (data_v_1_01_1 becomes "v-1 01 1"). When you add a cell,
			// keep the registered name in step with the pattern of its block.
			this.data_v_1_01_1.Register(this.reflect, "v-1 01 1");
			this.data_v_1_02_1.Register(this.reflect, "v-1 02 1");
			this.data_v_1_03_1.Register(this.reflect, "v-1 03 1");
			this.data_v_1_04_1.Register(this.reflect, "v-1 04 1");
			this.data_v_1_05_1.Register(this.reflect, "v-1 05 1");
			this.data_v_1_06_1.Register(this.reflect, "v-1 06 1");
			this.data_v_1_07_1.Register(this.reflect, "v-1 07 1");
			this.data_v_1_08_1.Register(this.reflect, "v-1 08 1");
			this.data_v_1_09_1.Register(this.reflect, "v-1 09 1");
			this.data_v_1_10_1.Register(this.reflect, "v-1 10 1");
			this.data_v_1_11_1.Register(this.reflect, "v-1 11 1");
			this.data_v_1_12_1.Register(this.reflect, "v-1 12 1");
			this.data_v_1_13_1.Register(this.reflect, "v-1 13 1");
			this.data_v_1_14_1.Register(this.reflect, "v-1 14 1");
			this.data_v_1_01_2.Register(this.reflect, "v-1 01 2");
			this.data_v_1_02_2.Register(this.reflect, "v-1 02 2");
			this.data_v_1_03_2.Register(this.reflect, "v-1 03 2");
			this.data_v_1_04_2.Register(this.reflect, "v-1 04 2");
			this.data_v_1_05_2.Register(this.reflect, "v-1 05 2");
			this.data_v_1_06_2.Register(this.reflect, "v-1 06 2");
			this.data_v_1_07_2.Register(this.reflect, "v-1 07 2");
			this.data_v_1_08_2.Register(this.reflect, "v-1 08 2");
			this.data_v_1_09_2.Register(this.reflect, "v-1 09 2");
			this.data_v_1_10_2.Register(this.reflect, "v-1 10 2");
			this.data_v_1_11_2.Register(this.reflect, "v-1 11 2");
			this.data_v_1_12_2.Register(this.reflect, "v-1 12 2");
			this.data_v_1_13_2.Register(this.reflect, "v-1 13 2");
			this.data_v_1_14_2.Register(this.reflect, "v-1 14 2");
			this.data_v_1_01_3.Register(this.reflect, "v-1 01 3");
			this.data_v_1_02_3.Register(this.reflect, "v-1 02 3");
			this.data_v_1_03_3.Register(this.reflect, "v-1 03 3");
			this.data_v_1_04_3.Register(this.reflect, "v-1 04 3");
			this.data_v_1_05_3.Register(this.reflect, "v-1 05 3");
			this.data_v_1_06_3.Register(this.reflect, "v-1 06 3");
			this.data_v_1_07_3.Register(this.reflect, "v-1 07 3");
			this.data_v_1_08_3.Register(this.reflect, "v-1 08 3");
			this.data_v_1_09_3.Register(this.reflect, "v-1 09 3");
			this.data_v_1_10_3.Register(this.reflect, "v-1 10 3");
			this.data_v_1_11_3.Register(this.reflect, "v-1 11 3");
			this.data_v_1_12_3.Register(this.reflect, "v-1 12 3");
			this.data_v_1_13_3.Register(this.reflect, "v-1 13 3");
			this.data_v_1_14_3.Register(this.reflect, "v-1 14 3");
			this.data_v_1_01_4.Register(this.reflect, "v-1 01 4");
			this.data_v_1_02_4.Register(this.reflect, "v-1 02 4");
			this.data_v_1_03_4.Register(this.reflect, "v-1 03 4");
			this.data_v_1_04_4.Register(this.reflect, "v-1 04 4");
			this.data_v_1_05_4.Register(this.reflect, "v-1 05 4");
			this.data_v_1_06_4.Register(this.reflect, "v-1 06 4");
			this.data_v_1_07_4.Register(this.reflect, "v-1 07 4");
			this.data_v_1_08_4.Register(this.reflect, "v-1 08 4");
			this.data_v_1_09_4.Register(this.reflect, "v-1 09 4");
			this.data_v_1_10_4.Register(this.reflect, "v-1 10 4");
			this.data_v_1_11_4.Register(this.reflect, "v-1 11 4");
			this.data_v_1_12_4.Register(this.reflect, "v-1 12 4");
			this.data_v_1_13_4.Register(this.reflect, "v-1 13 4");
			this.data_v_1_14_4.Register(this.reflect, "v-1 14 4");
			this.data_v_1_01_5.Register(this.reflect, "v-1 01 5");
			this.data_v_1_02_5.Register(this.reflect, "v-1 02 5");
			this.data_v_1_03_5.Register(this.reflect, "v-1 03 5");
			this.data_v_1_04_5.Register(this.reflect, "v-1 04 5");
			this.data_v_1_05_5.Register(this.reflect, "v-1 05 5");
			this.data_v_1_06_5.Register(this.reflect, "v-1 06 5");
			this.data_v_1_07_5.Register(this.reflect, "v-1 07 5");
			this.data_v_1_08_5.Register(this.reflect, "v-1 08 5");
			this.data_v_1_09_5.Register(this.reflect, "v-1 09 5");
			this.data_v_1_10_5.Register(this.reflect, "v-1 10 5");
			this.data_v_1_11_5.Register(this.reflect, "v-1 11 5");
			this.data_v_1_12_5.Register(this.reflect, "v-1 12 5");
			this.data_v_1_13_5.Register(this.reflect, "v-1 13 5");
			this.data_v_1_14_5.Register(this.reflect, "v-1 14 5");
			this.data_v_1_01_6.Register(this.reflect, "v-1 01 6");
			this.data_v_1_02_6.Register(this.reflect, "v-1 02 6");
			this.data_v_1_03_6.Register(this.reflect, "v-1 03 6");
			this.data_v_1_04_6.Register(this.reflect, "v-1 04 6");
			this.data_v_1_05_6.Register(this.reflect, "v-1 05 6");
			this.data_v_1_06_6.Register(this.reflect, "v-1 06 6");
			this.data_v_1_07_6.Register(this.reflect, "v-1 07 6");
			this.data_v_1_08_6.Register(this.reflect, "v-1 08 6");
			this.data_v_1_09_6.Register(this.reflect, "v-1 09 6");
			this.data_v_1_10_6.Register(this.reflect, "v-1 10 6");
			this.data_v_1_11_6.Register(this.reflect, "v-1 11 6");
			this.data_v_1_12_6.Register(this.reflect, "v-1 12 6");
			this.data_v_1_13_6.Register(this.reflect, "v-1 13 6");
			this.data_v_1_14_6.Register(this.reflect, "v-1 14 6");
			this.data_v_1_01_7.Register(this.reflect, "v-1 01 7");
			this.data_v_1_02_7.Register(this.reflect, "v-1 02 7");
			this.data_v_1_03_7.Register(this.reflect, "v-1 03 7");
			this.data_v_1_04_7.Register(this.reflect, "v-1 04 7");
			this.data_v_1_05_7.Register(this.reflect, "v-1 05 7");
			this.data_v_1_06_7.Register(this.reflect, "v-1 06 7");
			this.data_v_1_07_7.Register(this.reflect, "v-1 07 7");
			this.data_v_1_08_7.Register(this.reflect, "v-1 08 7");
			this.data_v_1_09_7.Register(this.reflect, "v-1 09 7");
			this.data_v_1_10_7.Register(this.reflect, "v-1 10 7");
			this.data_v_1_11_7.Register(this.reflect, "v-1 11 7");
			this.data_v_1_12_7.Register(this.reflect, "v-1 12 7");
			this.data_v_1_13_7.Register(this.reflect, "v-1 13 7");
			this.data_v_1_14_7.Register(this.reflect, "v-1 14 7");
			this.data_v_1_01_8.Register(this.reflect, "v-1 01 8");
			this.data_v_1_02_8.Register(this.reflect, "v-1 02 8");
			this.data_v_1_03_8.Register(this.reflect, "v-1 03 8");
			this.data_v_1_04_8.Register(this.reflect, "v-1 04 8");
			this.data_v_1_05_8.Register(this.reflect, "v-1 05 8");
			this.data_v_1_06_8.Register(this.reflect, "v-1 06 8");
			this.data_v_1_07_8.Register(this.reflect, "v-1 07 8");
			this.data_v_1_08_8.Register(this.reflect, "v-1 08 8");
			this.data_v_1_09_8.Register(this.reflect, "v-1 09 8");
			this.data_v_1_10_8.Register(this.reflect, "v-1 10 8");
			this.data_v_1_11_8.Register(this.reflect, "v-1 11 8");
			this.data_v_1_12_8.Register(this.reflect, "v-1 12 8");
			this.data_v_1_13_8.Register(this.reflect, "v-1 13 8");
			this.data_v_1_14_8.Register(this.reflect, "v-1 14 8");
			this.data_v_1_15_1.Register(this.reflect, "v-1 15 1");
			this.data_v_1_16_1.Register(this.reflect, "v-1 16 1");
			this.data_v_1_17_1.Register(this.reflect, "v-1 17 1");
			this.data_v_1_18_1.Register(this.reflect, "v-1 18 1");
			this.data_v_1_19_1.Register(this.reflect, "v-1 19 1");
			this.data_v_1_20_1.Register(this.reflect, "v-1 20 1");
			this.data_v_1_21_1.Register(this.reflect, "v-1 21 1");
			this.data_v_1_22_1.Register(this.reflect, "v-1 22 1");
			this.data_v_1_23_1.Register(this.reflect, "v-1 23 1");
			this.data_v_1_24_1.Register(this.reflect, "v-1 24 1");
			this.data_v_1_25_1.Register(this.reflect, "v-1 25 1");
			this.data_v_1_26_1.Register(this.reflect, "v-1 26 1");
			this.data_v_1_27_1.Register(this.reflect, "v-1 27 1");
			this.data_v_1_28_1.Register(this.reflect, "v-1 28 1");
			this.data_v_1_29_1.Register(this.reflect, "v-1 29 1");
			this.data_v_1_30_1.Register(this.reflect, "v-1 30 1");
			this.data_v_1_31_1.Register(this.reflect, "v-1 31 1");
			this.data_v_1_32_1.Register(this.reflect, "v-1 32 1");
			this.data_v_1_33_1.Register(this.reflect, "v-1 33 1");
			this.data_v_1_1_0_1_1.Register(this.reflect, "v-1 1.0 1 1");
			this.data_v_1_1_0_1_2.Register(this.reflect, "v-1 1.0 1 2");
			this.data_v_1_1_0_1_3.Register(this.reflect, "v-1 1.0 1 3");
			this.data_v_1_1_0_1_4.Register(this.reflect, "v-1 1.0 1 4");
			this.data_v_1_1_0_1_5.Register(this.reflect, "v-1 1.0 1 5");
			this.data_v_1_1_0_1_6.Register(this.reflect, "v-1 1.0 1 6");
			this.data_v_1_1_0_1_7.Register(this.reflect, "v-1 1.0 1 7");
			this.data_v_1_1_0_1_8.Register(this.reflect, "v-1 1.0 1 8");
			this.data_v_1_1_0_2_1.Register(this.reflect, "v-1 1.0 2 1");
			this.data_v_1_1_0_2_2.Register(this.reflect, "v-1 1.0 2 2");
			this.data_v_1_1_0_2_3.Register(this.reflect, "v-1 1.0 2 3");
			this.data_v_1_1_0_2_4.Register(this.reflect, "v-1 1.0 2 4");
			this.data_v_1_1_0_2_5.Register(this.reflect, "v-1 1.0 2 5");
			this.data_v_1_1_0_2_6.Register(this.reflect, "v-1 1.0 2 6");
			this.data_v_1_1_0_2_7.Register(this.reflect, "v-1 1.0 2 7");
			this.data_v_1_1_0_2_8.Register(this.reflect, "v-1 1.0 2 8");
			this.data_v_1_1_1_1_1.Register(this.reflect, "v-1 1.1 1 1");
			this.data_v_1_1_1_1_2.Register(this.reflect, "v-1 1.1 1 2");
			this.data_v_1_1_1_1_3.Register(this.reflect, "v-1 1.1 1 3");
			this.data_v_1_1_1_1_4.Register(this.reflect, "v-1 1.1 1 4");
			this.data_v_1_1_1_2_1.Register(this.reflect, "v-1 1.1 2 1");
			this.data_v_1_1_1_2_2.Register(this.reflect, "v-1 1.1 2 2");
			this.data_v_1_1_1_2_3.Register(this.reflect, "v-1 1.1 2 3");
			this.data_v_1_1_1_2_4.Register(this.reflect, "v-1 1.1 2 4");
			this.data_v_2_01_1.Register(this.reflect, "v-2 01 1");
			this.data_v_2_01_2.Register(this.reflect, "v-2 01 2");
			this.data_v_2_01_3.Register(this.reflect, "v-2 01 3");
			this.data_v_2_01_4.Register(this.reflect, "v-2 01 4");
			this.data_v_2_01_5.Register(this.reflect, "v-2 01 5");
			this.data_v_2_01_6.Register(this.reflect, "v-2 01 6");
			this.data_v_2_01_7.Register(this.reflect, "v-2 01 7");
			this.data_v_2_01_8.Register(this.reflect, "v-2 01 8");
			this.data_v_2_02_1.Register(this.reflect, "v-2 02 1");
			this.data_v_2_02_2.Register(this.reflect, "v-2 02 2");
			this.data_v_2_02_3.Register(this.reflect, "v-2 02 3");
			this.data_v_2_02_4.Register(this.reflect, "v-2 02 4");
			this.data_v_2_02_5.Register(this.reflect, "v-2 02 5");
			this.data_v_2_02_6.Register(this.reflect, "v-2 02 6");
			this.data_v_2_02_7.Register(this.reflect, "v-2 02 7");
			this.data_v_2_02_8.Register(this.reflect, "v-2 02 8");
			this.data_v_2_03_1.Register(this.reflect, "v-2 03 1");
			this.data_v_2_03_2.Register(this.reflect, "v-2 03 2");
			this.data_v_2_03_3.Register(this.reflect, "v-2 03 3");
			this.data_v_2_03_4.Register(this.reflect, "v-2 03 4");
			this.data_v_2_03_5.Register(this.reflect, "v-2 03 5");
			this.data_v_2_03_6.Register(this.reflect, "v-2 03 6");
			this.data_v_2_03_7.Register(this.reflect, "v-2 03 7");
			this.data_v_2_03_8.Register(this.reflect, "v-2 03 8");
			this.data_v_2_04_1.Register(this.reflect, "v-2 04 1");
			this.data_v_2_04_2.Register(this.reflect, "v-2 04 2");
			this.data_v_2_04_3.Register(this.reflect, "v-2 04 3");
			this.data_v_2_04_4.Register(this.reflect, "v-2 04 4");
			this.data_v_2_04_5.Register(this.reflect, "v-2 04 5");
			this.data_v_2_04_6.Register(this.reflect, "v-2 04 6");
			this.data_v_2_04_7.Register(this.reflect, "v-2 04 7");
			this.data_v_2_04_8.Register(this.reflect, "v-2 04 8");
			this.data_v_2_05_1.Register(this.reflect, "v-2 05 1");
			this.data_v_2_05_2.Register(this.reflect, "v-2 05 2");
			this.data_v_2_05_3.Register(this.reflect, "v-2 05 3");
			this.data_v_2_05_4.Register(this.reflect, "v-2 05 4");
			this.data_v_2_05_5.Register(this.reflect, "v-2 05 5");
			this.data_v_2_05_6.Register(this.reflect, "v-2 05 6");
			this.data_v_2_05_7.Register(this.reflect, "v-2 05 7");
			this.data_v_2_05_8.Register(this.reflect, "v-2 05 8");
			this.data_v_2_06_1.Register(this.reflect, "v-2 06 1");
			this.data_v_2_06_2.Register(this.reflect, "v-2 06 2");
			this.data_v_2_06_3.Register(this.reflect, "v-2 06 3");
			this.data_v_2_06_4.Register(this.reflect, "v-2 06 4");
			this.data_v_2_06_5.Register(this.reflect, "v-2 06 5");
			this.data_v_2_06_6.Register(this.reflect, "v-2 06 6");
			this.data_v_2_06_7.Register(this.reflect, "v-2 06 7");
			this.data_v_2_06_8.Register(this.reflect, "v-2 06 8");
			// The three AMSZakl columns are registered through the table's own methods. They match
			// the column list given to SetFields in InitDatabase.
			this.tableAMSZaklLink220.RegisterRok(this.reflect);
			this.tableAMSZaklLink220.RegisterSyZak(this.reflect);
			this.tableAMSZaklLink220.RegisterNaZak(this.reflect);
			// The two flags are registered with a type and four delegates. In order, these read
			// through the property, write through the property (which marks the flag dirty and
			// raises the event), write the raw field (no dirty mark, no event), and report the
			// dirty flag.
			this.reflect.Register("v-jest Gr 0,9", null, typeof(bool), () =>
			{
				return this.v_jest_Gr_0_9;
			}, delegate(object val)
			{
				this.v_jest_Gr_0_9 = (bool)val;
			}, delegate(object val)
			{
				this.field_v_jest_Gr_0_9 = (bool)val;
			}, () =>
			{
				return this.isDirty_v_jest_Gr_0_9;
			});
			this.reflect.Register("vs-zakres zawezony", null, typeof(bool), () =>
			{
				return this.vs_zakres_zawezony;
			}, delegate(object val)
			{
				this.vs_zakres_zawezony = (bool)val;
			}, delegate(object val)
			{
				this.field_vs_zakres_zawezony = (bool)val;
			}, () =>
			{
				return this.isDirty_vs_zakres_zawezony;
			});
		}

		/// <summary>
		/// Clears the change markers on every cell, on both flags and on the table object.
		/// RowLoadData calls this right after DataInitialize, whether or not a row loaded, so each
		/// pass starts with nothing marked as changed.
		/// </summary>
		private void ResetDirty()
		{
			// Each cell's flag is cleared through its property, which returns the live instance.
			// Any cell left out of this list would keep its dirty mark from the previous pass.
			this.v_1_01_1.isDirty_S_Kwota = false;
			this.v_1_02_1.isDirty_S_Kwota = false;
			this.v_1_03_1.isDirty_S_Kwota = false;
			this.v_1_04_1.isDirty_S_Kwota = false;
			this.v_1_05_1.isDirty_S_Kwota = false;
			this.v_1_06_1.isDirty_S_Kwota = false;
			this.v_1_07_1.isDirty_S_Kwota = false;
			this.v_1_08_1.isDirty_S_Kwota = false;
			this.v_1_09_1.isDirty_S_Kwota = false;
			this.v_1_10_1.isDirty_S_Kwota = false;
			this.v_1_11_1.isDirty_S_Kwota = false;
			this.v_1_12_1.isDirty_S_Kwota = false;
			this.v_1_13_1.isDirty_S_Kwota = false;
			this.v_1_14_1.isDirty_S_Kwota = false;
			this.v_1_01_2.isDirty_S_Kwota = false;
			this.v_1_02_2.isDirty_S_Kwota = false;
			this.v_1_03_2.isDirty_S_Kwota = false;
			this.v_1_04_2.isDirty_S_Kwota = false;
			this.v_1_05_2.isDirty_S_Kwota = false;
			this.v_1_06_2.isDirty_S_Kwota = false;
			this.v_1_07_2.isDirty_S_Kwota = false;
			this.v_1_08_2.isDirty_S_Kwota = false;
			this.v_1_09_2.isDirty_S_Kwota = false;
			this.v_1_10_2.isDirty_S_Kwota = false;
			this.v_1_11_2.isDirty_S_Kwota = false;
			this.v_1_12_2.isDirty_S_Kwota = false;
			this.v_1_13_2.isDirty_S_Kwota = false;
			this.v_1_14_2.isDirty_S_Kwota = false;
			this.v_1_01_3.isDirty_S_Kwota = false;
			this.v_1_02_3.isDirty_S_Kwota = false;
			this.v_1_03_3.isDirty_S_Kwota = false;
			this.v_1_04_3.isDirty_S_Kwota = false;
			this.v_1_05_3.isDirty_S_Kwota = false;
			this.v_1_06_3.isDirty_S_Kwota = false;
			this.v_1_07_3.isDirty_S_Kwota = false;
			this.v_1_08_3.isDirty_S_Kwota = false;
			this.v_1_09_3.isDirty_S_Kwota = false;
			this.v_1_10_3.isDirty_S_Kwota = false;
			this.v_1_11_3.isDirty_S_Kwota = false;
			this.v_1_12_3.isDirty_S_Kwota = false;
			this.v_1_13_3.isDirty_S_Kwota = false;
			this.v_1_14_3.isDirty_S_Kwota = false;
			this.v_1_01_4.isDirty_S_Kwota = false;
			this.v_1_02_4.isDirty_S_Kwota = false;
			this.v_1_03_4.isDirty_S_Kwota = false;
			this.v_1_04_4.isDirty_S_Kwota = false;
			this.v_1_05_4.isDirty_S_Kwota = false;
			this.v_1_06_4.isDirty_S_Kwota = false;
			this.v_1_07_4.isDirty_S_Kwota = false;
			this.v_1_08_4.isDirty_S_Kwota = false;
			this.v_1_09_4.isDirty_S_Kwota = false;
			this.v_1_10_4.isDirty_S_Kwota = false;
			this.v_1_11_4.isDirty_S_Kwota = false;
			this.v_1_12_4.isDirty_S_Kwota = false;
			this.v_1_13_4.isDirty_S_Kwota = false;
			this.v_1_14_4.isDirty_S_Kwota = false;
			this.v_1_01_5.isDirty_S_Kwota = false;
			this.v_1_02_5.isDirty_S_Kwota = false;
			this.v_1_03_5.isDirty_S_Kwota = false;
			this.v_1_04_5.isDirty_S_Kwota = false;
			this.v_1_05_5.isDirty_S_Kwota = false;
			this.v_1_06_5.isDirty_S_Kwota = false;
			this.v_1_07_5.isDirty_S_Kwota = false;
			this.v_1_08_5.isDirty_S_Kwota = false;
			this.v_1_09_5.isDirty_S_Kwota = false;
			this.v_1_10_5.isDirty_S_Kwota = false;
			this.v_1_11_5.isDirty_S_Kwota = false;
			this.v_1_12_5.isDirty_S_Kwota = false;
			this.v_1_13_5.isDirty_S_Kwota = false;
			this.v_1_14_5.isDirty_S_Kwota = false;
			this.v_1_01_6.isDirty_S_Kwota = false;
			this.v_1_02_6.isDirty_S_Kwota = false;
			this.v_1_03_6.isDirty_S_Kwota = false;
			this.v_1_04_6.isDirty_S_Kwota = false;
			this.v_1_05_6.isDirty_S_Kwota = false;
			this.v_1_06_6.isDirty_S_Kwota = false;
			this.v_1_07_6.isDirty_S_Kwota = false;
			this.v_1_08_6.isDirty_S_Kwota = false;
			this.v_1_09_6.isDirty_S_Kwota = false;
			this.v_1_10_6.isDirty_S_Kwota = false;
			this.v_1_11_6.isDirty_S_Kwota = false;
			this.v_1_12_6.isDirty_S_Kwota = false;
			this.v_1_13_6.isDirty_S_Kwota = false;
			this.v_1_14_6.isDirty_S_Kwota = false;
			this.v_1_01_7.isDirty_S_Kwota = false;
			this.v_1_02_7.isDirty_S_Kwota = false;
			this.v_1_03_7.isDirty_S_Kwota = false;
			this.v_1_04_7.isDirty_S_Kwota = false;
			this.v_1_05_7.isDirty_S_Kwota = false;
			this.v_1_06_7.isDirty_S_Kwota = false;
			this.v_1_07_7.isDirty_S_Kwota = false;
			this.v_1_08_7.isDirty_S_Kwota = false;
			this.v_1_09_7.isDirty_S_Kwota = false;
			this.v_1_10_7.isDirty_S_Kwota = false;
			this.v_1_11_7.isDirty_S_Kwota = false;
			this.v_1_12_7.isDirty_S_Kwota = false;
			this.v_1_13_7.isDirty_S_Kwota = false;
			this.v_1_14_7.isDirty_S_Kwota = false;
			this.v_1_01_8.isDirty_S_Kwota = false;
			this.v_1_02_8.isDirty_S_Kwota = false;
			this.v_1_03_8.isDirty_S_Kwota = false;
			this.v_1_04_8.isDirty_S_Kwota = false;
			this.v_1_05_8.isDirty_S_Kwota = false;
			this.v_1_06_8.isDirty_S_Kwota = false;
			this.v_1_07_8.isDirty_S_Kwota = false;
			this.v_1_08_8.isDirty_S_Kwota = false;
			this.v_1_09_8.isDirty_S_Kwota = false;
			this.v_1_10_8.isDirty_S_Kwota = false;
			this.v_1_11_8.isDirty_S_Kwota = false;
			this.v_1_12_8.isDirty_S_Kwota = false;
			this.v_1_13_8.isDirty_S_Kwota = false;
			this.v_1_14_8.isDirty_S_Kwota = false;
			this.v_1_15_1.isDirty_S_Kwota = false;
			this.v_1_16_1.isDirty_S_Kwota = false;
			this.v_1_17_1.isDirty_S_Kwota = false;
			this.v_1_18_1.isDirty_S_Kwota = false;
			this.v_1_19_1.isDirty_S_Kwota = false;
			this.v_1_20_1.isDirty_S_Kwota = false;
			this.v_1_21_1.isDirty_S_Kwota = false;
			this.v_1_22_1.isDirty_S_Kwota = false;
			this.v_1_23_1.isDirty_S_Kwota = false;
			this.v_1_24_1.isDirty_S_Kwota = false;
			this.v_1_25_1.isDirty_S_Kwota = false;
			this.v_1_26_1.isDirty_S_Kwota = false;
			this.v_1_27_1.isDirty_S_Kwota = false;
			this.v_1_28_1.isDirty_S_Kwota = false;
			this.v_1_29_1.isDirty_S_Kwota = false;
			this.v_1_30_1.isDirty_S_Kwota = false;
			this.v_1_31_1.isDirty_S_Kwota = false;
			this.v_1_32_1.isDirty_S_Kwota = false;
			this.v_1_33_1.isDirty_S_Kwota = false;
			this.v_1_1_0_1_1.isDirty_S_Kwota = false;
			this.v_1_1_0_1_2.isDirty_S_Kwota = false;
			this.v_1_1_0_1_3.isDirty_S_Kwota = false;
			this.v_1_1_0_1_4.isDirty_S_Kwota = false;
			this.v_1_1_0_1_5.isDirty_S_Kwota = false;
			this.v_1_1_0_1_6.isDirty_S_Kwota = false;
			this.v_1_1_0_1_7.isDirty_S_Kwota = false;
			this.v_1_1_0_1_8.isDirty_S_Kwota = false;
			this.v_1_1_0_2_1.isDirty_S_Kwota = false;
			this.v_1_1_0_2_2.isDirty_S_Kwota = false;
			this.v_1_1_0_2_3.isDirty_S_Kwota = false;
			this.v_1_1_0_2_4.isDirty_S_Kwota = false;
			this.v_1_1_0_2_5.isDirty_S_Kwota = false;
			this.v_1_1_0_2_6.isDirty_S_Kwota = false;
			this.v_1_1_0_2_7.isDirty_S_Kwota = false;
			this.v_1_1_0_2_8.isDirty_S_Kwota = false;
			this.v_1_1_1_1_1.isDirty_S_Kwota = false;
			this.v_1_1_1_1_2.isDirty_S_Kwota = false;
			this.v_1_1_1_1_3.isDirty_S_Kwota = false;
			this.v_1_1_1_1_4.isDirty_S_Kwota = false;
			this.v_1_1_1_2_1.isDirty_S_Kwota = false;
			this.v_1_1_1_2_2.isDirty_S_Kwota = false;
			this.v_1_1_1_2_3.isDirty_S_Kwota = false;
			this.v_1_1_1_2_4.isDirty_S_Kwota = false;
			this.v_2_01_1.isDirty_S_Kwota = false;
			this.v_2_01_2.isDirty_S_Kwota = false;
			this.v_2_01_3.isDirty_S_Kwota = false;
			this.v_2_01_4.isDirty_S_Kwota = false;
			this.v_2_01_5.isDirty_S_Kwota = false;
			this.v_2_01_6.isDirty_S_Kwota = false;
			this.v_2_01_7.isDirty_S_Kwota = false;
			this.v_2_01_8.isDirty_S_Kwota = false;
			this.v_2_02_1.isDirty_S_Kwota = false;
			this.v_2_02_2.isDirty_S_Kwota = false;
			this.v_2_02_3.isDirty_S_Kwota = false;
			this.v_2_02_4.isDirty_S_Kwota = false;
			this.v_2_02_5.isDirty_S_Kwota = false;
			this.v_2_02_6.isDirty_S_Kwota = false;
			this.v_2_02_7.isDirty_S_Kwota = false;
			this.v_2_02_8.isDirty_S_Kwota = false;
			this.v_2_03_1.isDirty_S_Kwota = false;
			this.v_2_03_2.isDirty_S_Kwota = false;
			this.v_2_03_3.isDirty_S_Kwota = false;
			this.v_2_03_4.isDirty_S_Kwota = false;
			this.v_2_03_5.isDirty_S_Kwota = false;
			this.v_2_03_6.isDirty_S_Kwota = false;
			this.v_2_03_7.isDirty_S_Kwota = false;
			this.v_2_03_8.isDirty_S_Kwota = false;
			this.v_2_04_1.isDirty_S_Kwota = false;
			this.v_2_04_2.isDirty_S_Kwota = false;
			this.v_2_04_3.isDirty_S_Kwota = false;
			this.v_2_04_4.isDirty_S_Kwota = false;
			this.v_2_04_5.isDirty_S_Kwota = false;
			this.v_2_04_6.isDirty_S_Kwota = false;
			this.v_2_04_7.isDirty_S_Kwota = false;
			this.v_2_04_8.isDirty_S_Kwota = false;
			this.v_2_05_1.isDirty_S_Kwota = false;
			this.v_2_05_2.isDirty_S_Kwota = false;
			this.v_2_05_3.isDirty_S_Kwota = false;
			this.v_2_05_4.isDirty_S_Kwota = false;
			this.v_2_05_5.isDirty_S_Kwota = false;
			this.v_2_05_6.isDirty_S_Kwota = false;
			this.v_2_05_7.isDirty_S_Kwota = false;
			this.v_2_05_8.isDirty_S_Kwota = false;
			this.v_2_06_1.isDirty_S_Kwota = false;
			this.v_2_06_2.isDirty_S_Kwota = false;
			this.v_2_06_3.isDirty_S_Kwota = false;
			this.v_2_06_4.isDirty_S_Kwota = false;
			this.v_2_06_5.isDirty_S_Kwota = false;
			this.v_2_06_6.isDirty_S_Kwota = false;
			this.v_2_06_7.isDirty_S_Kwota = false;
			this.v_2_06_8.isDirty_S_Kwota = false;
			// The two flags are cleared by writing the flag fields directly, which raises no
			// event.
			this.isDirty_v_jest_Gr_0_9 = false;
			this.isDirty_vs_zakres_zawezony = false;
			// The table object clears its own column markers, which covers Rok, SyZak and NaZak.
			this.tableAMSZaklLink220.ResetDirty();
		}

		/// <summary>
		/// Factory used by the parent. It always returns a new instance bound to parentControl,
		/// with all cells allocated and registered.
		/// </summary>
		public static Selekcja Provide(PlusF03_Nowy_AK_W parentControl)
		{
			return new Selekcja(parentControl);
		}

		/// <summary>
		/// Runs once per Run, after InitDatabaseNames and before InitDatabase. If the parent wants
		/// a range revision, the range program runs first and its results overwrite the parent's
		/// selection. A "Proszę czekać" progress program is then started, which stays up until
		/// RowInitialize relabels it.
		/// </summary>
		private void TaskInitialize()
		{
			// When v_Czy_Opcja is false the range program is never created.
			// ProgPlusBudowanie_zakresu_PROC then stays null, and the parent's selection values
			// are used exactly as they came in.
			if (this.parent.v_Czy_Opcja)
			{
				this.ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusBudowanie_zakresu_PROC>(this);
				// Passes the parent's option file, year, month, several yes/no switches, the
				// from/to pairs for every selection range, the upper-cased result of
				// Users.User(0), the chosen option, the ESC flag and the literal "M". Integer,
				// boolean and date values are wrapped as nullable arguments.
				this.ProgPlusBudowanie_zakresu_PROC.Run(this.parent.v_Plik_Opcja.Pelny_plik, new int?(this.parent.v0_rok.Rok), new int?(this.parent.P_mc.Miesiac), new int?(this.parent.P_rok.Rok), new bool?(this.parent.P_ST.Tak_Nie_P), new bool?(this.parent.P_WNP.Tak_Nie_P), new int?(this.parent.P_zakl_od.SY_zakladu_Z), new int?(this.parent.P_zakl_do.SY_zakladu_Z), new int?(this.parent.P_StanKosz_od.Konto_anal_), new int?(this.parent.P_StanKosz_do.Konto_anal_), new int?(this.parent.P_KRST_od), new int?(this.parent.P_KRST_do), this.parent.P_NrInw_od.S_Indeks, this.parent.P_NrInw_do.S_Indeks, this.parent.P_GrMaj_od.SySlownik, this.parent.P_GrMaj_do.SySlownik, this.parent.P_RoMaj_od.SySlownik, this.parent.P_RoMaj_do.SySlownik, this.parent.P_SSGW_od.SySlownik, this.parent.P_SSGW_do.SySlownik, this.parent.P_RodzDz_od.SySlownik, this.parent.P_RodzDz_do.SySlownik, this.parent.P_Typ_od.SySlownik, this.parent.P_Typ_do.SySlownik, new DateTime?(this.parent.P_DzEkspl_od.Data), new DateTime?(this.parent.P_DzEkspl_do.Data), Users.User(0).ToUpper(), this.parent.v_wybr_Opcja, new bool?(this.parent.v_Czy_nacis_ESC), "M");
				// Every value passed in is copied back from the program's matching output,
				// including the option file path. This lets the range program's changes reach both
				// the parent and the later stages of this run. DataInitialize reads v0_rok and
				// P_zakl_od only after this point, so the AMSZakl query uses the revised values.
				this.parent.v_Plik_Opcja.Pelny_plik = this.ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
				this.parent.v0_rok.Rok = this.ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
				this.parent.P_mc.Miesiac = this.ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
				this.parent.P_rok.Rok = this.ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
				this.parent.P_ST.Tak_Nie_P = this.ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
				this.parent.P_WNP.Tak_Nie_P = this.ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
				this.parent.P_zakl_od.SY_zakladu_Z = this.ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
				this.parent.P_zakl_do.SY_zakladu_Z = this.ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
				this.parent.P_StanKosz_od.Konto_anal_ = this.ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
				this.parent.P_StanKosz_do.Konto_anal_ = this.ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
				this.parent.P_KRST_od = this.ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
				this.parent.P_KRST_do = this.ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
				this.parent.P_NrInw_od.S_Indeks = this.ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
				this.parent.P_NrInw_do.S_Indeks = this.ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
				this.parent.P_GrMaj_od.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
				this.parent.P_GrMaj_do.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
				this.parent.P_RoMaj_od.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
				this.parent.P_RoMaj_do.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
				this.parent.P_SSGW_od.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
				this.parent.P_SSGW_do.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
				this.parent.P_RodzDz_od.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
				this.parent.P_RodzDz_do.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
				this.parent.P_Typ_od.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
				this.parent.P_Typ_do.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
				this.parent.P_DzEkspl_od.Data = this.ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
				this.parent.P_DzEkspl_do.Data = this.ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
				this.parent.v_wybr_Opcja = this.ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
				// The ESC flag is copied back as well. If the range program reports ESC, every
				// stage of RowInitialize after Wczytaj_domyslne is skipped.
				this.parent.v_Czy_nacis_ESC = this.ProgPlusBudowanie_zakresu_PROC.P_Esc;
			}
			// Any progress program left from an earlier call is ended before a new one starts,
			// which keeps at most one instance alive.
			if (this.ProgPlusiCentr != null)
			{
				this.ProgPlusiCentr.Terminate();
			}
			this.ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
			this.ProgPlusiCentr.Run("Proszę czekać");
		}

		/// <summary>
		/// Runs the job's stages in a fixed order: Wczytaj_domyslne, the Wczytaj stages 1, 1_1, 2
		/// and 3, Zapisz_domyslne, _1_01, Dokumenty_petal, _6_12_20_01, Zaokraglenia, Sumy, the
		/// three Naglowek stages and finally the range test with Legenda. Progress labels are shown
		/// between stages. The parent's ESC flag is read again before each stage, so a stage that
		/// sets it stops every stage after it.
		/// </summary>
		private void RowInitialize()
		{
			// This is the only stage with no ESC guard, so it runs even when ESC was already set
			// by TaskInitialize.
			this.TaskWczytaj_domyslne = Wczytaj_domyslne.Provide(this);
			this.TaskWczytaj_domyslne.Run();
			if (!this.parent.v_Czy_nacis_ESC)
			{
				// For these stages a task left from a previous call is terminated before its
				// replacement is provided.
				if (this.TaskWczytaj_1 != null)
				{
					this.TaskWczytaj_1.Terminate();
				}
				this.TaskWczytaj_1 = Wczytaj_1.Provide(this);
				this.TaskWczytaj_1.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				if (this.TaskWczytaj_1_1 != null)
				{
					this.TaskWczytaj_1_1.Terminate();
				}
				this.TaskWczytaj_1_1 = Wczytaj_1_1.Provide(this);
				this.TaskWczytaj_1_1.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				if (this.TaskWczytaj_2 != null)
				{
					this.TaskWczytaj_2.Terminate();
				}
				this.TaskWczytaj_2 = Wczytaj_2.Provide(this);
				this.TaskWczytaj_2.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				if (this.TaskWczytaj_3 != null)
				{
					this.TaskWczytaj_3.Terminate();
				}
				this.TaskWczytaj_3 = Wczytaj_3.Provide(this);
				this.TaskWczytaj_3.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				// From here on, any new stage must sit inside its own ESC guard to keep the
				// early-stop behaviour.
				this.TaskZapisz_domyslne = Zapisz_domyslne.Provide(this);
				this.TaskZapisz_domyslne.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				// Each relabel ends the current progress program and starts a new one with the
				// stage's text. The label therefore changes before the stage it names runs.
				if (this.ProgPlusiCentr != null)
				{
					this.ProgPlusiCentr.Terminate();
				}
				this.ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
				this.ProgPlusiCentr.Run("Wartości BO");
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				if (this.Task_1_01 != null)
				{
					this.Task_1_01.Terminate();
				}
				this.Task_1_01 = _1_01.Provide(this);
				this.Task_1_01.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				if (this.ProgPlusiCentr != null)
				{
					this.ProgPlusiCentr.Terminate();
				}
				this.ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
				this.ProgPlusiCentr.Run("Dokumenty");
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				this.TaskDokumenty_petal = Dokumenty_petal.Provide(this);
				this.TaskDokumenty_petal.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				if (this.ProgPlusiCentr != null)
				{
					this.ProgPlusiCentr.Terminate();
				}
				this.ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
				this.ProgPlusiCentr.Run("Wartości BZ");
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				if (this.Task_6_12_20_01 != null)
				{
					this.Task_6_12_20_01.Terminate();
				}
				this.Task_6_12_20_01 = _6_12_20_01.Provide(this);
				this.Task_6_12_20_01.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				if (this.ProgPlusiCentr != null)
				{
					this.ProgPlusiCentr.Terminate();
				}
				this.ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
				this.ProgPlusiCentr.Run("Zaokrąglenia");
			}
			// The rounding stage runs only when the parent's vs_W_Tysiacach is set. Its progress
			// label is still shown when the stage itself is skipped.
			if (this.parent.vs_W_Tysiacach && !this.parent.v_Czy_nacis_ESC)
			{
				this.TaskZaokraglenia = Zaokraglenia.Provide(this);
				this.TaskZaokraglenia.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				if (this.ProgPlusiCentr != null)
				{
					this.ProgPlusiCentr.Terminate();
				}
				this.ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
				this.ProgPlusiCentr.Run("Sumy");
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				this.TaskSumy = Sumy.Provide(this);
				this.TaskSumy.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				if (this.ProgPlusiCentr != null)
				{
					this.ProgPlusiCentr.Terminate();
				}
				this.ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
				this.ProgPlusiCentr.Run("Wydruk");
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				this.TaskNaglowek_1 = Naglowek_1.Provide(this);
				this.TaskNaglowek_1.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				this.TaskNaglowek_2 = Naglowek_2.Provide(this);
				this.TaskNaglowek_2.Run();
			}
			if (!this.parent.v_Czy_nacis_ESC)
			{
				this.TaskNaglowek_3 = Naglowek_3.Provide(this);
				this.TaskNaglowek_3.Run();
			}
			// The range test and the legend run last, after the headers, and only when ESC has not
			// been set.
			if (!this.parent.v_Czy_nacis_ESC)
			{
				// The flag is true when any selection range differs from its widest setting. The
				// stan-kosz pair counts only when parent.v_1_stan_ is false, and only if it
				// differs from 0..9999999. Any of these also sets it: KRST other than 0..999, a
				// non-blank trimmed lower bound or an upper bound other than "ZZZZZZ" in a
				// dictionary range, an inventory upper bound other than the parent's MaxNrInw, a
				// set DzEkspl lower date, or a DzEkspl upper date other than Users.LoggedUserDate.
				// For example, with every value at its widest setting the flag is false; changing
				// P_KRST_do to 500 alone makes it true.
				this.vs_zakres_zawezony = (!this.parent.v_1_stan_ && (this.parent.P_StanKosz_od.Konto_anal_ != 0 || this.parent.P_StanKosz_do.Konto_anal_ != 9999999)) || (this.parent.P_KRST_od != 0 || this.parent.P_KRST_do != 999 || !Strings.StrEquals(Strings.STrim(this.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(this.parent.P_NrInw_do.S_Indeks), Strings.STrim(this.parent.tableAMParAmorLink77.MaxNrInw)) || !Strings.StrEquals(Strings.STrim(this.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(this.parent.P_GrMaj_do.SySlownik, "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(this.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(this.parent.P_RoMaj_do.SySlownik, "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(this.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(this.parent.P_SSGW_do.SySlownik, "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(this.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(this.parent.P_RodzDz_do.SySlownik, "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(this.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(this.parent.P_Typ_do.SySlownik, "ZZZZZZ") || this.parent.P_DzEkspl_od.Data != default(DateTime)) || this.parent.P_DzEkspl_do.Data != Users.LoggedUserDate;
				// The legend is printed either when the range was narrowed or when the parent used
				// the option path, even if the option path left every range at its widest setting.
				if (this.vs_zakres_zawezony || this.parent.v_Czy_Opcja)
				{
					this.TaskLegenda = Legenda.Provide(this);
					this.TaskLegenda.Run();
				}
			}
		}

		/// <summary>
		/// Points TableROB_Opcje at the parent's trimmed option file path. Run calls this before
		/// TaskInitialize, so the source uses the path as it stood before the range program could
		/// replace it. Run calls TableROB_Opcje.ResetSource at the end to undo this.
		/// </summary>
		private void InitDatabaseNames()
		{
			TableROB_Opcje.SetSource(Strings.STrim(this.parent.v_Plik_Opcja.Pelny_plik));
		}

		private void InitDatabase()
		{
			// The column list must match the three Read calls in DataInitialize and the three
			// Register calls in RegisterFields.
			this.tableAMSZaklLink220.SetFields("Rok,SyZak,NaZak");
			this.tableAMSZaklLink220.CreateTable();
			this.tableAMSZaklLink220.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			// Orders results by key 1 of the table. DataInitialize reads only row 0, so this
			// ordering decides which row is used when more than one matches the filter.
			this.tableAMSZaklLink220.SetOrder(this.tableAMSZaklLink220.GetKey(1, true));
			// Keeps the data engine so DataInitialize can bind parameters and reinitialize it. If
			// this is not set, DataInitialize never queries.
			this.DataSource220tableAMSZakl = this.tableAMSZaklLink220.GetSource();
		}

		/// <summary>
		/// This constructor leaves parent null. It allocates the same cells and table as the
		/// parameterized one and registers them, which is enough for reflection-style access but
		/// not for Run.
		/// </summary>
		public Selekcja()
		{
			this.data_v_1_01_1 = new DataS_Kwota();
			this.data_v_1_02_1 = new DataS_Kwota();
			this.data_v_1_03_1 = new DataS_Kwota();
			this.data_v_1_04_1 = new DataS_Kwota();
			this.data_v_1_05_1 = new DataS_Kwota();
			this.data_v_1_06_1 = new DataS_Kwota();
			this.data_v_1_07_1 = new DataS_Kwota();
			this.data_v_1_08_1 = new DataS_Kwota();
			this.data_v_1_09_1 = new DataS_Kwota();
			this.data_v_1_10_1 = new DataS_Kwota();
			this.data_v_1_11_1 = new DataS_Kwota();
			this.data_v_1_12_1 = new DataS_Kwota();
			this.data_v_1_13_1 = new DataS_Kwota();
			this.data_v_1_14_1 = new DataS_Kwota();
			this.data_v_1_01_2 = new DataS_Kwota();
			this.data_v_1_02_2 = new DataS_Kwota();
			this.data_v_1_03_2 = new DataS_Kwota();
			this.data_v_1_04_2 = new DataS_Kwota();
			this.data_v_1_05_2 = new DataS_Kwota();
			this.data_v_1_06_2 = new DataS_Kwota();
			this.data_v_1_07_2 = new DataS_Kwota();
			this.data_v_1_08_2 = new DataS_Kwota();
			this.data_v_1_09_2 = new DataS_Kwota();
			this.data_v_1_10_2 = new DataS_Kwota();
			this.data_v_1_11_2 = new DataS_Kwota();
			this.data_v_1_12_2 = new DataS_Kwota();
			this.data_v_1_13_2 = new DataS_Kwota();
			this.data_v_1_14_2 = new DataS_Kwota();
			this.data_v_1_01_3 = new DataS_Kwota();
			this.data_v_1_02_3 = new DataS_Kwota();
			this.data_v_1_03_3 = new DataS_Kwota();
			this.data_v_1_04_3 = new DataS_Kwota();
			this.data_v_1_05_3 = new DataS_Kwota();
			this.data_v_1_06_3 = new DataS_Kwota();
			this.data_v_1_07_3 = new DataS_Kwota();
			this.data_v_1_08_3 = new DataS_Kwota();
			this.data_v_1_09_3 = new DataS_Kwota();
			this.data_v_1_10_3 = new DataS_Kwota();
			this.data_v_1_11_3 = new DataS_Kwota();
			this.data_v_1_12_3 = new DataS_Kwota();
			this.data_v_1_13_3 = new DataS_Kwota();
			this.data_v_1_14_3 = new DataS_Kwota();
			this.data_v_1_01_4 = new DataS_Kwota();
			this.data_v_1_02_4 = new DataS_Kwota();
			this.data_v_1_03_4 = new DataS_Kwota();
			this.data_v_1_04_4 = new DataS_Kwota();
			this.data_v_1_05_4 = new DataS_Kwota();
			this.data_v_1_06_4 = new DataS_Kwota();
			this.data_v_1_07_4 = new DataS_Kwota();
			this.data_v_1_08_4 = new DataS_Kwota();
			this.data_v_1_09_4 = new DataS_Kwota();
			this.data_v_1_10_4 = new DataS_Kwota();
			this.data_v_1_11_4 = new DataS_Kwota();
			this.data_v_1_12_4 = new DataS_Kwota();
			this.data_v_1_13_4 = new DataS_Kwota();
			this.data_v_1_14_4 = new DataS_Kwota();
			this.data_v_1_01_5 = new DataS_Kwota();
			this.data_v_1_02_5 = new DataS_Kwota();
			this.data_v_1_03_5 = new DataS_Kwota();
			this.data_v_1_04_5 = new DataS_Kwota();
			this.data_v_1_05_5 = new DataS_Kwota();
			this.data_v_1_06_5 = new DataS_Kwota();
			this.data_v_1_07_5 = new DataS_Kwota();
			this.data_v_1_08_5 = new DataS_Kwota();
			this.data_v_1_09_5 = new DataS_Kwota();
			this.data_v_1_10_5 = new DataS_Kwota();
			this.data_v_1_11_5 = new DataS_Kwota();
			this.data_v_1_12_5 = new DataS_Kwota();
			this.data_v_1_13_5 = new DataS_Kwota();
			this.data_v_1_14_5 = new DataS_Kwota();
			this.data_v_1_01_6 = new DataS_Kwota();
			this.data_v_1_02_6 = new DataS_Kwota();
			this.data_v_1_03_6 = new DataS_Kwota();
			this.data_v_1_04_6 = new DataS_Kwota();
			this.data_v_1_05_6 = new DataS_Kwota();
			this.data_v_1_06_6 = new DataS_Kwota();
			this.data_v_1_07_6 = new DataS_Kwota();
			this.data_v_1_08_6 = new DataS_Kwota();
			this.data_v_1_09_6 = new DataS_Kwota();
			this.data_v_1_10_6 = new DataS_Kwota();
			this.data_v_1_11_6 = new DataS_Kwota();
			this.data_v_1_12_6 = new DataS_Kwota();
			this.data_v_1_13_6 = new DataS_Kwota();
			this.data_v_1_14_6 = new DataS_Kwota();
			this.data_v_1_01_7 = new DataS_Kwota();
			this.data_v_1_02_7 = new DataS_Kwota();
			this.data_v_1_03_7 = new DataS_Kwota();
			this.data_v_1_04_7 = new DataS_Kwota();
			this.data_v_1_05_7 = new DataS_Kwota();
			this.data_v_1_06_7 = new DataS_Kwota();
			this.data_v_1_07_7 = new DataS_Kwota();
			this.data_v_1_08_7 = new DataS_Kwota();
			this.data_v_1_09_7 = new DataS_Kwota();
			this.data_v_1_10_7 = new DataS_Kwota();
			this.data_v_1_11_7 = new DataS_Kwota();
			this.data_v_1_12_7 = new DataS_Kwota();
			this.data_v_1_13_7 = new DataS_Kwota();
			this.data_v_1_14_7 = new DataS_Kwota();
			this.data_v_1_01_8 = new DataS_Kwota();
			this.data_v_1_02_8 = new DataS_Kwota();
			this.data_v_1_03_8 = new DataS_Kwota();
			this.data_v_1_04_8 = new DataS_Kwota();
			this.data_v_1_05_8 = new DataS_Kwota();
			this.data_v_1_06_8 = new DataS_Kwota();
			this.data_v_1_07_8 = new DataS_Kwota();
			this.data_v_1_08_8 = new DataS_Kwota();
			this.data_v_1_09_8 = new DataS_Kwota();
			this.data_v_1_10_8 = new DataS_Kwota();
			this.data_v_1_11_8 = new DataS_Kwota();
			this.data_v_1_12_8 = new DataS_Kwota();
			this.data_v_1_13_8 = new DataS_Kwota();
			this.data_v_1_14_8 = new DataS_Kwota();
			this.data_v_1_15_1 = new DataS_Kwota();
			this.data_v_1_16_1 = new DataS_Kwota();
			this.data_v_1_17_1 = new DataS_Kwota();
			this.data_v_1_18_1 = new DataS_Kwota();
			this.data_v_1_19_1 = new DataS_Kwota();
			this.data_v_1_20_1 = new DataS_Kwota();
			this.data_v_1_21_1 = new DataS_Kwota();
			this.data_v_1_22_1 = new DataS_Kwota();
			this.data_v_1_23_1 = new DataS_Kwota();
			this.data_v_1_24_1 = new DataS_Kwota();
			this.data_v_1_25_1 = new DataS_Kwota();
			this.data_v_1_26_1 = new DataS_Kwota();
			this.data_v_1_27_1 = new DataS_Kwota();
			this.data_v_1_28_1 = new DataS_Kwota();
			this.data_v_1_29_1 = new DataS_Kwota();
			this.data_v_1_30_1 = new DataS_Kwota();
			this.data_v_1_31_1 = new DataS_Kwota();
			this.data_v_1_32_1 = new DataS_Kwota();
			this.data_v_1_33_1 = new DataS_Kwota();
			this.data_v_1_1_0_1_1 = new DataS_Kwota();
			this.data_v_1_1_0_1_2 = new DataS_Kwota();
			this.data_v_1_1_0_1_3 = new DataS_Kwota();
			this.data_v_1_1_0_1_4 = new DataS_Kwota();
			this.data_v_1_1_0_1_5 = new DataS_Kwota();
			this.data_v_1_1_0_1_6 = new DataS_Kwota();
			this.data_v_1_1_0_1_7 = new DataS_Kwota();
			this.data_v_1_1_0_1_8 = new DataS_Kwota();
			this.data_v_1_1_0_2_1 = new DataS_Kwota();
			this.data_v_1_1_0_2_2 = new DataS_Kwota();
			this.data_v_1_1_0_2_3 = new DataS_Kwota();
			this.data_v_1_1_0_2_4 = new DataS_Kwota();
			this.data_v_1_1_0_2_5 = new DataS_Kwota();
			this.data_v_1_1_0_2_6 = new DataS_Kwota();
			this.data_v_1_1_0_2_7 = new DataS_Kwota();
			this.data_v_1_1_0_2_8 = new DataS_Kwota();
			this.data_v_1_1_1_1_1 = new DataS_Kwota();
			this.data_v_1_1_1_1_2 = new DataS_Kwota();
			this.data_v_1_1_1_1_3 = new DataS_Kwota();
			this.data_v_1_1_1_1_4 = new DataS_Kwota();
			this.data_v_1_1_1_2_1 = new DataS_Kwota();
			this.data_v_1_1_1_2_2 = new DataS_Kwota();
			this.data_v_1_1_1_2_3 = new DataS_Kwota();
			this.data_v_1_1_1_2_4 = new DataS_Kwota();
			this.data_v_2_01_1 = new DataS_Kwota();
			this.data_v_2_01_2 = new DataS_Kwota();
			this.data_v_2_01_3 = new DataS_Kwota();
			this.data_v_2_01_4 = new DataS_Kwota();
			this.data_v_2_01_5 = new DataS_Kwota();
			this.data_v_2_01_6 = new DataS_Kwota();
			this.data_v_2_01_7 = new DataS_Kwota();
			this.data_v_2_01_8 = new DataS_Kwota();
			this.data_v_2_02_1 = new DataS_Kwota();
			this.data_v_2_02_2 = new DataS_Kwota();
			this.data_v_2_02_3 = new DataS_Kwota();
			this.data_v_2_02_4 = new DataS_Kwota();
			this.data_v_2_02_5 = new DataS_Kwota();
			this.data_v_2_02_6 = new DataS_Kwota();
			this.data_v_2_02_7 = new DataS_Kwota();
			this.data_v_2_02_8 = new DataS_Kwota();
			this.data_v_2_03_1 = new DataS_Kwota();
			this.data_v_2_03_2 = new DataS_Kwota();
			this.data_v_2_03_3 = new DataS_Kwota();
			this.data_v_2_03_4 = new DataS_Kwota();
			this.data_v_2_03_5 = new DataS_Kwota();
			this.data_v_2_03_6 = new DataS_Kwota();
			this.data_v_2_03_7 = new DataS_Kwota();
			this.data_v_2_03_8 = new DataS_Kwota();
			this.data_v_2_04_1 = new DataS_Kwota();
			this.data_v_2_04_2 = new DataS_Kwota();
			this.data_v_2_04_3 = new DataS_Kwota();
			this.data_v_2_04_4 = new DataS_Kwota();
			this.data_v_2_04_5 = new DataS_Kwota();
			this.data_v_2_04_6 = new DataS_Kwota();
			this.data_v_2_04_7 = new DataS_Kwota();
			this.data_v_2_04_8 = new DataS_Kwota();
			this.data_v_2_05_1 = new DataS_Kwota();
			this.data_v_2_05_2 = new DataS_Kwota();
			this.data_v_2_05_3 = new DataS_Kwota();
			this.data_v_2_05_4 = new DataS_Kwota();
			this.data_v_2_05_5 = new DataS_Kwota();
			this.data_v_2_05_6 = new DataS_Kwota();
			this.data_v_2_05_7 = new DataS_Kwota();
			this.data_v_2_05_8 = new DataS_Kwota();
			this.data_v_2_06_1 = new DataS_Kwota();
			this.data_v_2_06_2 = new DataS_Kwota();
			this.data_v_2_06_3 = new DataS_Kwota();
			this.data_v_2_06_4 = new DataS_Kwota();
			this.data_v_2_06_5 = new DataS_Kwota();
			this.data_v_2_06_6 = new DataS_Kwota();
			this.data_v_2_06_7 = new DataS_Kwota();
			this.data_v_2_06_8 = new DataS_Kwota();
			// The table must exist before RegisterFields, which registers its columns.
			this.tableAMSZaklLink220 = new TableAMSZakl();
			this.RegisterFields();
		}

		/// <summary>
		/// The normal constructor, used by Provide. Its allocation list must stay identical to the
		/// parameterless constructor and to RegisterFields, or registration will hit a null cell.
		/// </summary>
		public Selekcja(PlusF03_Nowy_AK_W parentControl)
		{
			this.data_v_1_01_1 = new DataS_Kwota();
			this.data_v_1_02_1 = new DataS_Kwota();
			this.data_v_1_03_1 = new DataS_Kwota();
			this.data_v_1_04_1 = new DataS_Kwota();
			this.data_v_1_05_1 = new DataS_Kwota();
			this.data_v_1_06_1 = new DataS_Kwota();
			this.data_v_1_07_1 = new DataS_Kwota();
			this.data_v_1_08_1 = new DataS_Kwota();
			this.data_v_1_09_1 = new DataS_Kwota();
			this.data_v_1_10_1 = new DataS_Kwota();
			this.data_v_1_11_1 = new DataS_Kwota();
			this.data_v_1_12_1 = new DataS_Kwota();
			this.data_v_1_13_1 = new DataS_Kwota();
			this.data_v_1_14_1 = new DataS_Kwota();
			this.data_v_1_01_2 = new DataS_Kwota();
			this.data_v_1_02_2 = new DataS_Kwota();
			this.data_v_1_03_2 = new DataS_Kwota();
			this.data_v_1_04_2 = new DataS_Kwota();
			this.data_v_1_05_2 = new DataS_Kwota();
			this.data_v_1_06_2 = new DataS_Kwota();
			this.data_v_1_07_2 = new DataS_Kwota();
			this.data_v_1_08_2 = new DataS_Kwota();
			this.data_v_1_09_2 = new DataS_Kwota();
			this.data_v_1_10_2 = new DataS_Kwota();
			this.data_v_1_11_2 = new DataS_Kwota();
			this.data_v_1_12_2 = new DataS_Kwota();
			this.data_v_1_13_2 = new DataS_Kwota();
			this.data_v_1_14_2 = new DataS_Kwota();
			this.data_v_1_01_3 = new DataS_Kwota();
			this.data_v_1_02_3 = new DataS_Kwota();
			this.data_v_1_03_3 = new DataS_Kwota();
			this.data_v_1_04_3 = new DataS_Kwota();
			this.data_v_1_05_3 = new DataS_Kwota();
			this.data_v_1_06_3 = new DataS_Kwota();
			this.data_v_1_07_3 = new DataS_Kwota();
			this.data_v_1_08_3 = new DataS_Kwota();
			this.data_v_1_09_3 = new DataS_Kwota();
			this.data_v_1_10_3 = new DataS_Kwota();
			this.data_v_1_11_3 = new DataS_Kwota();
			this.data_v_1_12_3 = new DataS_Kwota();
			this.data_v_1_13_3 = new DataS_Kwota();
			this.data_v_1_14_3 = new DataS_Kwota();
			this.data_v_1_01_4 = new DataS_Kwota();
			this.data_v_1_02_4 = new DataS_Kwota();
			this.data_v_1_03_4 = new DataS_Kwota();
			this.data_v_1_04_4 = new DataS_Kwota();
			this.data_v_1_05_4 = new DataS_Kwota();
			this.data_v_1_06_4 = new DataS_Kwota();
			this.data_v_1_07_4 = new DataS_Kwota();
			this.data_v_1_08_4 = new DataS_Kwota();
			this.data_v_1_09_4 = new DataS_Kwota();
			this.data_v_1_10_4 = new DataS_Kwota();
			this.data_v_1_11_4 = new DataS_Kwota();
			this.data_v_1_12_4 = new DataS_Kwota();
			this.data_v_1_13_4 = new DataS_Kwota();
			this.data_v_1_14_4 = new DataS_Kwota();
			this.data_v_1_01_5 = new DataS_Kwota();
			this.data_v_1_02_5 = new DataS_Kwota();
			this.data_v_1_03_5 = new DataS_Kwota();
			this.data_v_1_04_5 = new DataS_Kwota();
			this.data_v_1_05_5 = new DataS_Kwota();
			this.data_v_1_06_5 = new DataS_Kwota();
			this.data_v_1_07_5 = new DataS_Kwota();
			this.data_v_1_08_5 = new DataS_Kwota();
			this.data_v_1_09_5 = new DataS_Kwota();
			this.data_v_1_10_5 = new DataS_Kwota();
			this.data_v_1_11_5 = new DataS_Kwota();
			this.data_v_1_12_5 = new DataS_Kwota();
			this.data_v_1_13_5 = new DataS_Kwota();
			this.data_v_1_14_5 = new DataS_Kwota();
			this.data_v_1_01_6 = new DataS_Kwota();
			this.data_v_1_02_6 = new DataS_Kwota();
			this.data_v_1_03_6 = new DataS_Kwota();
			this.data_v_1_04_6 = new DataS_Kwota();
			this.data_v_1_05_6 = new DataS_Kwota();
			this.data_v_1_06_6 = new DataS_Kwota();
			this.data_v_1_07_6 = new DataS_Kwota();
			this.data_v_1_08_6 = new DataS_Kwota();
			this.data_v_1_09_6 = new DataS_Kwota();
			this.data_v_1_10_6 = new DataS_Kwota();
			this.data_v_1_11_6 = new DataS_Kwota();
			this.data_v_1_12_6 = new DataS_Kwota();
			this.data_v_1_13_6 = new DataS_Kwota();
			this.data_v_1_14_6 = new DataS_Kwota();
			this.data_v_1_01_7 = new DataS_Kwota();
			this.data_v_1_02_7 = new DataS_Kwota();
			this.data_v_1_03_7 = new DataS_Kwota();
			this.data_v_1_04_7 = new DataS_Kwota();
			this.data_v_1_05_7 = new DataS_Kwota();
			this.data_v_1_06_7 = new DataS_Kwota();
			this.data_v_1_07_7 = new DataS_Kwota();
			this.data_v_1_08_7 = new DataS_Kwota();
			this.data_v_1_09_7 = new DataS_Kwota();
			this.data_v_1_10_7 = new DataS_Kwota();
			this.data_v_1_11_7 = new DataS_Kwota();
			this.data_v_1_12_7 = new DataS_Kwota();
			this.data_v_1_13_7 = new DataS_Kwota();
			this.data_v_1_14_7 = new DataS_Kwota();
			this.data_v_1_01_8 = new DataS_Kwota();
			this.data_v_1_02_8 = new DataS_Kwota();
			this.data_v_1_03_8 = new DataS_Kwota();
			this.data_v_1_04_8 = new DataS_Kwota();
			this.data_v_1_05_8 = new DataS_Kwota();
			this.data_v_1_06_8 = new DataS_Kwota();
			this.data_v_1_07_8 = new DataS_Kwota();
			this.data_v_1_08_8 = new DataS_Kwota();
			this.data_v_1_09_8 = new DataS_Kwota();
			this.data_v_1_10_8 = new DataS_Kwota();
			this.data_v_1_11_8 = new DataS_Kwota();
			this.data_v_1_12_8 = new DataS_Kwota();
			this.data_v_1_13_8 = new DataS_Kwota();
			this.data_v_1_14_8 = new DataS_Kwota();
			this.data_v_1_15_1 = new DataS_Kwota();
			this.data_v_1_16_1 = new DataS_Kwota();
			this.data_v_1_17_1 = new DataS_Kwota();
			this.data_v_1_18_1 = new DataS_Kwota();
			this.data_v_1_19_1 = new DataS_Kwota();
			this.data_v_1_20_1 = new DataS_Kwota();
			this.data_v_1_21_1 = new DataS_Kwota();
			this.data_v_1_22_1 = new DataS_Kwota();
			this.data_v_1_23_1 = new DataS_Kwota();
			this.data_v_1_24_1 = new DataS_Kwota();
			this.data_v_1_25_1 = new DataS_Kwota();
			this.data_v_1_26_1 = new DataS_Kwota();
			this.data_v_1_27_1 = new DataS_Kwota();
			this.data_v_1_28_1 = new DataS_Kwota();
			this.data_v_1_29_1 = new DataS_Kwota();
			this.data_v_1_30_1 = new DataS_Kwota();
			this.data_v_1_31_1 = new DataS_Kwota();
			this.data_v_1_32_1 = new DataS_Kwota();
			this.data_v_1_33_1 = new DataS_Kwota();
			this.data_v_1_1_0_1_1 = new DataS_Kwota();
			this.data_v_1_1_0_1_2 = new DataS_Kwota();
			this.data_v_1_1_0_1_3 = new DataS_Kwota();
			this.data_v_1_1_0_1_4 = new DataS_Kwota();
			this.data_v_1_1_0_1_5 = new DataS_Kwota();
			this.data_v_1_1_0_1_6 = new DataS_Kwota();
			this.data_v_1_1_0_1_7 = new DataS_Kwota();
			this.data_v_1_1_0_1_8 = new DataS_Kwota();
			this.data_v_1_1_0_2_1 = new DataS_Kwota();
			this.data_v_1_1_0_2_2 = new DataS_Kwota();
			this.data_v_1_1_0_2_3 = new DataS_Kwota();
			this.data_v_1_1_0_2_4 = new DataS_Kwota();
			this.data_v_1_1_0_2_5 = new DataS_Kwota();
			this.data_v_1_1_0_2_6 = new DataS_Kwota();
			this.data_v_1_1_0_2_7 = new DataS_Kwota();
			this.data_v_1_1_0_2_8 = new DataS_Kwota();
			this.data_v_1_1_1_1_1 = new DataS_Kwota();
			this.data_v_1_1_1_1_2 = new DataS_Kwota();
			this.data_v_1_1_1_1_3 = new DataS_Kwota();
			this.data_v_1_1_1_1_4 = new DataS_Kwota();
			this.data_v_1_1_1_2_1 = new DataS_Kwota();
			this.data_v_1_1_1_2_2 = new DataS_Kwota();
			this.data_v_1_1_1_2_3 = new DataS_Kwota();
			this.data_v_1_1_1_2_4 = new DataS_Kwota();
			this.data_v_2_01_1 = new DataS_Kwota();
			this.data_v_2_01_2 = new DataS_Kwota();
			this.data_v_2_01_3 = new DataS_Kwota();
			this.data_v_2_01_4 = new DataS_Kwota();
			this.data_v_2_01_5 = new DataS_Kwota();
			this.data_v_2_01_6 = new DataS_Kwota();
			this.data_v_2_01_7 = new DataS_Kwota();
			this.data_v_2_01_8 = new DataS_Kwota();
			this.data_v_2_02_1 = new DataS_Kwota();
			this.data_v_2_02_2 = new DataS_Kwota();
			this.data_v_2_02_3 = new DataS_Kwota();
			this.data_v_2_02_4 = new DataS_Kwota();
			this.data_v_2_02_5 = new DataS_Kwota();
			this.data_v_2_02_6 = new DataS_Kwota();
			this.data_v_2_02_7 = new DataS_Kwota();
			this.data_v_2_02_8 = new DataS_Kwota();
			this.data_v_2_03_1 = new DataS_Kwota();
			this.data_v_2_03_2 = new DataS_Kwota();
			this.data_v_2_03_3 = new DataS_Kwota();
			this.data_v_2_03_4 = new DataS_Kwota();
			this.data_v_2_03_5 = new DataS_Kwota();
			this.data_v_2_03_6 = new DataS_Kwota();
			this.data_v_2_03_7 = new DataS_Kwota();
			this.data_v_2_03_8 = new DataS_Kwota();
			this.data_v_2_04_1 = new DataS_Kwota();
			this.data_v_2_04_2 = new DataS_Kwota();
			this.data_v_2_04_3 = new DataS_Kwota();
			this.data_v_2_04_4 = new DataS_Kwota();
			this.data_v_2_04_5 = new DataS_Kwota();
			this.data_v_2_04_6 = new DataS_Kwota();
			this.data_v_2_04_7 = new DataS_Kwota();
			this.data_v_2_04_8 = new DataS_Kwota();
			this.data_v_2_05_1 = new DataS_Kwota();
			this.data_v_2_05_2 = new DataS_Kwota();
			this.data_v_2_05_3 = new DataS_Kwota();
			this.data_v_2_05_4 = new DataS_Kwota();
			this.data_v_2_05_5 = new DataS_Kwota();
			this.data_v_2_05_6 = new DataS_Kwota();
			this.data_v_2_05_7 = new DataS_Kwota();
			this.data_v_2_05_8 = new DataS_Kwota();
			this.data_v_2_06_1 = new DataS_Kwota();
			this.data_v_2_06_2 = new DataS_Kwota();
			this.data_v_2_06_3 = new DataS_Kwota();
			this.data_v_2_06_4 = new DataS_Kwota();
			this.data_v_2_06_5 = new DataS_Kwota();
			this.data_v_2_06_6 = new DataS_Kwota();
			this.data_v_2_06_7 = new DataS_Kwota();
			this.data_v_2_06_8 = new DataS_Kwota();
			this.tableAMSZaklLink220 = new TableAMSZakl();
			// The parent is assigned before RegisterFields. Registration itself does not read the
			// parent, but everything after construction does.
			this.parent = parentControl;
			this.RegisterFields();
		}

		/// <summary>
		/// Drives the whole pass: set up control and output, bind the option table, run
		/// TaskInitialize, prepare the query, then loop. Each iteration loads data through
		/// RowLoadData, runs every stage through RowInitialize, writes the AMSZakl row back when
		/// the control is in a writing mode, and lets application events run. Afterwards it ends
		/// all children, removes the control from the stack, generates the output and resets the
		/// option table source.
		/// </summary>
		public virtual void Run()
		{
			// A new control is created on every Run, so CurrentDataRow and key state do not carry
			// over from an earlier run on the same object.
			this.executionControl = new ExecutionControl('Q', true, true, true, true);
			// The output target is taken from the parent's P_plik_LOS before TaskInitialize runs.
			this.IODrukarkaEkranPlik = new KMPRuntime.Report.TextOutputEngine(this, Strings.STrim(this.parent.P_plik_LOS.Pelny_plik), false, true);
			// The control stays on FormStack.Stack until the loop and Terminate have finished.
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabaseNames();
			this.TaskInitialize();
			// InitDatabase runs after TaskInitialize, and DataInitialize reads the parent's year
			// and first plant value when each row loads. Both therefore use whatever the range
			// program returned.
			this.InitDatabase();
			// RowLoadData decides both whether to continue and what the current row is. Trace: if
			// CurrentDataRow starts at -1, i = 0 loads a row, sets CurrentDataRow to 0 and returns
			// true, so RowInitialize runs; at i = 1 CurrentDataRow is 0, so RowLoadData returns
			// false and the loop ends after a single pass.
			for (int i = 0; this.RowLoadData(i); i++)
			{
				this.RowInitialize();
				// Create, update and delete modes all call the same Update. Each flag is checked
				// on its own, so a control reporting more than one mode calls Update more than
				// once.
				if (this.executionControl.IsCreateMode)
				{
					this.tableAMSZaklLink220.Update();
				}
				if (this.executionControl.IsUpdateMode)
				{
					this.tableAMSZaklLink220.Update();
				}
				if (this.executionControl.IsDeleteMode)
				{
					this.tableAMSZaklLink220.Update();
				}
				// Lets the control process pending application events before the next row is
				// tried.
				this.executionControl.ApplicationEvents();
			}
			// Terminate ends every child and program and clears the data source. The control is
			// removed from the stack only after this.
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
			if (this.IODrukarkaEkranPlik != null)
			{
				// Output is generated after all stages have been terminated. The engine is then
				// dropped, so a second Generate cannot happen through this field.
				this.IODrukarkaEkranPlik.Generate();
			}
			this.IODrukarkaEkranPlik = null;
			// This pairs with InitDatabaseNames at the start of Run.
			TableROB_Opcje.ResetSource();
		}

		/// <summary>
		/// Ends every child task and external program that was created, skipping those left null by
		/// ESC or by unmet conditions. It then calls CloseForm, drops the AMSZakl data source and
		/// resets the table identity. After this, DataInitialize would skip its query until
		/// InitDatabase runs again.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.TaskWczytaj_domyslne != null)
			{
				this.TaskWczytaj_domyslne.Terminate();
			}
			if (this.TaskWczytaj_1 != null)
			{
				this.TaskWczytaj_1.Terminate();
			}
			if (this.TaskWczytaj_1_1 != null)
			{
				this.TaskWczytaj_1_1.Terminate();
			}
			if (this.TaskWczytaj_2 != null)
			{
				this.TaskWczytaj_2.Terminate();
			}
			if (this.TaskWczytaj_3 != null)
			{
				this.TaskWczytaj_3.Terminate();
			}
			if (this.TaskZapisz_domyslne != null)
			{
				this.TaskZapisz_domyslne.Terminate();
			}
			if (this.Task_1_01 != null)
			{
				this.Task_1_01.Terminate();
			}
			if (this.TaskDokumenty_petal != null)
			{
				this.TaskDokumenty_petal.Terminate();
			}
			if (this.Task_6_12_20_01 != null)
			{
				this.Task_6_12_20_01.Terminate();
			}
			if (this.TaskZaokraglenia != null)
			{
				this.TaskZaokraglenia.Terminate();
			}
			if (this.TaskSumy != null)
			{
				this.TaskSumy.Terminate();
			}
			if (this.TaskNaglowek_1 != null)
			{
				this.TaskNaglowek_1.Terminate();
			}
			if (this.TaskNaglowek_2 != null)
			{
				this.TaskNaglowek_2.Terminate();
			}
			if (this.TaskNaglowek_3 != null)
			{
				this.TaskNaglowek_3.Terminate();
			}
			if (this.TaskLegenda != null)
			{
				this.TaskLegenda.Terminate();
			}
			// The range program exists only when the parent used the option path.
			if (this.ProgPlusBudowanie_zakresu_PROC != null)
			{
				this.ProgPlusBudowanie_zakresu_PROC.Terminate();
			}
			if (this.ProgPlusiCentr != null)
			{
				this.ProgPlusiCentr.Terminate();
			}
			// CloseForm is called after the Terminate calls, so each child first gets Terminate
			// and then CloseForm.
			this.CloseForm();
			this.DataSource220tableAMSZakl = null;
			// Resetting the identity makes the table object forget the row read by DataInitialize.
			this.tableAMSZaklLink220.ResetIdentity();
		}

		/// <summary>
		/// Asks every child and program that exists to close its form, in the same order Terminate
		/// uses. Terminate calls this too, so a direct call followed by Terminate reaches each
		/// child's CloseForm twice.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.TaskWczytaj_domyslne != null)
			{
				this.TaskWczytaj_domyslne.CloseForm();
			}
			if (this.TaskWczytaj_1 != null)
			{
				this.TaskWczytaj_1.CloseForm();
			}
			if (this.TaskWczytaj_1_1 != null)
			{
				this.TaskWczytaj_1_1.CloseForm();
			}
			if (this.TaskWczytaj_2 != null)
			{
				this.TaskWczytaj_2.CloseForm();
			}
			if (this.TaskWczytaj_3 != null)
			{
				this.TaskWczytaj_3.CloseForm();
			}
			if (this.TaskZapisz_domyslne != null)
			{
				this.TaskZapisz_domyslne.CloseForm();
			}
			if (this.Task_1_01 != null)
			{
				this.Task_1_01.CloseForm();
			}
			if (this.TaskDokumenty_petal != null)
			{
				this.TaskDokumenty_petal.CloseForm();
			}
			if (this.Task_6_12_20_01 != null)
			{
				this.Task_6_12_20_01.CloseForm();
			}
			if (this.TaskZaokraglenia != null)
			{
				this.TaskZaokraglenia.CloseForm();
			}
			if (this.TaskSumy != null)
			{
				this.TaskSumy.CloseForm();
			}
			if (this.TaskNaglowek_1 != null)
			{
				this.TaskNaglowek_1.CloseForm();
			}
			if (this.TaskNaglowek_2 != null)
			{
				this.TaskNaglowek_2.CloseForm();
			}
			if (this.TaskNaglowek_3 != null)
			{
				this.TaskNaglowek_3.CloseForm();
			}
			if (this.TaskLegenda != null)
			{
				this.TaskLegenda.CloseForm();
			}
			if (this.ProgPlusBudowanie_zakresu_PROC != null)
			{
				this.ProgPlusBudowanie_zakresu_PROC.CloseForm();
			}
			if (this.ProgPlusiCentr != null)
			{
				this.ProgPlusiCentr.CloseForm();
			}
		}

		/// <summary>
		/// Loads data for one row position and tells Run whether to run the stages for it. Keys are
		/// disabled for the duration, and every return path re-enables them. Once CurrentDataRow
		/// holds a row number other than -1, the method returns false before loading anything,
		/// which ends Run's loop.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool result = true;
			result = (result || Keyboard.PoolEscKey());
			// CurrentDataRow is -1 only before the first successful load of this control. The
			// value is set a few lines below, so the second call always stops here.
			if (this.executionControl.CurrentDataRow != -1)
			{
				if (result)
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize has only one return statement and it returns true, so the result
			// cannot be false here.
			bool flag = this.DataInitialize(RowNumber);
			// Recorded before returning, so the next call sees this row as already loaded.
			this.executionControl.CurrentDataRow = RowNumber;
			if (flag)
			{
				// Dirty markers are cleared after the load on both paths, so values placed by
				// DataInitialize are not reported as user changes.
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Re-runs the AMSZakl query for the parent's year v0_rok.Rok and first plant value
		/// P_zakl_od.SY_zakladu_Z, then copies the first matching row into the table object. When
		/// no row matches, it sets the year and code to 0 and the name to blank. The return value
		/// is true in every case, so the caller cannot tell a match from no match through it.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// The identity is cleared first so that nothing from a previous read stays attached if
			// the query fails to run.
			this.tableAMSZaklLink220.ResetIdentity();
			if (this.DataSource220tableAMSZakl != null)
			{
				// The year and plant values are converted to decimal and prepared by the table
				// before binding. The filter set in InitDatabase refers to @RokMin and @SyZakMin.
				this.DataSource220tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink220.PrepareRok((decimal)this.parent.v0_rok.Rok));
				this.DataSource220tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink220.PrepareRok((decimal)this.parent.v0_rok.Rok));
				this.DataSource220tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink220.PrepareSyZak((decimal)this.parent.P_zakl_od.SY_zakladu_Z));
				this.DataSource220tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink220.PrepareSyZak((decimal)this.parent.P_zakl_od.SY_zakladu_Z));
				// The source is reinitialized after all parameters are bound, so HasRow and
				// ReadRow below see the new result set.
				this.DataSource220tableAMSZakl.ReinitSource();
			}
			if (this.DataSource220tableAMSZakl != null)
			{
				// Only row 0 is read, in the order set from key 1 in InitDatabase.
				if (this.DataSource220tableAMSZakl.HasRow(0))
				{
					System.Data.DataRowView dataRow = this.DataSource220tableAMSZakl.ReadRow(0);
					// The identity is read together with the three columns, which ties later
					// Update calls in Run to this row.
					this.tableAMSZaklLink220.ReadIdentity(dataRow);
					this.tableAMSZaklLink220.ReadRok(dataRow);
					this.tableAMSZaklLink220.ReadSyZak(dataRow);
					this.tableAMSZaklLink220.ReadNaZak(dataRow);
				}
				else
				{
					// With no match, the table is cleared to year 0, code 0 and a blank name, so
					// later stages do not see values from an earlier row.
					this.tableAMSZaklLink220.ResetIdentity();
					this.tableAMSZaklLink220.Rok = 0L;
					this.tableAMSZaklLink220.SyZak = 0L;
					this.tableAMSZaklLink220.NaZak = "";
				}
			}
			return true;
		}

		/// <summary>
		/// Forwards sendKeyBack to each child task that exists and exposes key handling, and to the
		/// range program when it was created. The Wczytaj stages, _1_01, _6_12_20_01 and the
		/// progress program are not included.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (this.TaskWczytaj_domyslne != null)
			{
				this.TaskWczytaj_domyslne.ProcessKeys(sendKeyBack);
			}
			if (this.TaskZapisz_domyslne != null)
			{
				this.TaskZapisz_domyslne.ProcessKeys(sendKeyBack);
			}
			if (this.TaskDokumenty_petal != null)
			{
				this.TaskDokumenty_petal.ProcessKeys(sendKeyBack);
			}
			if (this.TaskZaokraglenia != null)
			{
				this.TaskZaokraglenia.ProcessKeys(sendKeyBack);
			}
			if (this.TaskSumy != null)
			{
				this.TaskSumy.ProcessKeys(sendKeyBack);
			}
			if (this.TaskNaglowek_1 != null)
			{
				this.TaskNaglowek_1.ProcessKeys(sendKeyBack);
			}
			if (this.TaskNaglowek_2 != null)
			{
				this.TaskNaglowek_2.ProcessKeys(sendKeyBack);
			}
			if (this.TaskNaglowek_3 != null)
			{
				this.TaskNaglowek_3.ProcessKeys(sendKeyBack);
			}
			if (this.TaskLegenda != null)
			{
				this.TaskLegenda.ProcessKeys(sendKeyBack);
			}
			if (this.ProgPlusBudowanie_zakresu_PROC != null)
			{
				this.ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
			}
			// The children's results are not collected; this method always returns false to its
			// caller.
			return false;
		}
	}
}
