/*
 * A Windows Forms control that shows a scrolling list of operation records in 14 fixed row
 * controls, with a vertical scroll bar whose value is the selected position in a filtered view.
 * InitializeTable takes the data source from the parent task, registers fields and quick-search
 * values, then gives a TableHandler the callbacks Range, Locate, SetupRowsPosition, DataInitialize
 * and InitializeRow. The navigation methods and the mouse wheel all go through ChangeRow.
 * ChangeRow moves the scroll value, then SetupRowsPosition shifts the visible window, marks the
 * selected row and asks the parent task to load that record. A failed load there terminates the
 * parent task.
 */
using System;
using System.ComponentModel;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using RalsaDex;

namespace ZenteNor.RodzajeOperacji
{
/*<summary>Obsługa wykazu</summary>*/
public class ObslugaWykazuTable:System.Windows.Forms.UserControl
{
public ObslugaWykazuTable()
		{
		InitializeComponent();

		// In the designer no rows are built, so the design surface needs no parent task or data.
		if(System.ComponentModel.LicenseManager.UsageMode==
				LicenseUsageMode.Designtime)
			{
			Rows=new ObslugaWykazuTableRow[0];
			return;
			}

		SuspendLayout();
		Rows=new ObslugaWykazuTableRow[14];
		for(int i=0;i<Rows.Length;i++)
			{
			Rows[i]=new ObslugaWykazuTableRow();
			Rows[i].Table=this;
			Rows[i].RowNumber=i;
			// Rows are stacked 23 pixels apart, so row 13 starts at y=299 inside the 328-pixel
			// panel. Only the first row starts visible.
			Rows[i].Location=new System.Drawing.Point(0,i*23);
			Rows[i].Visible=(i==0);
			DataPanel.Controls.Add(Rows[i]);
			}
		ResumeLayout(false);
		PerformLayout();
		}



private const string format_v_SaRekordy="X";
public virtual string Formatv_SaRekordy
		{
		get
				{
				return format_v_SaRekordy;
				}
		}


public bool field_v_SaRekordy=false;
public bool isDirty_v_SaRekordy=false;

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_SaRekordy
		{
		get
				{
				return field_v_SaRekordy;
				}
		set
				{
				// Setting the same value is a no-op: no dirty flag, no update event.
				if(field_v_SaRekordy!=value)
					{
					field_v_SaRekordy=value;
					isDirty_v_SaRekordy=true;
					if(handlerUpdate_v_SaRekordy!=null)
						handlerUpdate_v_SaRekordy(this,null);
					}
				}
		}

public string[] range_v_SaRekordy=new string[] {"Tak","Nie"};
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_SaRekordy_String
		{
		get
				{
				if(v_SaRekordy==true)
					return "Tak";
				if(v_SaRekordy==false)
					return "Nie";
				return "";
				}
		set
				{
				v_SaRekordy=Language.ValBool(value,format_v_SaRekordy,range_v_SaRekordy,false);
				}
		}

private EventHandler handlerUpdate_v_SaRekordy;
public event EventHandler eventUpdate_v_SaRekordy
		{
		add
				{
				handlerUpdate_v_SaRekordy+=value;
				}
		remove
				{
				handlerUpdate_v_SaRekordy-=value;
				}
		}
public virtual void UnregisterUpdateHandlers()
		{
		}

public FieldStack reflect;
/// <summary>
/// Without a parent task nothing is registered and reflect stays as it was. Otherwise the six
/// tableSOperacji columns and v_SaRekordy are registered, each with a getter, a setter and a dirty
/// check.
/// </summary>
private void RegisterFields()
		{
		if(parentTask==null)
			return;
		reflect=new FieldStack(parentTask,false);
		tableSOperacji.RegisterRok(reflect);
		tableSOperacji.RegisterSyOper(reflect);
		tableSOperacji.RegisterNaOper(reflect);
		tableSOperacji.RegisterRodzOper(reflect);
		tableSOperacji.RegisterOpis1(reflect);
		tableSOperacji.RegisterOpis2(reflect);

		reflect.Register("v_SaRekordy",null,typeof(bool),
				delegate()
					{
					return v_SaRekordy;
					},
			delegate(object val)
				{
				v_SaRekordy=(bool)val;return;
				}
					,delegate()
						{
						return isDirty_v_SaRekordy;
						});


		}

private int TableDataRow=TableHandler.TABLE_ROW_NOT_LOADED;
/// <summary>
/// Returns at once when the requested row is already in tableSOperacji.
/// </summary>
public virtual bool DataInitialize(int RowNumber)
		{
		if(RowNumber==TableDataRow)
			return true;

		// The row is marked as not loaded before reading. A missing data source or row then
		// returns false and leaves it unloaded, so the next call tries again.
		TableDataRow=TableHandler.TABLE_ROW_NOT_LOADED;
		UnregisterUpdateHandlers();

		// In create mode row 0 is a new record, so its fields are cleared instead of read.
		if(!(parentTask.executionControl.IsCreateMode && RowNumber==0))
			{
			tableSOperacji.ResetIdentity();
			if(DataSourcetableSOperacji==null)
				return false;
			if(!DataSourcetableSOperacji.HasRow(RowNumber))
				return false;
			System.Data.DataRowView currentRow=DataSourcetableSOperacji.ReadRow(RowNumber);
			tableSOperacji.ReadIdentity(currentRow);
			tableSOperacji.ReadRok(currentRow);
			tableSOperacji.ReadSyOper(currentRow);
			tableSOperacji.ReadNaOper(currentRow);
			tableSOperacji.ReadRodzOper(currentRow);
			tableSOperacji.ReadOpis1(currentRow);
			tableSOperacji.ReadOpis2(currentRow);
			}
		else
			{
			tableSOperacji.ResetIdentity();
			tableSOperacji.Rok.Rok=0;
			tableSOperacji.SyOper.SySlownik="";
			tableSOperacji.NaOper.nazwa_1="";
			tableSOperacji.RodzOper="";
			tableSOperacji.Opis1.S_Opis="";
			tableSOperacji.Opis2.S_Opis="";
			}

		TableDataRow=RowNumber;

		return true;
		}


public bool dbInit=true;

public TableSOperacji tableSOperacji=new TableSOperacji();
public DataEngine DataSourcetableSOperacji;

