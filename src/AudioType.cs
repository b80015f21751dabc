/// <summary>
/// Two audio categories, SFX and BGM, with fixed values 0 and 1.
/// </summary>
public enum AudioType
{
    SFX = 0,
    BGM = 1,
}
