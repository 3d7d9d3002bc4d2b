namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;

    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;

    using RalsaDex;

    using ZenteNor.iBrows_150_211;

public class Browse_DefZdarzMPKTableRow : System.Windows.Forms.UserControl
{
	public Browse_DefZdarzMPKTableRow()
        : base()
    {
        InitializeComponent();

    }

	public virtual Browse_DefZdarzMPKTable Table
	{
		get
		{
			return this.parentTable;
		}

		set
		{
			this.parentTable = value;
		}
	}

   	private Browse_DefZdarzMPK parentTask
   	{
		get
		{
			return this.Table.parentTask;
		}
	}

  

	#region Row event handlers


	private void Browse_DefZdarzMPKTableRow_Enter(object sender, EventArgs e)
	{
		
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(this.RowNumber);
			}
		
	}

	#endregion

	#region Instance variables

	public int RowNumber;

	Browse_DefZdarzMPKTable parentTable;

	private void borderLabel_Click(object sender, EventArgs e)
	{
		Runtime.Focus(this);
	}


	public virtual void InitializeData(int RowNumber)
	{
		

		if (Table.DataInitialize(RowNumber))
		{
		
		
						EdittableDefZdarzMPK_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
						decimal valueDefZdarzMPK_Rok_Rok = Table.tableDefZdarzMPK.Rok.Rok;

						EdittableDefZdarzMPK_Rok_Rok.SetValueIfDifferent(valueDefZdarzMPK_Rok_Rok);

						EdittableDefZdarzMPK_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
						decimal valueDefZdarzMPK_Mies_Miesiac = Table.tableDefZdarzMPK.Mies.Miesiac;

						EdittableDefZdarzMPK_Mies_Miesiac.SetValueIfDifferent(valueDefZdarzMPK_Mies_Miesiac);

						EdittableDefZdarzMPK_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
						decimal valueDefZdarzMPK_KRST_KRST = Table.tableDefZdarzMPK.KRST.KRST;

						EdittableDefZdarzMPK_KRST_KRST.SetValueIfDifferent(valueDefZdarzMPK_KRST_KRST);

						EdittableDefZdarzMPK_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
						string valueDefZdarzMPK_NrInw_S_Indeks = Table.tableDefZdarzMPK.NrInw.S_Indeks;

						EdittableDefZdarzMPK_NrInw_S_Indeks.SetTextIfDifferent(valueDefZdarzMPK_NrInw_S_Indeks);

						EdittableDefZdarzMPK_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
						decimal valueDefZdarzMPK_NrKol_Numer = Table.tableDefZdarzMPK.NrKol.Numer;

						EdittableDefZdarzMPK_NrKol_Numer.SetValueIfDifferent(valueDefZdarzMPK_NrKol_Numer);

						EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.ReadOnly = parentTask.executionControl.IsSelectMode;
						string valueDefZdarzMPK_GrZSKUP_Symb_GRZ = Table.tableDefZdarzMPK.GrZSKUP.Symb_GRZ;

						EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.SetTextIfDifferent(valueDefZdarzMPK_GrZSKUP_Symb_GRZ);

						EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly = parentTask.executionControl.IsSelectMode;
						string valueDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia = Table.tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia;

						EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.SetTextIfDifferent(valueDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia);

						EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.ReadOnly = parentTask.executionControl.IsSelectMode;
						string valueDefZdarzMPK_GrZNKUP_Symb_GRZ = Table.tableDefZdarzMPK.GrZNKUP.Symb_GRZ;

						EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.SetTextIfDifferent(valueDefZdarzMPK_GrZNKUP_Symb_GRZ);

						EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.ReadOnly = parentTask.executionControl.IsSelectMode;
						string valueDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia = Table.tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia;

						EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.SetTextIfDifferent(valueDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia);

						EdittableDefZdarzMPK_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
						decimal valueDefZdarzMPK_RokS_Rok = Table.tableDefZdarzMPK.RokS.Rok;

						EdittableDefZdarzMPK_RokS_Rok.SetValueIfDifferent(valueDefZdarzMPK_RokS_Rok);

						EdittableDefZdarzMPK_GrpNum.ReadOnly = parentTask.executionControl.IsSelectMode;
						string valueDefZdarzMPK_GrpNum = Table.tableDefZdarzMPK.GrpNum;

						EdittableDefZdarzMPK_GrpNum.SetTextIfDifferent(valueDefZdarzMPK_GrpNum);

						EdittableDefZdarzMPK_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
						decimal valueDefZdarzMPK_NrDok_NR_dokumentu = Table.tableDefZdarzMPK.NrDok.NR_dokumentu;

						EdittableDefZdarzMPK_NrDok_NR_dokumentu.SetValueIfDifferent(valueDefZdarzMPK_NrDok_NR_dokumentu);

		    Visible = true;
			return;
		}

		Visible = false;
	}

	public virtual void SelectRow(bool selected)
	{
		if (selected)
		{
			if (parentTask.ContainsFocus)
			{
				Visible = true;
				Runtime.Focus(this);
			}

			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			return;
		}

		borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	}

	private void EdittableDefZdarzMPK_Rok_Rok_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_Rok_Rok_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_Rok_Rok.Enabled && !EdittableDefZdarzMPK_Rok_Rok.ReadOnly && EdittableDefZdarzMPK_Rok_Rok.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.Rok.Rok = (int)EdittableDefZdarzMPK_Rok_Rok.Value;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_Rok_Rok;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_Mies_Miesiac_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_Mies_Miesiac_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_Mies_Miesiac.Enabled && !EdittableDefZdarzMPK_Mies_Miesiac.ReadOnly && EdittableDefZdarzMPK_Mies_Miesiac.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.Mies.Miesiac = (int)EdittableDefZdarzMPK_Mies_Miesiac.Value;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_Mies_Miesiac;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_KRST_KRST_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_KRST_KRST_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_KRST_KRST.Enabled && !EdittableDefZdarzMPK_KRST_KRST.ReadOnly && EdittableDefZdarzMPK_KRST_KRST.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.KRST.KRST = (int)EdittableDefZdarzMPK_KRST_KRST.Value;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_KRST_KRST;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_NrInw_S_Indeks_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_NrInw_S_Indeks_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_NrInw_S_Indeks.Enabled && !EdittableDefZdarzMPK_NrInw_S_Indeks.ReadOnly && EdittableDefZdarzMPK_NrInw_S_Indeks.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.NrInw.S_Indeks = EdittableDefZdarzMPK_NrInw_S_Indeks.Text;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_NrInw_S_Indeks;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_NrKol_Numer_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_NrKol_Numer_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_NrKol_Numer.Enabled && !EdittableDefZdarzMPK_NrKol_Numer.ReadOnly && EdittableDefZdarzMPK_NrKol_Numer.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.NrKol.Numer = (int)EdittableDefZdarzMPK_NrKol_Numer.Value;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_NrKol_Numer;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.Enabled && !EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.ReadOnly && EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.GrZSKUP.Symb_GRZ = EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.Text;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.Enabled && !EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly && EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia = EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.Text;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.Enabled && !EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.ReadOnly && EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.GrZNKUP.Symb_GRZ = EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.Text;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.Enabled && !EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.ReadOnly && EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia = EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.Text;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_RokS_Rok_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_RokS_Rok_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_RokS_Rok.Enabled && !EdittableDefZdarzMPK_RokS_Rok.ReadOnly && EdittableDefZdarzMPK_RokS_Rok.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.RokS.Rok = (int)EdittableDefZdarzMPK_RokS_Rok.Value;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_RokS_Rok;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_GrpNum_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_GrpNum_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_GrpNum.Enabled && !EdittableDefZdarzMPK_GrpNum.ReadOnly && EdittableDefZdarzMPK_GrpNum.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.GrpNum = EdittableDefZdarzMPK_GrpNum.Text;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_GrpNum;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}

	private void EdittableDefZdarzMPK_NrDok_NR_dokumentu_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender;
	
		if (parentTask.executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	    }
	}

	private void EdittableDefZdarzMPK_NrDok_NR_dokumentu_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDefZdarzMPK_NrDok_NR_dokumentu.Enabled && !EdittableDefZdarzMPK_NrDok_NR_dokumentu.ReadOnly && EdittableDefZdarzMPK_NrDok_NR_dokumentu.IsUserModified) 
		{
			parentTask.tableDefZdarzMPK.NrDok.NR_dokumentu = (int)EdittableDefZdarzMPK_NrDok_NR_dokumentu.Value;
		}

		parentTask.executionControl.PreviousControl = (Control)EdittableDefZdarzMPK_NrDok_NR_dokumentu;
		parentTask.executionControl.CurrentControl = ActiveControl;

		// Execute flows initiated by Validated event:
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); // focus changed structures flowcheck, call it here
	}



	#endregion