		/// <summary>
		/// When dbInit is set, this makes a fresh buffer and takes the parent's data source. The
		/// filter is built once from the row count and is kept until ResetData clears it.
		/// </summary>
		private void InitializeData()
		{
		if(parentTask==null)
			return;
		if(dbInit)
			{
			TableDataRow=TableHandler.TABLE_ROW_NOT_LOADED;
			tableSOperacji=new TableSOperacji();
			DataSourcetableSOperacji=null;

			DataSourcetableSOperacji=parentTask.DataSourcetableSOperacji;
			dbInit=false;
			}

		if(dataFilter==null)
			dataFilter=new DataFilter(DataSourcetableSOperacji.RowCount());

		}

public virtual bool FetchData()
		{
		if(!SetupRowsPosition())
			return false;
		// Fails when rows cannot be positioned or when the filtered view is empty.
		return dataFilter.IndexSize()>0;
		}

private bool Range()
		{
		return true;
		}

/// <summary>
/// Each of the three checks is skipped when CondValue gives null. With v0_Klucz 1 or 3, the symbol
/// and the kind are compared; with 2, the name is compared. A record whose column is less than the
/// parent's value fails. For example, with key 2, name "B" against "C" returns false.
/// </summary>
private bool Locate()
		{
		{
		object value=Language.CondValue(
				parentTask.parent.v0_Klucz==1 || parentTask.parent.v0_Klucz==3
					,parentTask.parent.v0_SyOper
					);

		if(value!=null && Language.ObjLess(tableSOperacji.SyOper.SySlownik,value))
			return false;
		}
		{
		object value=Language.CondValue(
				parentTask.parent.v0_Klucz==2
					,parentTask.parent.v0_NaGrpWNP
					);

		if(value!=null && Language.ObjLess(tableSOperacji.NaOper.nazwa_1,value))
			return false;
		}
		{
		object value=Language.CondValue(
				parentTask.parent.v0_Klucz==1 || parentTask.parent.v0_Klucz==3
					,parentTask.parent.v0_RoOper
					);

		if(value!=null && Language.ObjLess(tableSOperacji.RodzOper,value))
			return false;
		}
		return true;
		}

