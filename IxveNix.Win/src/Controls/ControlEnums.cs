namespace IxveNix.Win.Controls
{
    /// <summary>
    /// How DimodeTextBox counts its MaxLength and MinLength: in characters, or in bytes as the
    /// database stores Korean text (a character past ASCII counts 2).
    /// </summary>
    public enum LengthMode
    {
        Char = 0,
        Byte = 1
    }

    /// <summary>
    /// A small mark DimodeButton draws before its caption (DimodeButton.UseLetterImage).
    /// </summary>
    public enum LetterIcon
    {
        None = 0,
        Check = 1,
        Close = 2
    }

    /// <summary>
    /// Which users get the caption icons of a screen (the form's CaptionIconEvaluation): no
    /// check, or only the user who created the record shown.
    /// </summary>
    public enum RalvinexCaptionIconEvaluation
    {
        None = 0,
        OnlyCreateUser = 1
    }
}
