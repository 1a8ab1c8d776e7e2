// Stands in for DOTween, which only draws a jump's squash.
namespace DG.Tweening;

/// <summary>
/// No-ops here, unlike DOTween.
/// </summary>
public static class ShortcutExtensions
{
    public static void DORewind(this object target) { }
    public static void DOShakeScale(this object target, params object[] settings) { }
}
