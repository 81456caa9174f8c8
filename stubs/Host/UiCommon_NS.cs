// Stand-in for the host's UiCommon_NS: control style enums.
namespace UiCommon_NS
{
    public enum UiToggleButtonStyle { TOG_STYLE_AUTO_HIGHLIGHT }
    public enum UiButtonContentFormat { Text, PictureOnly }
    public enum UiOneTouchButtonStyle { OTB_STYLE_DOWN }
}
