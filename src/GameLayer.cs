/// <summary>
/// Named Unity layer indices for default, UI, UI model, character and hidden objects.
/// </summary>
public class GameLayer
{
    public const int DEFAULT_LAYER = 0;
    public const int UI_MODEL_LAYER = 5;
    public const int UI_LAYER = 8;
    public const int CHARACTER = 24;
    public const int HIDE = 31;
    // The layer BaseCharacter.UpdateAvatarShow gives a hidden avatar.
    public const int AVATAR_HIDE = 31;
}
