// Stand-in for Excel's interop library (Microsoft.Office.Interop.Excel): Excel itself can't be had here.
// It holds only the members VelleRix calls. It keeps what the code writes (workbooks, sheets, cell values)
// and shows it in a plain window (ExcelWindow). This file: the enumerations, with only the names VelleRix uses
// (numbers as Excel documents them, since the code also writes raw numbers such as LineStyle = 1).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex
    {
        xlEdgeLeft = 7,
        xlEdgeTop = 8,
        xlEdgeBottom = 9,
        xlEdgeRight = 10,
        xlInsideVertical = 11,
        xlInsideHorizontal = 12
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlDot = -4118
    }

    public enum XlBorderWeight
    {
        xlThin = 2,
        xlMedium = -4138,
        xlThick = 4
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignRight = -4152
    }

    public enum XlVAlign
    {
        xlVAlignCenter = -4108
    }

    public enum Constants
    {
        xlCenter = -4108
    }

    public enum XlColorIndex
    {
        xlColorIndexAutomatic = -4105,
        xlColorIndexNone = -4142
    }

    public enum XlPageOrientation
    {
        xlLandscape = 2
    }

    public enum XlPaperSize
    {
        xlPaperA4 = 9
    }

    public enum XlPattern
    {
        xlPatternLightUp = 13,
        xlPatternNone = -4142
    }

    public enum XlThemeColor
    {
        xlThemeColorDark1 = 1,
        xlThemeColorDark2 = 3,
        xlThemeColorLight2 = 4,
        xlThemeColorAccent1 = 5,
        xlThemeColorAccent2 = 6,
        xlThemeColorAccent4 = 8,
        xlThemeColorAccent6 = 10
    }
}