#region How to initialize the user control in the Windows Forms part.

    private void InitializeComponent()
	{
		EdittableDefZdarzMPK_Rok_Rok = new KMPRuntime.UI.NumberEditor();
		EdittableDefZdarzMPK_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
		EdittableDefZdarzMPK_KRST_KRST = new KMPRuntime.UI.NumberEditor();
		EdittableDefZdarzMPK_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
		EdittableDefZdarzMPK_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
		EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ = new KMPRuntime.UI.TextEditor();
		EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia = new KMPRuntime.UI.TextEditor();
		EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ = new KMPRuntime.UI.TextEditor();
		EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia = new KMPRuntime.UI.TextEditor();
		EdittableDefZdarzMPK_RokS_Rok = new KMPRuntime.UI.NumberEditor();
		EdittableDefZdarzMPK_GrpNum = new KMPRuntime.UI.TextEditor();
		EdittableDefZdarzMPK_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
		this.SuspendLayout();
		// 
		// EdittableDefZdarzMPK_Rok_Rok
		// 
		this.EdittableDefZdarzMPK_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_Rok_Rok.Location = new System.Drawing.Point(5, 3);
		this.EdittableDefZdarzMPK_Rok_Rok.Maximum = new decimal(new int[] {
9999, 0, 0, 0});
		this.EdittableDefZdarzMPK_Rok_Rok.Minimum = new decimal(new int[] {
0, 0, 0, 0});
		this.EdittableDefZdarzMPK_Rok_Rok.Name = "EdittableDefZdarzMPK_Rok_Rok";
		this.EdittableDefZdarzMPK_Rok_Rok.ReadOnly = true;
		this.EdittableDefZdarzMPK_Rok_Rok.Size = new System.Drawing.Size(32, 13);
		this.EdittableDefZdarzMPK_Rok_Rok.TabIndex = 1;
		this.EdittableDefZdarzMPK_Rok_Rok.TabStop = true;
		this.EdittableDefZdarzMPK_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableDefZdarzMPK_Rok_Rok.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_Rok_Rok_Enter);
		this.EdittableDefZdarzMPK_Rok_Rok.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_Rok_Rok_Validated);
		// 
		// EdittableDefZdarzMPK_Mies_Miesiac
		// 
		this.EdittableDefZdarzMPK_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
		this.EdittableDefZdarzMPK_Mies_Miesiac.Maximum = new decimal(new int[] {
99, 0, 0, 0});
		this.EdittableDefZdarzMPK_Mies_Miesiac.Minimum = new decimal(new int[] {
0, 0, 0, 0});
		this.EdittableDefZdarzMPK_Mies_Miesiac.Name = "EdittableDefZdarzMPK_Mies_Miesiac";
		this.EdittableDefZdarzMPK_Mies_Miesiac.ReadOnly = true;
		this.EdittableDefZdarzMPK_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
		this.EdittableDefZdarzMPK_Mies_Miesiac.TabIndex = 2;
		this.EdittableDefZdarzMPK_Mies_Miesiac.TabStop = true;
		this.EdittableDefZdarzMPK_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableDefZdarzMPK_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_Mies_Miesiac_Enter);
		this.EdittableDefZdarzMPK_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_Mies_Miesiac_Validated);
		// 
		// EdittableDefZdarzMPK_KRST_KRST
		// 
		this.EdittableDefZdarzMPK_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_KRST_KRST.Location = new System.Drawing.Point(85, 3);
		this.EdittableDefZdarzMPK_KRST_KRST.Maximum = new decimal(new int[] {
999, 0, 0, 0});
		this.EdittableDefZdarzMPK_KRST_KRST.Minimum = new decimal(new int[] {
0, 0, 0, 0});
		this.EdittableDefZdarzMPK_KRST_KRST.Name = "EdittableDefZdarzMPK_KRST_KRST";
		this.EdittableDefZdarzMPK_KRST_KRST.ReadOnly = true;
		this.EdittableDefZdarzMPK_KRST_KRST.Size = new System.Drawing.Size(26, 13);
		this.EdittableDefZdarzMPK_KRST_KRST.TabIndex = 3;
		this.EdittableDefZdarzMPK_KRST_KRST.TabStop = true;
		this.EdittableDefZdarzMPK_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableDefZdarzMPK_KRST_KRST.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_KRST_KRST_Enter);
		this.EdittableDefZdarzMPK_KRST_KRST.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_KRST_KRST_Validated);
		// 
		// EdittableDefZdarzMPK_NrInw_S_Indeks
		// 
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.Location = new System.Drawing.Point(129, 3);
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.Name = "EdittableDefZdarzMPK_NrInw_S_Indeks";
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.ReadOnly = true;
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.TabIndex = 4;
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.TabStop = true;
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_NrInw_S_Indeks_Enter);
		this.EdittableDefZdarzMPK_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_NrInw_S_Indeks_Validated);
		// 
		// EdittableDefZdarzMPK_NrKol_Numer
		// 
		this.EdittableDefZdarzMPK_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_NrKol_Numer.HasPadding = true;
		this.EdittableDefZdarzMPK_NrKol_Numer.Location = new System.Drawing.Point(224, 3);
		this.EdittableDefZdarzMPK_NrKol_Numer.Maximum = new decimal(new int[] {
99, 0, 0, 0});
		this.EdittableDefZdarzMPK_NrKol_Numer.Minimum = new decimal(new int[] {
0, 0, 0, 0});
		this.EdittableDefZdarzMPK_NrKol_Numer.Name = "EdittableDefZdarzMPK_NrKol_Numer";
		this.EdittableDefZdarzMPK_NrKol_Numer.ReadOnly = true;
		this.EdittableDefZdarzMPK_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
		this.EdittableDefZdarzMPK_NrKol_Numer.TabIndex = 5;
		this.EdittableDefZdarzMPK_NrKol_Numer.TabStop = true;
		this.EdittableDefZdarzMPK_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableDefZdarzMPK_NrKol_Numer.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_NrKol_Numer_Enter);
		this.EdittableDefZdarzMPK_NrKol_Numer.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_NrKol_Numer_Validated);
		// 
		// EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ
		// 
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.Location = new System.Drawing.Point(265, 3);
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.Mask = "UUU";
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.Name = "EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ";
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.ReadOnly = true;
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.TabIndex = 6;
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.TabStop = true;
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ_Enter);
		this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ_Validated);
		// 
		// EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia
		// 
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.Location = new System.Drawing.Point(328, 3);
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.Name = "EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia";
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly = true;
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.TabIndex = 7;
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.TabStop = true;
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia_Enter);
		this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia_Validated);
		// 
		// EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ
		// 
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.Location = new System.Drawing.Point(462, 3);
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.Mask = "UUU";
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.Name = "EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ";
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.ReadOnly = true;
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.TabIndex = 8;
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.TabStop = true;
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ_Enter);
		this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ_Validated);
		// 
		// EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia
		// 
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.Location = new System.Drawing.Point(525, 3);
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.Name = "EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia";
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.ReadOnly = true;
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.TabIndex = 9;
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.TabStop = true;
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia_Enter);
		this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia_Validated);
		// 
		// EdittableDefZdarzMPK_RokS_Rok
		// 
		this.EdittableDefZdarzMPK_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_RokS_Rok.Location = new System.Drawing.Point(660, 3);
		this.EdittableDefZdarzMPK_RokS_Rok.Maximum = new decimal(new int[] {
9999, 0, 0, 0});
		this.EdittableDefZdarzMPK_RokS_Rok.Minimum = new decimal(new int[] {
0, 0, 0, 0});
		this.EdittableDefZdarzMPK_RokS_Rok.Name = "EdittableDefZdarzMPK_RokS_Rok";
		this.EdittableDefZdarzMPK_RokS_Rok.ReadOnly = true;
		this.EdittableDefZdarzMPK_RokS_Rok.Size = new System.Drawing.Size(32, 13);
		this.EdittableDefZdarzMPK_RokS_Rok.TabIndex = 10;
		this.EdittableDefZdarzMPK_RokS_Rok.TabStop = true;
		this.EdittableDefZdarzMPK_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableDefZdarzMPK_RokS_Rok.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_RokS_Rok_Enter);
		this.EdittableDefZdarzMPK_RokS_Rok.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_RokS_Rok_Validated);
		// 
		// EdittableDefZdarzMPK_GrpNum
		// 
		this.EdittableDefZdarzMPK_GrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_GrpNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_GrpNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_GrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_GrpNum.Location = new System.Drawing.Point(702, 3);
		this.EdittableDefZdarzMPK_GrpNum.Mask = "UUU";
		this.EdittableDefZdarzMPK_GrpNum.Name = "EdittableDefZdarzMPK_GrpNum";
		this.EdittableDefZdarzMPK_GrpNum.ReadOnly = true;
		this.EdittableDefZdarzMPK_GrpNum.Size = new System.Drawing.Size(29, 13);
		this.EdittableDefZdarzMPK_GrpNum.TabIndex = 11;
		this.EdittableDefZdarzMPK_GrpNum.TabStop = true;
		this.EdittableDefZdarzMPK_GrpNum.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_GrpNum_Enter);
		this.EdittableDefZdarzMPK_GrpNum.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_GrpNum_Validated);
		// 
		// EdittableDefZdarzMPK_NrDok_NR_dokumentu
		// 
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.Location = new System.Drawing.Point(756, 3);
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {
999999, 0, 0, 0});
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {
0, 0, 0, 0});
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.Name = "EdittableDefZdarzMPK_NrDok_NR_dokumentu";
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.ReadOnly = true;
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.TabIndex = 12;
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.TabStop = true;
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.EdittableDefZdarzMPK_NrDok_NR_dokumentu_Enter);
		this.EdittableDefZdarzMPK_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.EdittableDefZdarzMPK_NrDok_NR_dokumentu_Validated);
		// borderLabelTop
		// 
		this.borderLabelTop = new System.Windows.Forms.Label();
		this.borderLabelTop.Name = "borderLabelTop";
		this.borderLabelTop.Text = "";
		this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
		this.borderLabelTop.Size = new System.Drawing.Size(830, 2);
		this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabelTop);
		// borderLabelBottom
		// 
		this.borderLabelBottom = new System.Windows.Forms.Label();
		this.borderLabelBottom.Name = "borderLabelBottom";
		this.borderLabelBottom.Text = "";
		this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
		this.borderLabelBottom.Size = new System.Drawing.Size(830, 2);
		this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabelBottom);
		// borderLabel25
		// 
		this.borderLabel25 = new System.Windows.Forms.Label();
		this.borderLabel25.Name = "borderLabel25";
		this.borderLabel25.AutoSize = false;
		this.borderLabel25.Text = "";
		this.borderLabel25.Location = new System.Drawing.Point(0, 0);
		this.borderLabel25.Size = new System.Drawing.Size(2, 20);
		this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel25);
		// borderLabel26
		// 
		this.borderLabel26 = new System.Windows.Forms.Label();
		this.borderLabel26.Name = "borderLabel26";
		this.borderLabel26.AutoSize = false;
		this.borderLabel26.Text = "";
		this.borderLabel26.Location = new System.Drawing.Point(42, 0);
		this.borderLabel26.Size = new System.Drawing.Size(2, 20);
		this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel26);
		// borderLabel27
		// 
		this.borderLabel27 = new System.Windows.Forms.Label();
		this.borderLabel27.Name = "borderLabel27";
		this.borderLabel27.AutoSize = false;
		this.borderLabel27.Text = "";
		this.borderLabel27.Location = new System.Drawing.Point(80, 0);
		this.borderLabel27.Size = new System.Drawing.Size(2, 20);
		this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel27);
		// borderLabel28
		// 
		this.borderLabel28 = new System.Windows.Forms.Label();
		this.borderLabel28.Name = "borderLabel28";
		this.borderLabel28.AutoSize = false;
		this.borderLabel28.Text = "";
		this.borderLabel28.Location = new System.Drawing.Point(124, 0);
		this.borderLabel28.Size = new System.Drawing.Size(2, 20);
		this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel28);
		// borderLabel29
		// 
		this.borderLabel29 = new System.Windows.Forms.Label();
		this.borderLabel29.Name = "borderLabel29";
		this.borderLabel29.AutoSize = false;
		this.borderLabel29.Text = "";
		this.borderLabel29.Location = new System.Drawing.Point(219, 0);
		this.borderLabel29.Size = new System.Drawing.Size(2, 20);
		this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel29);
		// borderLabel30
		// 
		this.borderLabel30 = new System.Windows.Forms.Label();
		this.borderLabel30.Name = "borderLabel30";
		this.borderLabel30.AutoSize = false;
		this.borderLabel30.Text = "";
		this.borderLabel30.Location = new System.Drawing.Point(260, 0);
		this.borderLabel30.Size = new System.Drawing.Size(2, 20);
		this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel30);
		// borderLabel31
		// 
		this.borderLabel31 = new System.Windows.Forms.Label();
		this.borderLabel31.Name = "borderLabel31";
		this.borderLabel31.AutoSize = false;
		this.borderLabel31.Text = "";
		this.borderLabel31.Location = new System.Drawing.Point(322, 0);
		this.borderLabel31.Size = new System.Drawing.Size(2, 20);
		this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel31);
		// borderLabel32
		// 
		this.borderLabel32 = new System.Windows.Forms.Label();
		this.borderLabel32.Name = "borderLabel32";
		this.borderLabel32.AutoSize = false;
		this.borderLabel32.Text = "";
		this.borderLabel32.Location = new System.Drawing.Point(458, 0);
		this.borderLabel32.Size = new System.Drawing.Size(2, 20);
		this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel32);
		// borderLabel33
		// 
		this.borderLabel33 = new System.Windows.Forms.Label();
		this.borderLabel33.Name = "borderLabel33";
		this.borderLabel33.AutoSize = false;
		this.borderLabel33.Text = "";
		this.borderLabel33.Location = new System.Drawing.Point(520, 0);
		this.borderLabel33.Size = new System.Drawing.Size(2, 20);
		this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel33);
		// borderLabel34
		// 
		this.borderLabel34 = new System.Windows.Forms.Label();
		this.borderLabel34.Name = "borderLabel34";
		this.borderLabel34.AutoSize = false;
		this.borderLabel34.Text = "";
		this.borderLabel34.Location = new System.Drawing.Point(655, 0);
		this.borderLabel34.Size = new System.Drawing.Size(2, 20);
		this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel34);
		// borderLabel35
		// 
		this.borderLabel35 = new System.Windows.Forms.Label();
		this.borderLabel35.Name = "borderLabel35";
		this.borderLabel35.AutoSize = false;
		this.borderLabel35.Text = "";
		this.borderLabel35.Location = new System.Drawing.Point(698, 0);
		this.borderLabel35.Size = new System.Drawing.Size(2, 20);
		this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel35);
		// borderLabel36
		// 
		this.borderLabel36 = new System.Windows.Forms.Label();
		this.borderLabel36.Name = "borderLabel36";
		this.borderLabel36.AutoSize = false;
		this.borderLabel36.Text = "";
		this.borderLabel36.Location = new System.Drawing.Point(751, 0);
		this.borderLabel36.Size = new System.Drawing.Size(2, 20);
		this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel36);
		this.Controls.Add(this.EdittableDefZdarzMPK_Rok_Rok);
		this.Controls.Add(this.EdittableDefZdarzMPK_Mies_Miesiac);
		this.Controls.Add(this.EdittableDefZdarzMPK_KRST_KRST);
		this.Controls.Add(this.EdittableDefZdarzMPK_NrInw_S_Indeks);
		this.Controls.Add(this.EdittableDefZdarzMPK_NrKol_Numer);
		this.Controls.Add(this.EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ);
		this.Controls.Add(this.EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia);
		this.Controls.Add(this.EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ);
		this.Controls.Add(this.EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia);
		this.Controls.Add(this.EdittableDefZdarzMPK_RokS_Rok);
		this.Controls.Add(this.EdittableDefZdarzMPK_GrpNum);
		this.Controls.Add(this.EdittableDefZdarzMPK_NrDok_NR_dokumentu);
		this.Size = new System.Drawing.Size(830, 20);
		this.Enter += new System.EventHandler(this.Browse_DefZdarzMPKTableRow_Enter);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
