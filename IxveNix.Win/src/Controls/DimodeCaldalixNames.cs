namespace IxveNix.Win.Controls
{
    // Dimode... and Caldalix... are two names of one control family. Each control is written once
    // under one name; the other name derives from it and adds nothing, so both names take the same
    // properties and nested enums (CaldalixButton.BtnType is DimodeButton.BtnType). The Caldalix
    // name derives wherever screens declare a Dimode field and create the Caldalix control in it;
    // the label, date picker and grid were written as Caldalix... and are renamed Dimode... in
    // place for that reason.

    public class CaldalixDataGridView : DimodeDataGridView { }

    public class CaldalixDateTimePicker : DimodeDateTimePicker { }

    public class DimodeFlatButton : CaldalixFlatButton { }

    public class DimodeGroupBox : CaldalixGroupBox { }

    public class DimodeGroupBoxFill : CaldalixGroupBoxFill { }

    public class CaldalixLabel : DimodeLabel { }

    public class DimodeListBox : CaldalixListBox { }

    public class DimodeMonthCalendar : CaldalixMonthCalendar { }

    public class DimodeTimePickerJ : CaldalixTimePickerJ { }

    public class CaldalixTextBox : DimodeTextBox { }

    public class CaldalixComboBox : DimodeComboBox { }

    public class CaldalixButton : DimodeButton { }

    public class CaldalixCheckBox : DimodeCheckBox { }

    public class CaldalixPictureBox : DimodePictureBox { }

    public class CaldalixRadioButton : DimodeRadioButton { }

    public class CaldalixPanel : DimodePanel { }

    public class CaldalixTabControl : DimodeTabControl { }

    public class CaldalixStatusStrip : DimodeStatusStrip { }

    public class CaldalixRichTextBox : DimodeRichTextBox { }

    public class CaldalixCheckedComboBox : DimodeCheckedComboBox { }

    public class CaldalixPIDFinder : DimodePIDFinder { }
}
