/*
 * Message ids the client sends by name on the role channel. Only the story-end notice is named in
 * the code; its id is distinct from OpCode's ids and from the raw ids the proxies send.
 */
public enum CProtocal
{
    CP_CMessageRole_PlayAnimation = 1301,
}