#endregion
    private System.Windows.Forms.Label borderLabelTop;
    private System.Windows.Forms.Label borderLabelBottom;
    private System.Windows.Forms.Label borderLabel25;
    private System.Windows.Forms.Label borderLabel26;
    private System.Windows.Forms.Label borderLabel27;
    private System.Windows.Forms.Label borderLabel28;
    private System.Windows.Forms.Label borderLabel29;
    private System.Windows.Forms.Label borderLabel30;
    private System.Windows.Forms.Label borderLabel31;
    private System.Windows.Forms.Label borderLabel32;
    private System.Windows.Forms.Label borderLabel33;
    private System.Windows.Forms.Label borderLabel34;
    private System.Windows.Forms.Label borderLabel35;
    private System.Windows.Forms.Label borderLabel36;
    public KMPRuntime.UI.NumberEditor EdittableDefZdarzMPK_Rok_Rok;
    public KMPRuntime.UI.NumberEditor EdittableDefZdarzMPK_Mies_Miesiac;
    public KMPRuntime.UI.NumberEditor EdittableDefZdarzMPK_KRST_KRST;
    public KMPRuntime.UI.TextEditor EdittableDefZdarzMPK_NrInw_S_Indeks;
    public KMPRuntime.UI.NumberEditor EdittableDefZdarzMPK_NrKol_Numer;
    public KMPRuntime.UI.TextEditor EdittableDefZdarzMPK_GrZSKUP_Symb_GRZ;
    public KMPRuntime.UI.TextEditor EdittableDefZdarzMPK_SyZdarzSKUP_SYMB_Zdarzenia;
    public KMPRuntime.UI.TextEditor EdittableDefZdarzMPK_GrZNKUP_Symb_GRZ;
    public KMPRuntime.UI.TextEditor EdittableDefZdarzMPK_SyZdarzNKUP_SYMB_Zdarzenia;
    public KMPRuntime.UI.NumberEditor EdittableDefZdarzMPK_RokS_Rok;
    public KMPRuntime.UI.TextEditor EdittableDefZdarzMPK_GrpNum;
    public KMPRuntime.UI.NumberEditor EdittableDefZdarzMPK_NrDok_NR_dokumentu;
}
}
