using System;
using System.Windows.Forms;

namespace SoltaTix
{
    /// <summary>
    /// NumericUpDown that never keeps blank text and refuses '.' when no decimals are allowed.
    /// </summary>
    public class AdvanceNumericUpDown : NumericUpDown 
    {
        private System.ComponentModel.IContainer components = null;

        #region Code Maintenance
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #endregion

        protected override void OnTextChanged(EventArgs e)
        {
            // Setting Text raises this method again once. The second pass sees non-empty text and
            // goes on normally.
            if (this.Text.Trim().Length == 0)
                this.Text = Minimum.ToString();
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only '.' is blocked. Other characters still go to the base handling.
            if (DecimalPlaces == 0)
            {
                if (e.KeyChar == '.')
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
