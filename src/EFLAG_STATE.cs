/*
 * The state a newly made fight record starts in: alive (CCharacterInfo_Fight.state 1).
 */
public enum EFLAG_STATE
{
    FLAG_DEFAULT = 1,
}
