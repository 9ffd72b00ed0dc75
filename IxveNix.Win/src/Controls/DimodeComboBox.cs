/*
 * A ComboBox whose items are DictionaryEntryPair values, exposing the selected pair's key and
 * display text, with an empty string when nothing is selected. When focus leaves with no selection
 * and checking is switched on, it shows a modal info dialog; it also swallows the Enter character.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IxveNix.Win.Structs;

namespace IxveNix.Win.Controls
{
    public class DimodeComboBox : ComboBox
    {
        #region private Elements
        /// <summary>
        /// Off by default and write-only, so the leave check runs only after a caller sets IsCheck
        /// to true.
        /// </summary>
        private bool isCheck = false;
        private System.ComponentModel.IContainer components = null;
        #endregion
        public DimodeComboBox():base()
        {
            InitializeComponent();
        }
        public bool IsCheck
        {
            set { isCheck = value; }
        }
        public string SelectedItemKey
        {
            // The cast throws InvalidCastException if an item of another type was added.
            get { return SelectedItem == null ? "" : ((DictionaryEntryPair)SelectedItem).Key; }
        }
        public string SelectedItemValue
        {
            get { return SelectedItem == null ? "" : SelectedItem.ToString(); }
        }

        private void DimodeComboBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.SelectedIndex == -1)//아무것도 선택하지 않았다면
                {
                    if (isCheck)
                    {
                        DCMessageBox.InfoMessage f = new DCMessageBox.InfoMessage("항목을 고르셔야합니다.\n다시 선택해주세요.");
                        // ShowDialog blocks until the dialog closes; focus is not returned to the
                        // box, so the user may move on unselected.
                        f.ShowDialog();
                    }
                }
            }
            finally
            {

            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Mono hands Enter's character on to the edit box, whose key press clears the item a
            // KeyDown handler has just chosen (SelectedIndex -1, with no event); on .NET Enter
            // leaves the choice, so its character stops here.
            if (e.KeyChar == '\r') e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DimodeComboBox
            // 
            this.Leave += new EventHandler(DimodeComboBox_Leave);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
