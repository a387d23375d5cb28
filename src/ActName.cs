/*
 * Names of the character animations that scene code plays by constant: the stand, run and death
 * clips that characters are built with.
 */
public static class ActName
{
    public const string Stand = "Stand";
    public const string Run = "Run";
    public const string Dead = "Dead";
}
