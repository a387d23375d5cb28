/*
 * The module group StartUpCommand lists for server information; no command or proxy of its own is
 * registered yet, so it keeps ModuleGroup's empty Init and Dispose.
 */
public class ServerInfoGroup : ModuleGroup
{
}
