/*
 * Declares the control references of a print-options form. They are two group boxes, a title and
 * two subtitle text boxes, a text box labelled by lblPuser, a check box, and two labels named for
 * start and end month. The rest are radio buttons for output target and print type.
 */
namespace BraneVex.Forms.인쇄
{
    partial class 기간단위인쇄
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrinter;
        private IxveNix.Win.Controls.DimodeRadioButton radioScreen;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        /// <summary>
        /// The radioPrintType numbers are 1 to 10, 12 to 19, 22 and 88, twenty fields in all.
        /// Because 11, 20 and 21 are absent, code that picks these by number must not assume a
        /// contiguous range.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType2;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType1;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType3;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType4;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType5;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType6;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType7;
        private IxveNix.Win.Controls.DimodeTextBox txtSubTitle2;
        private IxveNix.Win.Controls.DimodeTextBox txtSubTitle1;
        private IxveNix.Win.Controls.DimodeLabel lblSusTitle;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType8;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType9;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType10;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType12;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType88;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType13;
        private IxveNix.Win.Controls.DimodeTextBox txtPUSER;
        private IxveNix.Win.Controls.DimodeLabel lblPuser;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtc;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType22;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType14;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType15;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType17;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType19;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType18;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType16;
        /// <summary>
        /// endmonth and startmonth are declared with the label type, not as input controls.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel endmonth;
        private IxveNix.Win.Controls.DimodeLabel startmonth;
        /// <summary>
        /// radioSws and rdoPeace1000 use other prefixes, so a search for the radioPrintType prefix
        /// does not find them.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioSws;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPeace1000;


    }
}
