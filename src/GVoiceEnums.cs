/// <summary>
/// Voice enums. BEGIN and GENERAL share 1, and END and CENTERSERVER share 10, so BEGIN to END spans
/// every channel, and 1 or 10 may print as either name.
/// </summary>
public enum GVoiceChannelType
{
    BEGIN = 1,
    GENERAL = 1,
    WORLD = 2,
    NOTICE = 3,
    TEAM = 4,
    PRIVATE = 5,
    INVITE = 6,
    SYSTEM = 7,
    SPEAKER = 8,
    BARRAGE = 9,
    CENTERSERVER = 10,
    END = 10,
}

public enum GVoiceRoleType
{
    ANCHOR = 1,
    AUDIENCE = 2,
}

public enum GVoiceRoomType
{
    NATIONAL = 1,
    TEAM = 2,
}

public enum GVoiceSourceType
{
    PRIVATE_CHAT = 1,
    CHANNEL_CHAT = 2,
}

public enum GVoiceType
{
    NONE = 0,
    REALTIME = 1,
    MESSAGE = 2,
    TRANSLATION = 3,
}
