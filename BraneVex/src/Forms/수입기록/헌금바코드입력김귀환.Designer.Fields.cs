/*
 * Declares, with no logic, the control references of an input form built on DimodeBaseSDI. They
 * are one date picker, two combo boxes, a code text box, an Iosection text box, and matching ID
 * and NAME text boxes numbered 19 through 40, twenty-two of each.
 */
using System.Windows.Forms;
using IxveNix.Win.Controls;
using static BraneVex.Constants;

namespace BraneVex.Forms.수입기록
{
    public partial class 헌금바코드입력김귀환 : DimodeBaseSDI
    {
        #region Private Fields

        private DimodeDateTimePicker timeIODateStart;
        /// <summary>
        /// The 19 and 20 boxes are declared apart from the 21 to 40 run. Field order here has no
        /// effect on layout, tab order or any lookup, so only the numbers matter.
        /// </summary>
        private DimodeTextBox txtNAME20;
        private DimodeTextBox txtNAME19;
        private DimodeTextBox txtID20;
        private DimodeTextBox txtID19;
        private DimodeComboBox comboInputCode;
        private DimodeTextBox txtCode;
        private DimodeTextBox txtID40;
        private DimodeTextBox txtID39;
        private DimodeTextBox txtID38;
        private DimodeTextBox txtID37;
        private DimodeTextBox txtID36;
        private DimodeTextBox txtID35;
        private DimodeTextBox txtID34;
        private DimodeTextBox txtID33;
        private DimodeTextBox txtID32;
        private DimodeTextBox txtID31;
        private DimodeTextBox txtID30;
        private DimodeTextBox txtID29;
        private DimodeTextBox txtID28;
        private DimodeTextBox txtID27;
        private DimodeTextBox txtID26;
        private DimodeTextBox txtID25;
        private DimodeTextBox txtID24;
        private DimodeTextBox txtID23;
        private DimodeTextBox txtID22;
        private DimodeTextBox txtID21;
        private DimodeTextBox txtNAME40;
        private DimodeTextBox txtNAME39;
        private DimodeTextBox txtNAME38;
        private DimodeTextBox txtNAME37;
        private DimodeTextBox txtNAME36;
        private DimodeTextBox txtNAME35;
        private DimodeTextBox txtNAME34;
        private DimodeTextBox txtNAME33;
        private DimodeTextBox txtNAME32;
        private DimodeTextBox txtNAME31;
        private DimodeTextBox txtNAME30;
        private DimodeTextBox txtNAME29;
        private DimodeTextBox txtNAME28;
        private DimodeTextBox txtNAME27;
        private DimodeTextBox txtNAME26;
        private DimodeTextBox txtNAME25;
        private DimodeTextBox txtNAME24;
        private DimodeTextBox txtNAME23;
        private DimodeTextBox txtNAME22;
        private DimodeTextBox txtNAME21;
        private DimodeTextBox txtIosection;
        /// <summary>
        /// This is a separate field from comboInputCode. The names differ only by the Search
        /// suffix, so code meant for one must name that one exactly.
        /// </summary>
        private DimodeComboBox comboInputCodeSearch;


        #endregion Private Fields
    }
}
