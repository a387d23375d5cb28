/// <summary>
/// Pairs an original link tag with the substitute text used while editing.
/// </summary>
public class EncodeUrlInfo
{
    public string realText;
    public string relaceText;
}
