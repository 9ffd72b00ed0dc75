#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
#endregion

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// ComboBox whose drop-down is a list of check boxes. The combo's own Items are the choices;
    /// the checked ones are shown in Text, joined by ValueSeparator (e.g. "집사, 권사").
    /// </summary>
    public class DimodeCheckedComboBox : ComboBox
    {
        /// <summary>
        /// Borderless window under the combo holding the check list; it hides itself when it loses
        /// focus and the combo's Text is rebuilt then.
        /// </summary>
        internal class Dropdown : Form
        {
            private DimodeCheckedComboBox ccbParent;
            internal CheckedListBox List;

            public Dropdown(DimodeCheckedComboBox Parent)
            {
                ccbParent = Parent;
                List = new CheckedListBox();
                this.SuspendLayout();
                List.BorderStyle = BorderStyle.FixedSingle;
                List.Dock = DockStyle.Fill;
                List.IntegralHeight = false;
                List.CheckOnClick = true;
                List.ItemCheck += new ItemCheckEventHandler(List_ItemCheck);
                List.KeyDown += new KeyEventHandler(List_KeyDown);
                this.FormBorderStyle = FormBorderStyle.None;
                this.ShowInTaskbar = false;
                this.StartPosition = FormStartPosition.Manual;
                this.ControlBox = false;
                this.Controls.Add(List);
                this.ResumeLayout(false);
            }

            private void List_ItemCheck(object sender, ItemCheckEventArgs e)
            {
                ccbParent.OnListItemCheck(e);
            }

            private void List_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter and Escape close the list like a plain drop-down does.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                    CloseDropdown();
            }

            internal void CloseDropdown()
            {
                if (Visible)
                {
                    Hide();
                    ccbParent.UpdateText(-1, CheckState.Unchecked);
                    ccbParent.Focus();
                }
            }

            protected override void OnDeactivate(EventArgs e)
            {
                base.OnDeactivate(e);
                CloseDropdown();
            }
        }

        #region Variables....
        private Dropdown dropdown;
        private string valueSeparator = ", ";
        #endregion

        /// <summary>
        /// Raised when an item's check state is about to change, as CheckedListBox.ItemCheck.
        /// </summary>
        public event ItemCheckEventHandler ItemCheck;

        public DimodeCheckedComboBox()
        {
            // 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
            InitializeComponent();
            dropdown = new Dropdown(this);
        }

        #region Properties.....
        /// <summary>
        /// Text placed between the checked items in Text.
        /// </summary>
        [Category("IxveNix")]
        [DefaultValue(", ")]
        public string ValueSeparator
        {
            get { return valueSeparator; }
            set { valueSeparator = value ?? string.Empty; }
        }

        /// <summary>
        /// True toggles an item with a single click, false needs a second click on a selected item.
        /// </summary>
        [Category("IxveNix")]
        [DefaultValue(true)]
        public bool CheckOnClick
        {
            get { return dropdown.List.CheckOnClick; }
            set { dropdown.List.CheckOnClick = value; }
        }

        /// <summary>
        /// Indices of the checked items, in item order.
        /// </summary>
        [Browsable(false)]
        public CheckedListBox.CheckedIndexCollection CheckedIndices
        {
            get { SyncItems(); return dropdown.List.CheckedIndices; }
        }

        /// <summary>
        /// The checked items themselves, in item order.
        /// </summary>
        [Browsable(false)]
        public CheckedListBox.CheckedItemCollection CheckedItems
        {
            get { SyncItems(); return dropdown.List.CheckedItems; }
        }
        #endregion

        #region Methods.....
        public bool GetItemChecked(int index)
        {
            SyncItems();
            return dropdown.List.GetItemChecked(index);
        }

        public void SetItemChecked(int index, bool isChecked)
        {
            SyncItems();
            dropdown.List.SetItemChecked(index, isChecked);
        }

        public CheckState GetItemCheckState(int index)
        {
            SyncItems();
            return dropdown.List.GetItemCheckState(index);
        }

        public void SetItemCheckState(int index, CheckState state)
        {
            SyncItems();
            dropdown.List.SetItemCheckState(index, state);
        }

        /// <summary>
        /// Makes the check list hold the same items as the combo, in the same order. Items that stay
        /// keep their check; new items start unchecked.
        /// </summary>
        private void SyncItems()
        {
            CheckedListBox list = dropdown.List;
            bool same = list.Items.Count == Items.Count;
            for (int i = 0; same && i < Items.Count; i++)
                same = Equals(list.Items[i], Items[i]);
            if (same) return;

            ArrayList wasChecked = new ArrayList();
            foreach (object o in list.CheckedItems) wasChecked.Add(o);

            list.BeginUpdate();
            list.Items.Clear();
            foreach (object o in Items)
                list.Items.Add(o, wasChecked.Contains(o));
            list.EndUpdate();
        }

        /// <summary>
        /// Rebuilds Text from the checked items. changedIndex is an item whose check is about to
        /// become newState (ItemCheck runs before the list changes), or -1.
        /// </summary>
        private void UpdateText(int changedIndex, CheckState newState)
        {
            CheckedListBox list = dropdown.List;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < list.Items.Count; i++)
            {
                bool on = i == changedIndex ? newState != CheckState.Unchecked : list.GetItemChecked(i);
                if (!on) continue;
                if (sb.Length > 0) sb.Append(valueSeparator);
                sb.Append(list.GetItemText(list.Items[i]));
            }
            Text = sb.ToString();
        }

        private void OnListItemCheck(ItemCheckEventArgs e)
        {
            UpdateText(e.Index, e.NewValue);
            if (ItemCheck != null) ItemCheck(this, e);
        }

        /// <summary>
        /// Shows the check list under the combo. A combo whose Text was emptied by the screen starts
        /// with nothing checked.
        /// </summary>
        private void ShowDropdown()
        {
            SyncItems();
            if (Text.Length == 0)
            {
                for (int i = 0; i < dropdown.List.Items.Count; i++)
                    dropdown.List.SetItemChecked(i, false);
            }
            dropdown.List.Font = Font;
            int rows = Math.Max(1, Math.Min(Items.Count, MaxDropDownItems > 0 ? MaxDropDownItems : 8));
            dropdown.Bounds = new Rectangle(PointToScreen(new Point(0, Height)),
                new Size(Width, rows * dropdown.List.ItemHeight + 4));
            Form owner = FindForm();
            if (owner != null && dropdown.Owner != owner) dropdown.Owner = owner;
            dropdown.Show();
            dropdown.Activate();
            dropdown.List.Focus();
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // The combo's own list is only one pixel high (DropDownHeight = 1); it is closed and the
            // check list is shown instead.
            BeginInvoke((MethodInvoker)delegate
            {
                DroppedDown = false;
                ShowDropdown();
            });
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Alt+Down or F4 opens the check list; Delete unchecks everything.
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                ShowDropdown();
                return;
            }
            if (e.KeyCode == Keys.Delete)
            {
                SyncItems();
                for (int i = 0; i < dropdown.List.Items.Count; i++)
                    dropdown.List.SetItemChecked(i, false);
                UpdateText(-1, CheckState.Unchecked);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Text is built from the checks, so typing into it is ignored.
            e.Handled = true;
            base.OnKeyPress(e);
        }
        #endregion

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && dropdown != null)
            {
                dropdown.Dispose();
                dropdown = null;
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}