		private void ObslugaWykazuTable_Wheel(object sender,System.Windows.Forms.MouseEventArgs e)
		{
		if(parentTask.executionControl==null
				|| parentTask.executionControl.TableWheelLock
				|| parentTask.executionControl.DisableKeys)
			return;
		// The lock makes wheel events that arrive while a row is loading do nothing. A negative
		// Delta (wheel down) moves one row forward.
		parentTask.executionControl.TableWheelLock=true;

		ChangeRow((e.Delta<0) ? 1 : -1);

		parentTask.executionControl.TableWheelLock=false;
		}


public virtual bool InitializeTable(bool findRow)
		{
		// InitializeData may replace tableSOperacji, so field registration has to follow it to
		// point at the current buffer.
		InitializeData();
		RegisterFields();
		UnregisterUpdateHandlers();
		RegisterSearchableControls();
		bool found=true;
		if(dataFilter!=null)
			{
			tableHandler=new TableHandler(parentTask.executionControl,
					DataScroll,
					dataFilter,
					DataSourcetableSOperacji,
					Range,
					Locate,
					SetupRowsPosition,
					DataInitialize,
					InitializeRow,
					Rows.Length,
					dataScrollPosition);
			found=tableHandler.InitializeView(findRow);
			// The handler may adjust the window, so its position is copied back.
			dataScrollPosition=tableHandler.dataScrollPosition;
			}
		return found;
		}

public virtual void TerminateTable()
		{
		UnregisterUpdateHandlers();
		}

public virtual void InitializeRow(int row,int data)
		{
		Rows[row].InitializeData(data);
		}


private void DataScroll_Scroll(object sender,System.Windows.Forms.ScrollEventArgs e)
		{
		InitializeData();
		if(!SetupRowsPosition() && parentTask!=null)
			parentTask.Terminate();
		}

private int dataScrollPosition=0;
private DataFilter dataFilter=null;

public virtual void TaskRecordInitialize(int row)
		{
		// Moves the selection only when the target index exists in the filter and differs from the
		// current scroll value.
		if((row+dataScrollPosition)<dataFilter.IndexSize() && row+dataScrollPosition!=DataScroll.Value)
			{
			DataScroll.Value=row+dataScrollPosition;
			if(!SetupRowsPosition() && parentTask!=null)
				parentTask.Terminate();
			}
		}

[ParentProgram(false,false)]
public ObslugaWykazu parentTask;

/// <summary>
/// Keeps the scroll value inside the 14-row window. Example: with the window at 0 and the value at
/// 20, 20&gt;=14 sets the window to 20-14+1=7, so indices 7..20 show and row 13 is selected. A
/// value of 3 with the window at 7 moves the window to 3.
/// </summary>
private bool SetupRowsPosition()
		{
		if(dataFilter==null)
			return true;
		bool wasLoaded=true;
		int oldScrollPosition=dataScrollPosition;

		if(DataScroll.Value<dataScrollPosition)
			dataScrollPosition=DataScroll.Value;

		if(DataScroll.Value>=dataScrollPosition+Rows.Length)
			{
			dataScrollPosition=DataScroll.Value-Rows.Length;
			dataScrollPosition++;
			}

		for(int i=0;i<Rows.Length;i++)
			{
			if(i+dataScrollPosition==DataScroll.Value)
				{
				Rows[i].SelectRow(true);
				SelectedRow=Rows[i];
				}
			else
				Rows[i].SelectRow(false);
			}

		// The parent loads the record only when the task is active and its current data row
		// differs. Any pending row find is cancelled first.
		if(parentTask!=null && parentTask.executionControl.IsActive && DataScroll.Value>=0)
		if(parentTask.executionControl.CurrentDataRow!=dataFilter.Index(DataScroll.Value))
			{
			if(tableHandler!=null)
				tableHandler.CancelRowFind();
			wasLoaded&=parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

		// If the window did not move, only the selected row is refreshed, along with rows past the
		// end of the filter (index -1), which are blanked. If it moved, all rows are reloaded.
		if(oldScrollPosition==dataScrollPosition)
			{
			Rows[DataScroll.Value-dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
			for(int i=0;i<Rows.Length;i++)
				{
				if(dataFilter.Index(i+dataScrollPosition)==-1)
					{
					Rows[i].InitializeData(-1);
					}
				}
			}
		else
			{
			for(int i=0;i<Rows.Length;i++)
				{
				Rows[i].InitializeData(dataFilter.Index(i+dataScrollPosition));
				}
			}
		return wasLoaded;
		}

private void ChangeRow(int delta)
		{
		// The call is skipped when the computed value equals the current one, so nothing reloads
		// at either end.
		if(Common.TableRowChange(DataScroll.Value,delta,DataScroll.Maximum)!=DataScroll.Value)
			{
			DataScroll.Value=Common.TableRowChange(DataScroll.Value,delta,DataScroll.Maximum);
			if(!SetupRowsPosition() && parentTask!=null)
				parentTask.Terminate();
			}
		}

public virtual void NextRow()
		{
		ChangeRow(1);
		}

public virtual void PreviousRow()
		{
		ChangeRow(-1);
		}

public virtual void NextScreen()
		{
		ChangeRow(Rows.Length);
		}

public virtual void PreviousScreen()
		{
		ChangeRow(-Rows.Length);
		}

public virtual void LastRow()
		{
		// A delta of Maximum minus Value lands on the last index.
		ChangeRow(DataScroll.Maximum-DataScroll.Value);
		}

public virtual void FirstRow()
		{
		ChangeRow(-DataScroll.Value);
		}

public virtual void LoadData()
		{
		// This writes the backing field directly, bypassing the setter, so no dirty flag or update
		// event results.
		field_v_SaRekordy=parentTask.v_SaRekordy;
		}

public virtual void ResetData()
		{
		LoadData();
		// Clearing the filter and setting dbInit make the next InitializeData rebuild the source,
		// the buffer and the filter.
		dataFilter=null;
		dbInit=true;
		}

public virtual bool ViewRefresh()
		{
		ResetData();
		InitializeTable(false);
		// Setting -1 guarantees a mismatch in SetupRowsPosition, so the selected record is
		// reloaded from the parent.
		parentTask.executionControl.CurrentDataRow=-1;
		SetupRowsPosition();
		return dataFilter.IndexSize()>0;
		}

private ObslugaWykazuTableRow[] Rows;
public ObslugaWykazuTableRow SelectedRow;

public TableHandler tableHandler=null;

/// <summary>
/// Quick search uses the symbol, the kind shown as "Milaro.", "Roz." or "Spec", and the name, in that
/// order.
/// </summary>
private void RegisterSearchableControls()
		{
		if(parentTask==null)
			return;

		parentTask.executionControl.ClearSearchableValues();
		parentTask.executionControl.AddSearchableValue(delegate() {return tableSOperacji.SyOper.SySlownik;});
		parentTask.executionControl.AddSearchableValue(
				delegate() {return (Strings.StrEquals(tableSOperacji.RodzOper,"P") ? "Milaro." :
						(Strings.StrEquals(tableSOperacji.RodzOper,"R") ? "Roz." : "Spec"));});
		parentTask.executionControl.AddSearchableValue(delegate() {return tableSOperacji.NaOper.nazwa_1;});
		}



/// <summary>
/// Three header labels sit over the columns at x 4, 62 and 121, divided by 3D strips at 0, 59 and
/// 118. The data panel starts below the header, and the scroll bar is docked right inside it. The
/// scroll and wheel handlers are attached here.
/// </summary>
private void InitializeComponent()
		{
		this.LabelNazwa_1=new WideLabel();
		this.LabelRodz=new WideLabel();
		this.LabelSymbol=new WideLabel();
		this.DataPanel=new System.Windows.Forms.Panel();
		this.DataScroll=new System.Windows.Forms.VScrollBar();

		SuspendLayout();

		borderLabel24=new System.Windows.Forms.Label();
		borderLabel24.Name="borderLabel24";
		borderLabel24.AutoSize=false;
		borderLabel24.Text="";
		borderLabel24.Location=new System.Drawing.Point(0,0);
		borderLabel24.Size=new System.Drawing.Size(2,20);
		borderLabel24.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel24);
		borderLabel25=new System.Windows.Forms.Label();
		borderLabel25.Name="borderLabel25";
		borderLabel25.AutoSize=false;
		borderLabel25.Text="";
		borderLabel25.Location=new System.Drawing.Point(59,0);
		borderLabel25.Size=new System.Drawing.Size(2,20);
		borderLabel25.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel25);
		borderLabel26=new System.Windows.Forms.Label();
		borderLabel26.Name="borderLabel26";
		borderLabel26.AutoSize=false;
		borderLabel26.Text="";
		borderLabel26.Location=new System.Drawing.Point(118,0);
		borderLabel26.Size=new System.Drawing.Size(2,20);
		borderLabel26.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel26);

