#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    using System; 
    using KMPRuntime;
    using KMPRuntime.Lang;

	#region public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK
	/// <summary>
	/// Quasi Fuse VOO 2010: P_Edycja_Milaro_Rozch_DOK.
	/// </summary>
	public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK
	{ 
	
	#region P_Edycja_Milaro_Rozch_DOK();

		public P_Edycja_Milaro_Rozch_DOK()
		{
			InitializeComponent();
			
			// v_Add start post InitializeComponent();
			Util.AutoSetAcceptButtonCancelButton(this, true);
			
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(P_Edycja_Milaro_Rozch_DOK_KeyDown); 
			// v_Add end post InitializeComponent();
			
			
		}		
		
			// v_Add start rest
			private void P_Edycja_Milaro_Rozch_DOK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
								
                Keyboard.KeyPut(e.KeyData);
				ProcessKeys(false);
			}

			
		#region public virtual void BindControls(object sender, EventArgs e)
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		#endregion public virtual void BindControls(object sender, EventArgs e)			
			
			// v_Add end rest
	#endregion P_Edycja_Milaro_Rozch_DOK();

	}
	#endregion 
}
#pragma warning restore 1591
