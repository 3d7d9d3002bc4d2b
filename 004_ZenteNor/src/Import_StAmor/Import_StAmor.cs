/*
 * Imports a text file into the StAmor table, one record per line, in a small modal window that
 * counts the records read. Run builds the ExecutionControl, hands it InitializeForm and Terminate,
 * and shows the form as a dialog. InitializeForm opens the file and creates the table. It then
 * reads, inserts and updates the label until end of file or until the import is no longer active.
 * Terminate is the single exit: it closes the input, clears IsActive so the loop ends, and closes
 * the form, and a flag makes it run once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Import_StAmor
{
	/// <summary>
	/// Import of the depreciation-rate table StAmor, the first of Przygotowanie_konwersji_2018's six
	/// imports: reads the file vSxciezka + "_STAMOR.TXT" (named like its siblings' _SKRST, _SDSP, _SGRUP
	/// files), one record a line in the layout of Report_Import_StAmor_Import_StAmor, and adds each
	/// record to StAmor as a new row; its window shows the record number while it runs.
	/// </summary>
	public class Import_StAmor : Form, ZenteNor.AllPrograms.IImport_StAmor
	{
		private const string format_vSxciezka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public ExecutionControl executionControl;
		[ParentProgram(true, true)]
		public object parent;
		public TableStAmor tableStAmor = new TableStAmor();
		public TextInputEngine IOImport_StAmor;
		/// <summary>
		/// Starts as the empty path fitted to format_vSxciezka. The vSxciezka setter and
		/// Run(string) also pass every value through ZeroStr with this format.
		/// </summary>
		public string field_vSxciezka = Language.ZeroStr("", format_vSxciezka);
		private Report_Import_StAmor_Import_StAmor textDataImport_StAmor_Import_StAmor;
		private Label LabelRekord;

		public Import_StAmor() : this(null)
		{
		}

		public Import_StAmor(object parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			KeyPreview = true;
			ShowInTaskbar = false;
			Text = "Import - StAmor";
		}

		public virtual string vSxciezka
		{
			get { return field_vSxciezka; }
			set { field_vSxciezka = Language.ZeroStr(value, format_vSxciezka); }
		}

		public static Import_StAmor Provide(object parentControl)
		{
			return new Import_StAmor(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('C', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Run(string ParamvSxciezka)
		{
			field_vSxciezka = Language.ZeroStr(ParamvSxciezka, format_vSxciezka);
			Run();
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOImport_StAmor = new TextInputEngine(this, Strings.STrim(vSxciezka) + "_STAMOR.TXT");
			textDataImport_StAmor_Import_StAmor = new Report_Import_StAmor_Import_StAmor(this);
			tableStAmor.CreateTable();
			// IsActive is tested on every pass. If Terminate runs during ApplicationEvents, for
			// example on a Close key, the loop stops before another record is read. A three-line
			// file with no key pressed leaves the label at Rekord: 3.
			for (int RowNumber = 1; executionControl.IsActive && !Files.EOF(this, 0, 1); RowNumber++)
			{
				// For each record the identity is reset, the line is read into the report layout,
				// and then the row is inserted, in that order.
				tableStAmor.ResetIdentity();
				IOImport_StAmor.Read(textDataImport_StAmor_Import_StAmor);
				tableStAmor.Insert();
				LabelRekord.Text = "Rekord: " + RowNumber;
				executionControl.ApplicationEvents();
			}
			// When the loop was stopped by Terminate, the call below returns at once because
			// IsTerminating is already set.
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		public virtual void Terminate()
		{
			// Guards against re-entry: Close in CloseForm raises OnClosed, which calls Terminate
			// again and returns here.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			executionControl.IsActive = false;
			if (IOImport_StAmor != null)
				IOImport_StAmor.Close();
			IOImport_StAmor = null;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			// IsOnClosed is set when the window is already closing, so Close is not called a
			// second time.
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		/// <summary>
		/// The window takes no input: Close and Exit end the import, other keys go back.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			string key = Keyboard.PoolKeyBuffer();
			if (String.IsNullOrEmpty(key)) return false;
			if (Keyboard.IsEventKey(key, EventDefs.EventClose) || Keyboard.IsEventKey(key, EventDefs.EventExit))
			{
				Terminate();
				return true;
			}
			if (sendKeyBack) Keyboard.SendKeys(key);
			return false;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// A key marked to be ignored bypasses ProcessKeys. Any other key is buffered. Close or
			// Exit is consumed, and every other key goes on to default handling because
			// sendKeyBack is false.
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