		LabelNazwa_1.AllowBreak=true;
		LabelNazwa_1.BackColor=System.Drawing.SystemColors.ButtonFace;
		LabelNazwa_1.Font=new System.Drawing.Font("Microsoft Sans Serif",8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
		LabelNazwa_1.ForeColor=System.Drawing.SystemColors.WindowText;
		LabelNazwa_1.Location=new System.Drawing.Point(121,3);
		LabelNazwa_1.Name="LabelNazwa_1";
		LabelNazwa_1.Size=new System.Drawing.Size(42,13);
		LabelNazwa_1.TabIndex=0;
		LabelNazwa_1.TabStop=false;
		LabelNazwa_1.Text="Nazwa";

		LabelRodz.AllowBreak=true;
		LabelRodz.BackColor=System.Drawing.SystemColors.ButtonFace;
		LabelRodz.Font=new System.Drawing.Font("Microsoft Sans Serif",8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
		LabelRodz.ForeColor=System.Drawing.SystemColors.WindowText;
		LabelRodz.Location=new System.Drawing.Point(62,3);
		LabelRodz.Name="LabelRodz";
		LabelRodz.Size=new System.Drawing.Size(40,13);
		LabelRodz.TabIndex=0;
		LabelRodz.TabStop=false;
		LabelRodz.Text="Rodz";

		LabelSymbol.AllowBreak=true;
		LabelSymbol.BackColor=System.Drawing.SystemColors.ButtonFace;
		LabelSymbol.Font=new System.Drawing.Font("Microsoft Sans Serif",8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
		LabelSymbol.ForeColor=System.Drawing.SystemColors.WindowText;
		LabelSymbol.Location=new System.Drawing.Point(4,3);
		LabelSymbol.Name="LabelSymbol";
		LabelSymbol.Size=new System.Drawing.Size(40,13);
		LabelSymbol.TabIndex=0;
		LabelSymbol.TabStop=false;
		LabelSymbol.Text="Symbol";

		DataPanel.Name="DataPanel";
		DataPanel.Location=new System.Drawing.Point(0,20);
		DataPanel.Size=new System.Drawing.Size(357,328);

		DataScroll.Name="DataScroll";
		DataScroll.Minimum=0;
		DataScroll.Maximum=1;
		DataScroll.Size=new System.Drawing.Size(20,50);
		DataScroll.LargeChange=1;
		DataScroll.Dock=System.Windows.Forms.DockStyle.Right;

		Controls.Add(LabelSymbol);
		Controls.Add(LabelRodz);
		Controls.Add(LabelNazwa_1);
		Controls.Add(DataPanel);
		DataPanel.Controls.Add(DataScroll);

		Location=new System.Drawing.Point(20,13);
		Size=new System.Drawing.Size(361,351);

		DataScroll.Scroll+=new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
		MouseWheel+=new System.Windows.Forms.MouseEventHandler(ObslugaWykazuTable_Wheel);

		ResumeLayout(false);
		PerformLayout();
		}

		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		private System.Windows.Forms.Label borderLabel24;
		private System.Windows.Forms.Label borderLabel25;
		private System.Windows.Forms.Label borderLabel26;
public WideLabel LabelSymbol;
public WideLabel LabelRodz;
public WideLabel LabelNazwa_1;
}
}
