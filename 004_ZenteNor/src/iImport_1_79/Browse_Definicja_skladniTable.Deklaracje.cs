using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iImport_1_79
{
	/// <summary>
	/// The declaring part of the grid of Browse_Definicja_skladni, which its piece Browse_Definicja_skladniTable.cs
	/// uses but does not hold: its fields, its 14 rows Browse_Definicja_skladniTableRow, the handlers it calls and
	/// its layout (written as the in-build grids are).
	/// </summary>
	public partial class Browse_Definicja_skladniTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Holds the field values of the one data row last loaded by DataInitialize; every visible
		/// row reads its editors from this single object in turn.
		/// </summary>
		public RalsaDex.TableDefinicja_skladni tableDefinicja_skladni = new RalsaDex.TableDefinicja_skladni();
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableDefinicja_skladni, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iImport_1_79.Browse_Definicja_skladni parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_Definicja_skladniTableRow[] Rows;
		// Rows access
		public Browse_Definicja_skladniTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Data index shown in the first visible row; DataScroll.Value minus this gives the
		/// selected row's slot, and it must stay within 0 to Rows.Length - 1.
		/// </summary>
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableDefinicja_skladni;
		public KMPRuntime.UI.WideLabel Label8_Znak_rozdzielajacy;
		private System.Windows.Forms.Label borderLabel1;


		/// Constructor
		public Browse_Definicja_skladniTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// At design time no rows are built, so the designer never touches the parent task
				// or data source.
				Rows = new Browse_Definicja_skladniTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_Definicja_skladniTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_Definicja_skladniTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					Rows[i].Location = new Point(0, i * 20);
					// Only the first row starts visible; the others appear once InitializeData
					// finds data for them.
					Rows[i].Visible = i == 0;
					DataPanel.Controls.Add(Rows[i]);
				}
				ResumeLayout(false);
				PerformLayout();
			}
		}

		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			if (parentTask == null)return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
		}

		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableDefinicja_skladni when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableDefinicja_skladni._8_Znak_rozdzielajacy));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.Label8_Znak_rozdzielajacy = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel1 = new System.Windows.Forms.Label();
			this.borderLabel1.Name = "borderLabel1";
			this.borderLabel1.AutoSize = false;
			this.borderLabel1.Text = "";
			this.borderLabel1.Location = new System.Drawing.Point(0, 0);
			this.borderLabel1.Size = new System.Drawing.Size(2, 18);
			this.borderLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel1);
			// 
			// Label8_Znak_rozdzielajacy
			// 
			this.Label8_Znak_rozdzielajacy.AllowBreak = true;
			this.Label8_Znak_rozdzielajacy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label8_Znak_rozdzielajacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label8_Znak_rozdzielajacy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label8_Znak_rozdzielajacy.Location = new System.Drawing.Point(5, 3);
			this.Label8_Znak_rozdzielajacy.Name = "Label8_Znak_rozdzielajacy";
			this.Label8_Znak_rozdzielajacy.Size = new System.Drawing.Size(100, 13);
			this.Label8_Znak_rozdzielajacy.TabIndex = 0;
			this.Label8_Znak_rozdzielajacy.TabStop = false;
			this.Label8_Znak_rozdzielajacy.Text = "_8_Znak_rozdzielajacy";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(135, 280);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_Definicja_skladniTable
			// 
			this.Controls.Add(this.Label8_Znak_rozdzielajacy);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(139, 300);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_Definicja_skladniTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_Definicja_skladniTable
} // ZenteNor.iImport_1_79
