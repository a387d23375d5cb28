/// <summary>
/// Event names used on the animation event dispatcher; node actions listen for the stop event to
/// release their tweens.
/// </summary>
public class AnimationModuleEvent
{
    public const string ANIMATION_PLOT_START_WITH_ID = "ANIMATION_PLOT_START_WITH_ID";
    public const string ANIMATION_PLOT_STOP_WITH_ID = "ANIMATION_PLOT_STOP_WITH_ID";
}
