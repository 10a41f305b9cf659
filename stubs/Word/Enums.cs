// Word 的替身：MyWord 用到的 Word 与 Office 枚举，只含用到的成员，取值同 Office 的文档。
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Members missing here, such as wdRowHeightAtLeast, do not exist in this stub, unlike Word's
    /// enumerations; a value of any other member cannot be named, only cast from its number.
    /// </summary>
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0,
        msoCTrue = 1
    }

    public enum MsoAutoShapeType
    {
        msoShapeRectangle = 1,
        msoShapeRoundedRectangle = 5
    }

    public enum MsoShapeType
    {
        msoAutoShape = 1,
        msoTextBox = 17
    }

    public enum MsoTextOrientation
    {
        msoTextOrientationHorizontal = 1
    }

    public enum MsoLineStyle
    {
        msoLineSingle = 1
    }
}

namespace Microsoft.Office.Interop.Word
{
    public enum WdRelativeVerticalPosition
    {
        wdRelativeVerticalPositionMargin = 0,
        wdRelativeVerticalPositionPage = 1
    }

    public enum WdDefaultTableBehavior
    {
        wdWord8TableBehavior = 0,
        wdWord9TableBehavior = 1
    }

    public enum WdAutoFitBehavior
    {
        wdAutoFitFixed = 0
    }

    public enum WdPreferredWidthType
    {
        wdPreferredWidthAuto = 1,
        wdPreferredWidthPoints = 3
    }

    public enum WdRowHeightRule
    {
        wdRowHeightAuto = 0,
        wdRowHeightExactly = 2
    }

    public enum WdUnderline
    {
        wdUnderlineNone = 0,
        wdUnderlineSingle = 1
    }

    public enum WdColorIndex
    {
        wdAuto = 0,
        wdBlack = 1
    }

    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0,
        wdAlignParagraphCenter = 1
    }

    public enum WdBorderType
    {
        wdBorderTop = -1,
        wdBorderLeft = -2,
        wdBorderBottom = -3,
        wdBorderRight = -4,
        wdBorderHorizontal = -5,
        wdBorderVertical = -6
    }

    public enum WdLineStyle
    {
        wdLineStyleNone = 0,
        wdLineStyleSingle = 1
    }

    public enum WdLineWidth
    {
        wdLineWidth050pt = 4,
        wdLineWidth100pt = 8
    }

    public enum WdCellVerticalAlignment
    {
        wdCellAlignVerticalTop = 0,
        wdCellAlignVerticalCenter = 1
    }

    public enum WdLineSpacing
    {
        wdLineSpaceSingle = 0,
        wdLineSpaceExactly = 4
    }

    public enum WdRowAlignment
    {
        wdAlignRowLeft = 0,
        wdAlignRowCenter = 1
    }
}

namespace Microsoft.Office.Tools.Word
{
    /// <summary>
    /// AddZGT.cs 引用了这个命名空间，但不用其中的类型；有了这个类型，命名空间才在程序集里存在。
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
