/*
 * Client-side character kinds, numbered as the scene's character types: a player is type 1, the
 * type CCharacterUtil.CreateMainHero gives the hero.
 */
public enum EClient
{
    CS_Player = 1,
}
