using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenteZo.SelvoTo.Shared.FieldValidation
{
    /// <summary>
    /// Summary description for CurrencyEditor.
    /// </summary>
    public class CurrencyEditor : ZenteZo.SelvoTo.Shared.BaseClasses.CurrencyEditorBase
    {
        /// <summary>
        /// Separate from the base class's private components field. Nothing assigns it here, so
        /// Dispose skips it and the base Dispose releases the base container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		  
        /// <summary>
        /// The base constructor has already run, so errorProvider1 and ultraCurrencyEditor1 exist
        /// when this InitializeComponent calls BeginInit on them. Setting BackColorCurrencyEditor
        /// to Color.Empty replaces the Transparent appearance colour set by the base.
        /// </summary>
        public CurrencyEditor()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

		#region Clean up any resources being used.
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion
        #region InitializeComponent
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).BeginInit();

         SuspendLayout();
            
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            BackColorCurrencyEditor = Color.Empty;
            Name = "CurrencyEditor";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).EndInit();
            ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
