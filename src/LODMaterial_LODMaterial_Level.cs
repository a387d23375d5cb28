// LODMaterial.cs's second copy of LODMaterial_Level (LODMaterial_Level.cs holds the one built, with
// the none level AvatarMaterial uses): left out of the build.
public enum LODMaterial_Level
{
    low = 0,
    medium,
    high,
    veryHigh
}
