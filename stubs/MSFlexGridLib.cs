// Stand-in for Microsoft's MSFlexGrid type library (MSFlexGridLib, MSFLXGRD.OCX), which can't be had here:
// its enums, with MSFlexGrid's documented members and values, and the event delegates of the MSFlexGrid replacement.
namespace MSFlexGridLib
{
	public enum BorderStyleSettings
	{
		flexBorderNone = 0,
		flexBorderSingle = 1
	}
	public enum AllowUserResizeSettings
	{
		flexResizeNone = 0,
		flexResizeColumns = 1,
		flexResizeRows = 2,
		flexResizeBoth = 3
	}
	public enum AppearanceSettings
	{
		flexFlat = 0,
		flex3D = 1
	}
	public enum FocusRectSettings
	{
		flexFocusNone = 0,
		flexFocusLight = 1,
		flexFocusHeavy = 2
	}
	public enum GridLineSettings
	{
		flexGridNone = 0,
		flexGridFlat = 1,
		flexGridInset = 2,
		flexGridRaised = 3
	}
	public enum MergeCellsSettings
	{
		flexMergeNever = 0,
		flexMergeFree = 1,
		flexMergeRestrictRows = 2,
		flexMergeRestrictColumns = 3,
		flexMergeRestrictAll = 4
	}
	public enum MousePointerSettings
	{
		flexDefault = 0,
		flexArrow = 1,
		flexCross = 2,
		flexIBeam = 3,
		flexIcon = 4,
		flexSize = 5,
		flexSizeNESW = 6,
		flexSizeNS = 7,
		flexSizeNWSE = 8,
		flexSizeEW = 9,
		flexUpArrow = 10,
		flexHourglass = 11,
		flexNoDrop = 12,
		flexArrowHourGlass = 13,
		flexArrowQuestion = 14,
		flexSizeAll = 15,
		flexCustom = 99
	}
	public enum ScrollBarsSettings
	{
		flexScrollBarNone = 0,
		flexScrollBarHorizontal = 1,
		flexScrollBarVertical = 2,
		flexScrollBarBoth = 3
	}
	public enum SelectionModeSettings
	{
		flexSelectionFree = 0,
		flexSelectionByRow = 1,
		flexSelectionByColumn = 2
	}
	public enum TextStyleSettings
	{
		flexTextFlat = 0,
		flexTextRaised = 1,
		flexTextInset = 2,
		flexTextRaisedLight = 3,
		flexTextInsetLight = 4
	}

	public delegate void FlexKeyEventHandler(ref short KeyCode, ref short Shift);
	public delegate void FlexKeyPressEventHandler(ref short KeyAscii);
	public delegate void FlexMouseEventHandler(ref short Button, ref short Shift, ref float x, ref float y);
}
